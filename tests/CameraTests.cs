/*
 * End-to-end tests drive a scripted Game through text commands (frames, waits, GUI presses, keys,
 * held keys) and then check what the scene exposes. Camera placement is read from the `objects`
 * listing, and music, fog and scenery are read straight from engine objects and game components.
 * Each test opens its own Game in a using block, so every run starts from a fresh scene and is
 * disposed afterwards.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class CameraTests
    {
        /// <summary>The `objects` line of the named object.</summary>
        static string Where(Game game, string name) => game.Run("objects").Split('\n').First(l => l.StartsWith(name + " [")).Trim();

        [Fact]
        public void TheSummaryFliesOverAndTheKeysMoveTheCameraToEachView()
        {
            using (var game = new Game())
            {
                game.Run("frames 100", "gui Play", "wait 20");
                // Two readings of the walker's listing line, one wait apart, must differ, which
                // shows the summary path is still moving it.
                var walker = Where(game, "Path_walker");
                game.Run("wait 1");
                Assert.NotEqual(walker, Where(game, "Path_walker"));
                Assert.Equal(1, GameObject.Find("Camera").GetComponent<BCamera>().em_path);
                // BCamera.em_path is 1 during the fly-over and 0 once the flight has ended, with
                // the camera resting at the start view.
                game.Run("wait 13");
                Assert.Equal(0, GameObject.Find("Camera").GetComponent<BCamera>().em_path);
                Assert.Equal("Camera [MainCamera] (0, 72, -180)", Where(game, "Camera"));
                game.Run("key F3");
                Assert.Equal("Camera [MainCamera] (-80, 72, -148)", Where(game, "Camera"));
                // The far view from the margins: 128 back, raised by 128 plus the span (up to the limit).
                game.Run("key End", "frames 1");
                Assert.Equal("Camera [MainCamera] (0, 300, -128)", Where(game, "Camera"));
                game.Run("key F1", "hold W", "wait 1", "up W");
                // Holding W for one second from the F1 view gives the exact point below, compared
                // as formatted text with two decimals.
                Assert.Equal("Camera [MainCamera] (0, 90.19, -176.43)", Where(game, "Camera"));
            }
        }

        [Fact]
        public void TurningThePausedCameraKeepsItUsable()
        {
            using (var game = new Game())
            {
                game.Run("frames 100", "gui Play", "wait 33", "gui Test bridge", "wait 1",
                         "key P", "hold LeftArrow", "wait 1", "up LeftArrow", "key P", "hold W", "wait 1", "up W");
                // The expected point is the same one the first test reaches with F1 and W, so
                // turning while paused must leave the forward move unchanged.
                Assert.Equal("Camera [MainCamera] (0, 90.19, -176.43)", Where(game, "Camera"));
            }
        }

        [Fact]
        public void TheCameraLeavesTheWaterFogBehindAfterPassingBarsUnderWater()
        {
            using (var game = BuildTests.Hud())
            {
                BuildTests.Click(game, "-48 32 0", "-18 10 0", "18 10 0");      // a bar, its mirror and braces at y 8
                game.Run("click 1", "wait 1", "gui Camera", "gui Camera follows the cursor", "wait 3");
                // The fog distance is kept before diving, so the test can check it comes back once
                // the camera leaves the water.
                var fog = RenderSettings.fogEndDistance;
                // Level, down under the water, forward through the bars and braces, then up out of it.
                game.Run("hold UpArrow", "frames 17", "up UpArrow", "hold S", "frames 118", "up S", "hold Q", "frames 1100", "up Q");
                // While the camera is under the water, the fog end is expected to be exactly 64.
                Assert.Equal(64f, RenderSettings.fogEndDistance);
                game.Run("hold W", "frames 60", "up W");
                Assert.Equal(fog, RenderSettings.fogEndDistance);
                Assert.Equal(CameraClearFlags.Skybox, Camera.main.clearFlags);
            }
        }
    }

    /// <summary>
    /// These tests check that music and scene props react to menus, testing and quitting.
    /// </summary>
    public class MusicAndEffectsTests
    {
        [Fact]
        public void TheMusicChangesOnANewMapPausesWhileTestingAndStopsOnQuit()
        {
            using (var game = new Game())
            {
                game.Run("frames 100", "gui Play", "wait 33");
                var musica = GameObject.Find("0_Musica").GetComponent<BMusica>();
                var track = musica.musica_atual;
                game.Run("key Escape", "wait 2", "gui Play unlocked maps", "gui Suburbs", "gui Map: 1", "wait 2");
                // The same BMusica instance must survive loading a new map; only its current track
                // changes.
                Assert.Same(musica, Object.FindObjectOfType(typeof(BMusica)));
                Assert.NotEqual(track, musica.musica_atual);
                Assert.True(musica.audio.isPlaying);
                game.Run("wait 13", "gui Test bridge", "wait 6");
                Assert.False(musica.audio.isPlaying);
                game.Run("key Escape", "wait 2");
                Assert.True(musica.audio.isPlaying);
                game.Run("wait 2", "key Escape", "wait 2", "gui Quit", "gui Yes", "wait 6");
                Assert.True(Engine.QuitRequested);
                Assert.Equal(1, musica.para_musica);
                // After quitting, para_musica is set and the volume has dropped below
                // volume_musica, so the music is fading rather than cut off.
                Assert.True(musica.audio.volume < musica.volume_musica);
            }
        }

        [Fact]
        public void TheSceneryFollowsBuildingWindAndQuake()
        {
            using (var game = new Game())
            {
                game.Run("frames 100", "gui Play", "wait 33");
                var casa = GameObject.Find("Casa").renderer.material;
                // The house is translucent (alpha 0.6) while building and opaque (alpha 1) once a
                // test runs.
                Assert.Equal(0.6f, casa.color.a);
                game.Run("gui Test bridge", "wait 1", "gui Manual test", "wait 1", "gui Test with strong wind  (Level1)", "wait 3");
                Assert.Equal(1f, casa.color.a);
                Assert.False(GameObject.Find("Balao").GetComponent<BBalao>().visual.renderer.enabled);
                Assert.True(GameObject.Find("Moinho").GetComponent<BGira>().velocidade > 30);
                game.Run("wait 30", "gui Manual test", "wait 1", "gui Test with an earthquake (Level1)", "wait 1");
                Assert.NotNull(Object.FindObjectOfType(typeof(BTerremoto)));
                game.Run("wait 25");
                // The earthquake object exists during the quake test and is gone 25 seconds later.
                Assert.Null(Object.FindObjectOfType(typeof(BTerremoto)));
            }
        }
    }
}
