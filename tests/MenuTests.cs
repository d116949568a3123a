/*
 * Plays through the main menu with Game.Run: starting level 1 from the launcher, choosing a map of
 * a group from the unlocked maps, refusing a locked map, and showing the summary in money mode.
 * Two tests write PROFILE.txt into PROFILE1 before the first frame runs, 80 lines each set to 0
 * except for chosen fields, so the game starts with that profile. The level command prints the
 * index and name, trimmed before comparing.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace Tests
{
    public class MenuTests
    {
        [Fact]
        public void ALevelStartsFromTheMenuOnItsSummaryAndTheMenuLeadsBackOut()
        {
            using (var game = new Game())
            {
                game.Run("frames 100", "gui Play", "wait 20");
                Assert.Equal("1 Level01", game.Run("level").Trim());
                Assert.Contains("\"Map: Suburbs 1\"", game.Run("screen"));
                // Picking City and then Map: 3 opens level 15.
                game.Run("key Escape", "wait 2", "gui Play unlocked maps", "gui City", "gui Map: 3", "wait 2");
                Assert.Equal("15 Level15", game.Run("level").Trim());
                Assert.Contains("\"Map: City 3\"", game.Run("screen"));
                game.Run("wait 13");
                var hud = game.Run("screen");
                // After the wait the build HUD is up and the start panel, BStart, is gone.
                Assert.Contains("tip=\"Test bridge\"", hud);
                Assert.DoesNotContain("(BStart)", hud);
                game.Run("key Escape", "wait 2");
                Assert.Contains("tip=\"Play unlocked maps\"", game.Run("screen"));
                // Quitting needs a confirmation; after it the engine reports a quit request.
                game.Run("gui Quit", "gui Yes", "wait 6");
                Assert.True(UnityEngine.Engine.QuitRequested);
                // The second line of ESTADO.BRI holds 15, the index of the level just played.
                Assert.Equal("15", File.ReadAllLines(game.SavePath("PROFILE1/ESTADO.BRI"))[1]);
            }
        }

        [Fact]
        public void ALockedMapIsRefused()
        {
            using (var game = new Game())
            {
                // A profile with two maps of the second group unlocked.
                var profile = Enumerable.Repeat("0", 80).ToArray();
                profile[0] = "Ana"; profile[1] = "12"; profile[2] = "2"; profile[3] = "12"; profile[4] = "12"; profile[5] = "1";
                Directory.CreateDirectory(game.SavePath("PROFILE1"));
                File.WriteAllLines(game.SavePath("PROFILE1/PROFILE.txt"), profile);
                game.Run("frames 100", "gui Play", "wait 20", "key Escape", "wait 2", "gui Play unlocked maps", "gui City", "gui Map: 3", "wait 2");
                // The locked map leaves the game on level 1 and shows the lock texture.
                Assert.Equal("1 Level01", game.Run("level").Trim());
                Assert.Contains("tex=img_cadeado", game.Run("screen"));
                // The unlocked map 2 of the same group opens, as level 14.
                game.Run("gui Map: 2", "wait 2");
                Assert.Equal("14 Level14", game.Run("level").Trim());
            }
        }

        [Fact]
        public void InTheMoneyModeTheSummaryShowsTheBudgetAndTheWaves()
        {
            using (var game = new Game())
            {
                var profile = Enumerable.Repeat("0", 80).ToArray();
                profile[0] = "Ana"; profile[5] = "1"; profile[14] = "2";     // game mode 2: a budget in money
                Directory.CreateDirectory(game.SavePath("PROFILE1"));
                File.WriteAllLines(game.SavePath("PROFILE1/PROFILE.txt"), profile);
                game.Run("frames 100", "gui Play", "wait 15");
                var summary = game.Run("screen");
                // Matches takes a regular expression: the plus repeats the space before it and
                // each dot matches any character, so one or more spaces may come before 460.
                Assert.Matches("\" 15, +460.000\"", summary);
                Assert.Contains("tex=img_quake1", summary);
                Assert.Empty(UnityEngine.Engine.Errors);
            }
        }
    }
}
