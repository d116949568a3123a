using System.Linq;
using Xunit;

namespace Tests
{
    public class EditTests
    {
        /// <summary>Level 1 with two wood bars from the left bank; a Space box from (-40, 40) to (-18.5, 22)
        /// holds the first bar on both planes, its X braces, its deck and its two free end anchors.</summary>
        static Game BoxSelected()
        {
            var game = BuildTests.Hud();
            BuildTests.Click(game, "-48 32 0", "-18 34 0", "18 34 0");
            game.Run("click 1", "wait 1", "key Space", "frames 5", "world -44 44 0", "frames 5", "press 0",
                     "world -18.5 22 0", "frames 10", "release 0", "frames 5");
            return game;
        }

        static string[] Pieces(Game game) => game.Run("objects Peca").Trim().Split('\n').Select(l => l.Trim()).ToArray();

        [Fact]
        public void ABoxSelectionIsCountedDeletedUndoneAndRedone()
        {
            using (var game = BoxSelected())
            {
                var built = Pieces(game);
                Assert.Equal(12, built.Length);
                Assert.Contains("\"Selected \\n (7 parts", game.Run("screen"));   // 5 pieces and 2 anchors
                game.Run("key Delete", "wait 2");
                // The anchors take the second bar, its braces and deck along; the talo on the far end stays.
                Assert.Equal(new[] { "B-W9 [Peca] (16, 32, 23.95)" }, Pieces(game));
                game.Run("key U", "wait 1");
                Assert.Equal(built, Pieces(game));
                game.Run("key O", "wait 1");
                Assert.Single(Pieces(game));
                Assert.Empty(UnityEngine.Engine.Errors);
            }
        }

        [Fact]
        public void CtrlDDuplicatesTheSelection16UnitsOff()
        {
            using (var game = BoxSelected())
            {
                game.Run("hold LeftControl", "key D", "up LeftControl", "wait 2");
                var copies = Pieces(game).Where(l => l.Split(' ')[0].EndsWith("D")).ToArray();
                // The X brace copies land in the vehicles' box and remove themselves.
                Assert.Equal(new[] { "B-W1D [Peca] (-16, 48, -0.05)", "B-W2D [Peca] (-16, 48, 48)", "D-W6D [Peca] (-16, 49, 24)" }, copies);
                var anchors = game.Run("objects Ancora");
                Assert.Contains("A13D [Ancora] (0, 48, -0.1)", anchors);
                Assert.Contains("A14D [Ancora] (0, 48, 48)", anchors);
                Assert.Empty(UnityEngine.Engine.Errors);
            }
        }
    }
}
