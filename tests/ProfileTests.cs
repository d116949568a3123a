/*
 * Drives the game with scripted commands through Game.Run and checks the profile files under the
 * save path, the text on screen and the loaded components. Each test first boots to the main menu
 * with the same sequence, then makes a profile with NewGame, which other test classes also call.
 * Profile folders are numbered in the order they are made: the first profile goes to PROFILE1 and
 * the second to PROFILE2. The first line of PROFILE.txt holds the profile name, and the profile
 * list shows each profile as "name - Map: n".
 */
using System.IO;
using Xunit;

namespace Tests
{
    public class ProfileTests
    {
        /// <summary>From the main menu, a new game with that name.</summary>
        internal static void NewGame(Game game, string name)
        {
            // The click at 400,295 comes before "type", so the name is typed where that click
            // lands; "wait 3" gives the level time to load after Start game.
            game.Run("gui New game", "mouse 400 295", "click", "type " + name, "gui Start game", "wait 3");
        }

        [Fact]
        public void ProfilesAreMadeListedLoadedAndDeleted()
        {
            using (var game = new Game())
            {
                // "frames 100" lets the launcher settle before Play; Escape after the level loads
                // returns to the main menu, where the profile buttons are.
                game.Run("frames 100", "gui Play", "wait 20", "key Escape", "wait 2");
                NewGame(game, "Ana");
                Assert.Equal("Ana", File.ReadAllLines(game.SavePath("PROFILE1/PROFILE.txt"))[0]);
                game.Run("key Escape", "wait 2", "gui New game", "gui Start game");
                // Start game with no name typed is refused with this prompt; the quotes match how
                // the screen dump prints label text.
                Assert.Contains("\"Enter a profile name.\"", game.Run("screen"));
                game.Run("gui Cancel", "mouse 400 295", "click", "type Ana", "gui Start game");
                // A second profile named Ana is refused; name matching is by the typed text.
                Assert.Contains("A profile with this name already exists.", game.Run("screen"));
                game.Run("gui Cancel", "gui Back");
                NewGame(game, "Bia");
                // Bia gets the next folder number, PROFILE2, because PROFILE1 is already taken.
                Assert.True(File.Exists(game.SavePath("PROFILE2/PROFILE.txt")));

                game.Run("key Escape", "wait 2", "gui Select profile");
                var list = game.Run("screen");
                Assert.Contains("\"Ana - Map: 1\"", list);
                Assert.Contains("\"Bia - Map: 1\"", list);
                // Loading Ana makes her the profile in use; going back to the list sets up the
                // delete attempt on that same profile.
                game.Run("gui Ana - Map: 1", "gui Load profile", "wait 3", "key Escape", "wait 2", "gui Select profile");
                Assert.Equal("Ana", UnityEngine.GameObject.Find("1_Dados").GetComponent<BDados>().nome_jogador);
                game.Run("gui Ana - Map: 1", "gui Delete profile");
                // The profile in use cannot be deleted, so Ana's folder must survive.
                Assert.Contains("This profile is in use.", game.Run("screen"));
                game.Run("gui Cancel", "gui Bia - Map: 1", "gui Delete profile", "gui Yes");
                // Only Bia's file goes; Ana's is checked next to show the delete did not touch
                // other folders.
                Assert.False(File.Exists(game.SavePath("PROFILE2/PROFILE.txt")));
                Assert.True(File.Exists(game.SavePath("PROFILE1/PROFILE.txt")));
            }
        }

        [Fact]
        public void OptionsAreKeptInTheProfile()
        {
            using (var game = new Game())
            {
                game.Run("frames 100", "gui Play", "wait 20", "key Escape", "wait 2");
                NewGame(game, "Ana");
                // The music and vegetation sliders' left ends, then camera shake off.
                game.Run("key Escape", "wait 2", "gui Show options", "mouse 452 333", "press 0", "release 0",
                         "mouse 452 293", "press 0", "release 0", "gui Camera shake", "gui Hide options");
                // Read right after Hide options, so the options must already be on disk by then
                // with no separate save step.
                var profile = File.ReadAllLines(game.SavePath("PROFILE1/PROFILE.txt"));
                Assert.Equal("0", profile[19]);
                Assert.Equal("0", profile[22]);
                // Reloading the profile moves the values from the file back into BDados and the
                // camera.
                game.Run("gui Select profile", "gui Ana - Map: 1", "gui Load profile", "wait 3");
                var dados = UnityEngine.GameObject.Find("1_Dados").GetComponent<BDados>();
                Assert.Equal(0f, dados.volume_musica);
                Assert.Equal(0, dados.tremer_camera);
                // The camera keeps its own tremer_camera, so it is checked apart from BDados.
                Assert.Equal(0, UnityEngine.GameObject.Find("Camera").GetComponent<BCamera>().tremer_camera);
                // Started again: the launcher, with no menu, takes the profile's options without an error;
                // the level applies them.
                game.Run("key Escape", "wait 2", "gui Quit", "gui Yes", "wait 6");
                // Host.Start launches the game again inside the same Game object after Quit has
                // closed it.
                game.Host.Start();
                game.Run("frames 100");
                Assert.Empty(UnityEngine.Engine.Errors);
                game.Run("gui Play", "wait 20");
                // With vegetation at the left end of its slider, the level makes no objects tagged
                // Tree.
                Assert.Empty(UnityEngine.GameObject.FindGameObjectsWithTag("Tree"));
            }
        }
    }
}
