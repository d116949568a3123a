/*
 * Checks that the launcher's printed screen shows the German label after Deutsch is chosen and the
 * English one again after switching back.
 */
using Xunit;

namespace Tests
{
    public class LanguageTests
    {
        [Fact]
        public void TheLauncherFollowsTheChosenLanguageAndBack()
        {
            using (var game = new Game())
            {
                game.Run("frames 100", "gui English", "gui Deutsch", "frames 5");
                var german = game.Run("screen");
                Assert.Contains("\"Sprache\"", german);
                Assert.DoesNotContain("\"Language\"", german);
                game.Run("gui Deutsch", "gui English", "frames 5");
                Assert.Contains("\"Language\"", game.Run("screen"));
            }
        }
    }
}
