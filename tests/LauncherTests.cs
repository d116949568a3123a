/*
 * Checks that quitting from the launcher asks the engine to quit and writes the profile's ten-line
 * state file with level 0 on its second line.
 */
using System.IO;
using Xunit;

namespace Tests
{
    public class LauncherTests
    {
        [Fact]
        public void ExitSavesTheStateWithTheLevelItWasLeftOn()
        {
            using (var game = new Game())
            {
                var screen = game.Run("frames 100", "screen");
                Assert.Contains("\"Select resolution\"", screen);
                Assert.Contains("\"English\"", screen);
                game.Run("gui Quit");
                Assert.True(UnityEngine.Engine.QuitRequested);
                var state = File.ReadAllLines(game.SavePath("PROFILE1/ESTADO.BRI"));
                Assert.Equal(10, state.Length);
                Assert.Equal("0", state[1]);
            }
        }
    }
}
