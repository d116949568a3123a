/*
 * Exercises test mode on level 1 through the BuildTests.Hud helper. It checks that Play adds hinge
 * joints and Edit removes them, covers pause and Escape, stress values, car waves, test speed, a
 * full win that unlocks map 2, and a three-wagon train. Bridge lays the same four bars in every
 * test that needs a structure. Tests pick the wave or speed by writing BGlobais fields directly:
 * ondas[0] before "key T", and time_atual while the test runs.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class SimulationTests
    {
        /// <summary>Four bars across level 1's gap (with their mirrors, braces, talos and decks).</summary>
        static void Bridge(Game game) => BuildTests.Click(game, "-48 32 0", "-18 34 0", "18 34 0", "48 32 0");

        /// <summary>
        /// The object is looked up on each access, so it always refers to the current scene's
        /// BGlobais.
        /// </summary>
        static BGlobais Globais => GameObject.Find("BGlobais").GetComponent<BGlobais>();

        [Fact]
        public void PlayJoinsThePiecesAndEditTakesTheJointsOff()
        {
            using (var game = BuildTests.Hud())
            {
                Bridge(game);
                game.Run("key T", "wait 1");
                var pieces = GameObject.FindGameObjectsWithTag("Peca");
                // The hinge total over all pieces must equal the Joints count on the HUD, with
                // none broken.
                int hinges = pieces.Sum(p => p.GetComponents<HingeJoint>().Length);
                Assert.True(hinges > 2);
                // In play, each piece has a rigidbody and a collider that is not a trigger.
                Assert.All(pieces, p => Assert.True(p.rigidbody && !p.collider.isTrigger, p.name));
                Assert.Contains("\"Joints: " + hinges + " Broken: 0\"", game.Run("screen"));
                game.Run("gui Edit bridge", "wait 1");
                Assert.Contains("tip=\"Test bridge\"", game.Run("screen"));
                // The pieces array from before Edit is reused, so the same objects are checked for
                // zero hinges.
                Assert.All(pieces, p => Assert.Empty(p.GetComponents<HingeJoint>()));
                Assert.Empty(Engine.Errors);
            }
        }

        [Fact]
        public void EscapeStopsAPausedTestAndTheLevelCanStillBeLeft()
        {
            using (var game = BuildTests.Hud())
            {
                Bridge(game);
                game.Run("key T", "wait 1", "key P", "wait 1", "key Escape", "wait 1");
                // Escape out of a paused test puts timeScale back to 1.
                Assert.Equal(1f, Time.timeScale);
                game.Run("key Escape", "wait 3");
                Assert.Contains("tip=\"Continue\"", game.Run("screen"));   // the main menu
            }
        }

        [Fact]
        public void PausingInTheStressViewKeepsTheStressANumber()
        {
            using (var game = BuildTests.Hud())
            {
                Bridge(game);
                game.Run("key T", "wait 1", "gui Show stress", "wait 1", "gui Total stress", "key P", "wait 1", "key P", "wait 1");
                // The stress sum must stay a number after pausing and unpausing in the total
                // stress view.
                Assert.All(GameObject.FindGameObjectsWithTag("Peca"), p => Assert.False(float.IsNaN(p.GetComponent<BPeca>().stress_acumula), p.name));
            }
        }

        [Fact]
        public void ACarWaveFromTheStripDrivesToThePathsEndsAndFailsAfterThirtySeconds()
        {
            using (var game = BuildTests.Hud())
            {
                // Set before "key T", so the first wave is the one with this value.
                Globais.ondas[0] = 12;      // two cars first, before the level's own wind and quake
                game.Run("key T", "wait 30");
                // Sorted by x, so cars[0] is the left-hand car and cars[1] the right-hand one.
                var cars = GameObject.FindGameObjectsWithTag("Carro").OrderBy(c => c.transform.position.x).ToArray();
                Assert.Equal(2, cars.Length);
                // Side 1 drives right up to its bank's edge, side 2 left; the stand-in moves nothing further.
                Assert.InRange(cars[0].transform.position.x, -76, -64);
                Assert.InRange(cars[1].transform.position.x, 64, 76);
                Assert.Equal(0, Globais.falhou);
                game.Run("wait 15");
                // falhou is still 0 after 30 seconds and is 1 after 45.
                Assert.Equal(1, Globais.falhou);
                Assert.Equal(0, Globais.ondas_ok);
                Assert.Contains("\"Construction failed\"", game.Run("screen"));
            }
        }

        [Fact]
        public void AtAFasterTestSpeedACarKeepsItsSpeedInGameTime()
        {
            using (var game = BuildTests.Hud())
            {
                Globais.ondas[0] = 11;
                game.Run("key T", "wait 8");      // the car is on its way from the strip
                var car = GameObject.FindGameObjectsWithTag("Carro")[0].transform;
                float Speed()
                {
                    float x = car.position.x, t = Time.time;
                    game.Run("wait 0.5");
                    // Distance over Time.time, which follows timeScale, so the result is speed in
                    // game time.
                    return (car.position.x - x) / (Time.time - t);
                }
                float normal = Speed();
                // Writing time_atual is enough; one frame later Time.timeScale follows it.
                Globais.time_atual = 1.8f;      // the test menu's speed slider
                game.Run("frames 1");
                Assert.Equal(1.8f, Time.timeScale);
                // Within 5% either way; for example, a normal speed of 10 allows 9.5 to 10.5.
                Assert.InRange(Speed(), normal * 0.95f, normal * 1.05f);
            }
        }

        [Fact]
        public void AWindAndQuakeLevelEndsCompleteAndUnlocksTheNextMap()
        {
            using (var game = new Game())
            {
                game.Run("frames 100", "gui Play", "wait 20", "key Escape", "wait 2");
                ProfileTests.NewGame(game, "Ana");
                Bridge(game);
                game.Run("key T", "wait 80");
                Assert.Contains("\"New record\"", game.Run("screen"));
                Assert.Equal("2", File.ReadAllLines(game.SavePath("PROFILE1/PROFILE.txt"))[1]);
                var dados = GameObject.Find("1_Dados").GetComponent<BDados>();
                Assert.True(dados.pontos_map1 > 1000);
                Assert.True(File.Exists(game.SavePath("PROFILE1/Solve-map1.txt")));
                Assert.Empty(Engine.Errors);
            }
        }

        [Fact]
        public void ATrainOfThreeWagonsIsChainedAndPassesWhenAllItsWagonsAreIn()
        {
            using (var game = BuildTests.Hud())
            {
                // The test menu's train with two clicks on its plus button: three wagons; a click right of
                // the minus icon below it changes nothing.
                game.Run("key T", "wait 1", "gui Manual test", "wait 1", "mouse 966 433", "click", "mouse 966 433", "click",
                         "mouse 1010 457", "click");
                // Two plus clicks raise the wagon count shown in the tooltip to 3; the third click
                // leaves it unchanged.
                Assert.Contains("tip=\"Test with a locomotive (3)\"", game.Run("screen"));
                game.Run("gui Test with a locomotive (3)", "wait 14");
                var train = GameObject.FindGameObjectWithTag("Carro").GetComponent<BCar2>();
                var wagons = new[] { train.vagao1, train.vagao2, train.vagao3 }.Select(v => v.GetComponent<BVagao>()).ToArray();
                Assert.Equal(3, Object.FindObjectsOfType(typeof(BVagao)).Length);
                var front = train.junta_tras;
                // Each wagon's front joint is the previous one's rear joint, starting from the
                // locomotive's junta_tras, and its hinge connects to that joint's rigidbody.
                foreach (var w in wagons)
                {
                    Assert.Equal(train.gameObject, w.master);
                    Assert.Equal(front, w.junta_frente);
                    Assert.Equal(front.rigidbody, w.GetComponent<HingeJoint>().connectedBody);
                    front = w.junta_tras;
                }
                // The stand-in pulls nothing: the locomotive stopped at its path's end. Put it, then
                // its wagons, into its arrival area, as the engine would drive them there.
                var area = GameObject.Find("Area1").transform.position;
                train.transform.position = area;
                game.Run("frames 2");
                // ligado reads 10 once the locomotive is in the area, before any wagon is placed.
                Assert.Equal(10, train.ligado);
                foreach (var w in wagons) w.transform.position = area;
                game.Run("frames 2");
                // The count reaches 3 only after all three wagons are in the area.
                Assert.Equal(3, train.vagoes_passaram);
                Assert.Equal(67, Globais.mensagem);     // the hand test passed
                game.Run("wait 6");
                // Six seconds later every wagon and the locomotive are gone.
                Assert.Empty(Object.FindObjectsOfType(typeof(BVagao)));
                Assert.Null(GameObject.FindGameObjectWithTag("Carro"));
            }
        }
    }
}
