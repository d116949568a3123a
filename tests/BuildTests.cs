using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    public class BuildTests
    {
        /// <summary>A level's build HUD, opened as the last level played; wood is the material.</summary>
        internal static Game Hud(int level = 1)
        {
            var game = new Game();
            if (level != 1)
            {
                Directory.CreateDirectory(game.SavePath("PROFILE1"));
                File.WriteAllLines(game.SavePath("PROFILE1/ESTADO.BRI"), new[] { "1", "" + level, "0", "0", "0", "0", "1", "1024", "768", "0" });
            }
            game.Run("frames 100", "gui Play", "wait 20", "key Escape", "wait 2", "gui Continue", "wait 1");
            return game;
        }

        /// <summary>Clicks on the grid: the cursor snaps a point toward zero, so each aim is inside the cell.</summary>
        internal static void Click(Game game, params string[] points)
        {
            foreach (var p in points) game.Run("world " + p, "frames 2", "click");
            game.Run("wait 1");
        }

        static int WoodLeft(string screen) => int.Parse(Regex.Match(screen, @"""Wood \((\d+) M\)""").Groups[1].Value);

        [Fact]
        public void TwoBarsFromTheBankAnchorMakeMirrorsTalosBracesDecksAndCost()
        {
            using (var game = Hud())
            {
                Assert.Equal(200, WoodLeft(game.Run("screen")));
                Click(game, "-48 32 0", "-18 34 0", "18 34 0");
                var pieces = game.Run("objects Peca").Trim().Split('\n').Select(l => l.Trim()).ToArray();
                Assert.Contains("B-W1 [Peca] (-32, 32, -0.05)", pieces);   // the bar and its mirror on the back plane
                Assert.Contains("B-W2 [Peca] (-32, 32, 48)", pieces);
                Assert.Contains("B-W3 [Peca] (-16, 32, 23.95)", pieces);   // the talo at the new end (none on the fixed anchor)
                Assert.Equal(4, pieces.Count(l => l.StartsWith("BXW")));     // two X braces a bar
                Assert.Equal(2, pieces.Count(l => l.StartsWith("D-W")));     // auto decks at road height
                Assert.Equal(12, pieces.Length);
                var anchors = game.Run("objects Ancora");
                Assert.Contains("[Ancora] (16, 32, -0.1)", anchors);
                Assert.Contains("[Ancora] (16, 32, 48)", anchors);
                Assert.Equal(4, anchors.Trim().Split('\n').Length);
                var hud = game.Run("screen");
                Assert.Contains("\"Bridge: 12 parts", hud);
                Assert.InRange(WoodLeft(hud), 100, 170);
                Assert.Empty(UnityEngine.Engine.Errors);
            }
        }

        [Fact]
        public void ABarPastTheMaterialLeftIsRefused()
        {
            using (var game = Hud())
            {
                // Across the gap, back below the road, then up: the wood runs out.
                Click(game, "-48 32 0", "-18 34 0", "18 34 0", "48 32 0", "18 10 0", "-18 10 0", "-48 32 0", "-18 58 0");
                var before = game.Run("objects Peca");
                Click(game, "18 58 0");
                Assert.Contains("\"Not enough material", game.Run("screen"));   // no other material to switch to
                Assert.Equal(before, game.Run("objects Peca"));
            }
        }

        [Fact]
        public void ARoadDeckIsTakenFromTheRoadLeft()
        {
            using (var game = Hud())
            {
                game.Run("key Alpha8");
                Click(game, "-48 32 0", "-18 34 0");
                var hud = game.Run("screen");
                Assert.DoesNotContain("\"Not enough material", hud);
                Assert.Contains("\"Bridge: 4 parts", hud);     // the deck on its two side beams, a talo and a brace
            }
        }

        [Fact]
        public void APillarTallerThanTheConcreteLeftIsRefusedAndTheMaterialSwitches()
        {
            using (var game = Hud(37))   // group 4: 20 M of concrete
            {
                Click(game, "-48 32 0", "-18 34 0", "18 34 0", "34 50 0");
                game.Run("click 1", "key Alpha7");
                Click(game, "-18 26 0");                  // from the road down: 7.5 M
                Assert.Contains("\"Concrete (12 M)\"", game.Run("screen"));
                var before = game.Run("objects Peca");
                Click(game, "34 50 0");                   // from (32, 48) down: 15 M
                Assert.Contains("\"Wood selected\"", game.Run("screen"));
                Assert.Equal(before, game.Run("objects Peca"));
            }
        }

        [Fact]
        public void ASuspensionCableDrawnWithTheMirrorOffIsConfirmedWithoutErrors()
        {
            using (var game = Hud(37))   // group 4: 60 M of suspension
            {
                game.Run("key M", "key Alpha6");
                Click(game, "-48 32 0", "48 32 0");
                game.Run("world 0 10 0", "wait 1", "click", "wait 1");   // the sag, confirmed
                Assert.Contains("SUS4 [Peca]", game.Run("objects Peca"));
                Assert.Empty(UnityEngine.Engine.Errors);
            }
        }
    }
}
