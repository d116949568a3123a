/*
 * Checks F9 saves and F10 loads of a built bridge across a map restart, the messages shown when
 * nothing is saved, the local record file after a win, and F12 screenshots. Bridge() turns every
 * Ancora and Peca object into a sorted list of strings with its name, position and linked names.
 * Two builds therefore compare equal only if each object and each link matches.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class SaveLoadTests
    {
        /// <summary>
        /// A destroyed or missing object tests false through Unity's bool operator and prints as
        /// "-".
        /// </summary>
        static string Name(GameObject o) => o ? o.name : "-";

        /// <summary>Every anchor and piece the player made: name, place and the names it links to.</summary>
        static string[] Bridge() =>
            GameObject.FindGameObjectsWithTag("Ancora").Select(o =>
            {
                var a = o.GetComponent<BAncora>();
                // fixo and criada are joined with no space between them.
                return $"{o.name} {o.transform.position} {Name(a.meu_mirror)} {Name(a.talo)} {a.fixo}{a.criada}";
            }).Concat(GameObject.FindGameObjectsWithTag("Peca").Select(o =>
            {
                var p = o.GetComponent<BPeca>();
                return $"{o.name} {o.transform.position} {p.tipo_material} {Name(p.meu_mirror)} " +
                       $"{Name(p.conecta1)} {Name(p.conecta2)} {Name(p.conecta3)} {Name(p.conecta4)} {Name(p.x1)} {Name(p.x2)}";
            })).OrderBy(s => s).ToArray();

        [Fact]
        public void ASavedBridgeComesBackWholeAfterARestart()
        {
            using (var game = BuildTests.Hud(37))   // group 4 has concrete: a pillar makes the player's own fixed anchors
            {
                BuildTests.Click(game, "-48 32 0", "-18 34 0", "18 34 0");
                // After Alpha7, the next click makes the piece whose name starts with PIL, as the
                // assert below checks.
                game.Run("key Alpha7");
                BuildTests.Click(game, "-18 26 0");
                game.Run("key F9", "wait 1");
                Assert.Contains("\"Saved.\"", game.Run("screen"));
                var built = Bridge();
                Assert.Contains(built, l => l.StartsWith("PIL"));
                game.Run("gui Menu", "wait 1", "gui Restart map", "gui Yes", "wait 3");
                // Restart map clears every anchor and piece, so whatever appears next can only
                // come from the load.
                Assert.Empty(Bridge());
                game.Run("key F10", "wait 1", "gui Yes", "wait 2");
                Assert.Contains("\"Loading complete.\"", game.Run("screen"));
                // The loaded bridge must match the saved one string for string, positions and
                // links included.
                Assert.Equal(built, Bridge());
                // Loaded again over itself: the pillar's fixed anchors are replaced, not doubled.
                game.Run("key F10", "wait 1", "gui Yes", "wait 2");
                Assert.Equal(built, Bridge());
                Assert.Empty(Engine.Errors);
            }
        }

        [Fact]
        public void WithNothingBuiltNothingIsSavedAndThereIsNothingToLoad()
        {
            using (var game = BuildTests.Hud())
            {
                // F9 with nothing built writes no Bridge-map1.txt and shows "No maps found".
                game.Run("key F9", "frames 10");
                Assert.Contains("\"No maps found\"", game.Run("screen"));
                Assert.False(File.Exists(game.SavePath("PROFILE1/Bridge-map1.txt")));
                game.Run("key F10", "frames 10", "gui Yes", "frames 10");
                Assert.Contains("\"File not found\"", game.Run("screen"));
            }
        }

        [Fact]
        public void AWinKeepsTheLocalRecordAndTheStatsReadItBack()
        {
            using (var game = BuildTests.Hud())
            {
                BuildTests.Click(game, "-48 32 0", "-18 34 0", "18 34 0");
                game.Run("key T", "wait 80");
                Assert.Contains("\"New record\"", game.Run("screen"));
                game.Run("gui Continue", "wait 1");
                // The record file holds the name and two numbers; 132102 is the number later shown
                // as "£ 132.102".
                Assert.Equal(new[] { "Player", "12", "132102" }, File.ReadAllLines(game.SavePath("RECORDS/REC_MAP1.txt")));
                Assert.True(File.Exists(game.SavePath("PROFILE1/Solve-map1.txt")));
                // Info, opened after a restart, still shows the record kept by the win.
                game.Run("gui Stay on this level", "wait 1", "gui Menu", "wait 1", "gui Restart map", "gui Yes", "wait 3", "gui Info", "wait 1");
                var stats = game.Run("screen");
                Assert.Contains("\"Player\"", stats);
                Assert.Contains("\"£ 132.102\"", stats);
            }
        }

        [Fact]
        public void ScreenshotsAreNumberedPngFiles()
        {
            using (var game = BuildTests.Hud())
            {
                game.Run("key F12", "wait 1", "gui Screenshot", "wait 1");
                Assert.Contains("\"Screenshot saved\"", game.Run("screen"));
                foreach (var n in new[] { 1, 2 })
                    Assert.Equal(0x89, File.ReadAllBytes(game.SavePath($"SCREENSHOTS/Bridge-shot{n}.PNG"))[0]);
                // shot_num ends at 2 after those two shots.
                Assert.Equal(2, GameObject.Find("1_Dados").GetComponent<BDados>().shot_num);
            }
        }
    }
}
