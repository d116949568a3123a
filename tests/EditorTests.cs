/*
 * Drives the game's map editor end to end through Game.Run command strings, with each test
 * starting from NewMap, which goes from the launcher into the editor on a fresh map. The helpers
 * stand in for a user: Pick clicks a panel control by texture, Stroke holds the left button over a
 * world point, and Save overwrites the proposed file name. Map folds tree count, props, pillars
 * and three editor settings into one string, so a whole map can be compared before a save and
 * after a reload. Each test holds its Game in a using block, and most end by asserting that the
 * engine logged no errors.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class EditorTests
    {
        /// <summary>From the launcher through level 1's main menu to the map editor, on a new map.</summary>
        static Game NewMap()
        {
            var game = new Game();
            game.Run("frames 100", "gui Play", "wait 20", "key Escape", "wait 2", "gui Create map", "frames 20",
                     "gui Continue", "frames 2", "gui Continue", "frames 5");   // menu 7: create new map; menu 1: the river
            return game;
        }

        /// <summary>
        /// Found again on every call, so after a restart or a reload it returns whichever object
        /// named TCodigo is in the scene at that moment.
        /// </summary>
        static Terrenos Editor() => GameObject.Find("TCodigo").GetComponent<Terrenos>();

        /// <summary>Points at a control on a panel first (a user's mouse rests there before it clicks), then clicks.</summary>
        static void Pick(Game game, string texture)
        {
            // Last takes the most recent control with that texture when several panels show it,
            // and throws if none does; the mouse then goes to the rectangle's centre, e.g. x 100
            // and width 40 give 120.
            var r = GUI.Controls.Last(c => c.Texture == texture).Rect;
            game.Run($"mouse {r.x + r.width / 2} {r.y + r.height / 2}", "click");
        }

        /// <summary>Holds the left button on a world point for some frames.</summary>
        static void Stroke(Game game, string point, int frames)
            => game.Run("world " + point, "press 0", "frames " + frames, "release 0", "frames 2");

        static void Save(Game game, string name)
        {
            game.Run("gui Save map", "frames 2");
            // The field is clicked by its current text, which is the proposed name.
            game.Run("gui " + Editor().nome_arquivo);      // the name field, with its proposed name
            // One Backspace for each character of the proposed name, so the field is empty before
            // the new name is typed.
            game.Run(Enumerable.Repeat("key Backspace", Editor().nome_arquivo.Length).ToArray());
            game.Run("type " + name, "gui Continue", "frames 2");
        }

        static string Map()
        {
            var data = Terrain.activeTerrain.terrainData;
            // Names with positions are sorted, so the string does not depend on the order the
            // scene returns props in; pillars follow unsorted, as bare positions.
            var props = GameObject.FindGameObjectsWithTag("Objeto").Select(o => o.name + o.transform.position).OrderBy(s => s);
            var pillars = GameObject.FindGameObjectsWithTag("Pilar").Select(o => o.transform.position.ToString());
            var t = Editor();
            return data.treeInstances.Length + " trees; " + string.Join(", ", props.Concat(pillars)) + "; wood " + t.madeira_dar
                   + " suspension " + t.suspensao_dar + " earthquake " + t.quanto_terremoto;
        }

        [Fact]
        public void AChangedMapIsSavedLoadedBackAndPlayed()
        {
            using (var game = NewMap())
            {
                // Each Stroke targets a point in world units, so the test depends on the new map's
                // layout.
                Stroke(game, "900 192 700", 10);                                  // raise the ground
                game.Run("gui Paint texture");
                Pick(game, "img_mat3");
                Stroke(game, "850 192 1100", 5);
                game.Run("gui Plant trees");
                Stroke(game, "800 192 900", 10);
                // The first click places the default prop, Obj01; picking img_obj02 makes the next
                // click place Obj02, as the expected summary shows.
                game.Run("gui Objects / Suburbs", "world 700 192 800", "frames 2", "click");
                Pick(game, "img_obj02");
                game.Run("world 1300 192 800", "frames 2", "click");
                // The anchor is clicked at height 150 but appears at 152 in the summary below.
                game.Run("gui Place fixed anchors", "world 1000 150 464", "frames 2", "click");
                game.Run("gui Material list (in play)", "gui img_mais", "gui img_mais", "gui Continue");      // suspension +2
                game.Run("gui Test list (in play)", "gui img_mais", "gui Continue");                        // earthquake +1
                var data = Terrain.activeTerrain.terrainData;
                // Heights are read as 513 by 513 and ground layers as 512 by 512 with 8 layers,
                // before saving, so they can be compared after the reload.
                var heights = data.GetHeights(0, 0, 513, 513);
                var alphas = data.GetAlphamaps(0, 0, 512, 512);
                // Cast flattens the array in [row, column, layer] order, so with 8 layers k % 8 ==
                // 2 keeps layer index 2: [0,0,2] is flat index 2 and [0,1,2] is index 10.
                Assert.Contains(alphas.Cast<float>().Where((a, k) => k % 8 == 2), a => a > 0);     // some ground painted with the third layer
                var map = Map();
                // The tree count comes from one 10-frame stroke; suspension 2 and earthquake 1
                // come from the two list panels above.
                Assert.Equal("11 trees; Obj01(700.0, 192.0, 800.0), Obj02(1300.0, 192.0, 800.0), (1000.0, 152.0, 464.0); wood 200 suspension 2 earthquake 1", map);

                Save(game, "m1");
                // Save adds the .BLD extension and writes under CUSTOM in the save folder.
                Assert.True(File.Exists(game.SavePath("CUSTOM/m1.BLD")));
                game.Run("gui Restart map", "gui Yes", "gui Continue", "frames 2");
                // After the restart there are no trees and no props or pillars, so the joined list
                // is empty.
                Assert.StartsWith("0 trees; ;", Map());
                Assert.Equal(1, data.GetAlphamaps(511, 511, 1, 1)[0, 0, 2]);     // the new map's ground, chosen last, to the far corner
                // Opening asks for confirmation before the file list is shown, as Restart map
                // does.
                game.Run("gui Open custom map", "gui Yes", "gui m1.BLD", "gui Continue", "frames 2");
                // The whole summary string must match what it was before the save.
                Assert.Equal(map, Map());
                // Heights and ground layers as they were, to the file's 7 digits (its last row and column are not saved).
                var h2 = data.GetHeights(0, 0, 513, 513);
                var a2 = data.GetAlphamaps(0, 0, 512, 512);
                // dh and da keep the largest difference over all compared cells, so a single cell
                // out of tolerance fails the test.
                float dh = 0, da = 0;
                for (int j = 0; j < 511; j++)
                    for (int i = 0; i < 511; i++)
                    {
                        dh = Mathf.Max(dh, Mathf.Abs(heights[j, i] - h2[j, i]));
                        for (int l = 0; l < 8; l++) da = Mathf.Max(da, Mathf.Abs(alphas[j, i, l] - a2[j, i, l]));
                    }
                Assert.InRange(dh, 0, 1e-6f);
                Assert.InRange(da, 0, 1e-6f);

                // Test play on it: the map's materials and waves, the goal areas back up, the shores in order.
                game.Run("gui Test the map", "wait 1");
                // Suspension shows 2, the count set with the two plus clicks before saving.
                Assert.Contains("\"Suspension\\n  (2 M)\"", game.Run("gui Available materials", "screen"));
                var g = GameObject.Find("BGlobais").GetComponent<BGlobais>();
                Assert.Equal(71, g.ondas[1]);
                var info = GameObject.Find("1_Info").GetComponent<BInfo>();
                // The budget must equal the sum over the four materials of count times unit price:
                // 200 wood, 200 rope, 55 deck and 2 suspension.
                Assert.Equal(200 * g.preco_madeira + 200 * g.preco_corda + 55 * g.preco_deck + 2 * g.preco_suspension, info.budget);   // the map's budget, recalculated
                // The left margin has to lie to the left of the right margin.
                Assert.True(info.margem_esquerda.x < info.margem_direita.x);
                Assert.Equal(300, Editor().obj_area1.transform.position.y);
                Assert.Empty(UnityEngine.Engine.Errors);
            }
        }

        [Fact]
        public void ASavedMapIsListedAndPlayedFromTheMainMenuAndDeletedFromTheEditorsList()
        {
            using (var game = NewMap())
            {
                // One plus click adds an earthquake, which the summary later shows as img_quake1
                // next to the cars.
                game.Run("gui Test list (in play)", "gui img_mais", "gui Continue");     // an earthquake after the cars
                Save(game, "m1");
                game.Run("gui Exit the map editor", "gui Yes", "wait 2");      // back to the level the editor was opened from, on the main menu
                // The level command prints the index and the name; Trim drops the trailing
                // newline.
                Assert.Equal("1 Level01", game.Run("level").Trim());
                game.Run("gui Play custom map");
                Assert.Contains("\"m1.BLD\"", game.Run("screen"));
                game.Run("gui m1.BLD", "wait 1");
                // A custom map is played in level 49 rather than in the level the menu was on.
                Assert.Equal("49 Terreno01", game.Run("level").Trim());
                var summary = game.Run("screen");
                Assert.Contains("tex=img_car1", summary);
                Assert.Contains("tex=img_quake1", summary);
                Assert.Contains("\"Map: Custom maps\"", summary);
                // mapa_editor reads 0 here, when the map is played from the main menu.
                Assert.Equal(0, GameObject.Find("BGlobais").GetComponent<BGlobais>().mapa_editor);
                game.Run("gui Start playing", "wait 1");
                // The Test bridge tip shows that the build HUD is up.
                Assert.Contains("tip=\"Test bridge\"", game.Run("screen"));

                // Deleting: create map, open a saved one, pick it, delete, confirm.
                game.Run("key Escape", "wait 2", "gui Create map", "frames 20");
                // The check box picks opening a saved map instead of starting a new one.
                Pick(game, "img_check2");
                game.Run("gui Continue", "gui m1.BLD", "gui Delete file", "gui Yes", "wait 1");
                // Deleting removes the file from disk, and the list no longer shows it.
                Assert.False(File.Exists(game.SavePath("CUSTOM/m1.BLD")));
                Assert.DoesNotContain("m1.BLD", game.Run("screen"));
                Assert.Empty(UnityEngine.Engine.Errors);
            }
        }

        /// <summary>
        /// Tree positions are compared in order, so undo has to restore the same list, not just the
        /// same count.
        /// </summary>
        static Vector3[] Trees() => Terrain.activeTerrain.terrainData.treeInstances.Select(t => t.position).ToArray();

        [Fact]
        public void ALongTreeStrokeIsTakenAndUndoRemovesOnlyTheLastStroke()
        {
            using (var game = NewMap())
            {
                game.Run("gui Plant trees");
                // ToArray copies the sliders first, so the loop does not enumerate GUI.Controls
                // while the commands redraw the panel.
                foreach (var slider in GUI.Controls.Where(c => c.Kind == "Slider").ToArray())     // brush size and strength to their top
                    game.Run($"mouse {slider.Rect.xMax - 1} {slider.Rect.y + slider.Rect.height / 2}", "press 0", "release 0");
                Stroke(game, "800 192 900", 10);          // 33 trees a frame, past the 200 a stroke keeps for undo
                var first = Trees();
                // More than 200 trees ensures the first stroke exceeds the undo limit named in the
                // comment above.
                Assert.True(first.Length > 200);
                Stroke(game, "1200 192 900", 3);
                Assert.True(Trees().Length > first.Length);
                game.Run("key U", "frames 2");
                // Undo removes the second stroke's trees and leaves the first stroke's, all of
                // them, in their original order.
                Assert.Equal(first, Trees());
                Assert.Empty(UnityEngine.Engine.Errors);
            }
        }

        [Fact]
        public void UndoGoesBackFiveStepsAndNoFurther()
        {
            using (var game = NewMap())
            {
                game.Run("gui Place fixed anchors");
                // Six anchors are placed, one click each, which makes six undoable steps.
                foreach (var x in new[] { 900, 950, 1000, 1050, 1100, 1150 }) game.Run($"world {x} 150 464", "frames 2", "click", "frames 2");
                var first = GameObject.FindGameObjectsWithTag("Pilar").First().transform.position;
                // Six undos are pressed, but only five take effect, so the first anchor remains.
                for (int i = 0; i < 6; i++) game.Run("key U", "frames 2");
                Assert.Equal(new[] { first }, GameObject.FindGameObjectsWithTag("Pilar").Select(p => p.transform.position));
                Assert.Empty(UnityEngine.Engine.Errors);
            }
        }

        [Fact]
        public void TheHeightBrushRaisesItsMiddleMostAndUndoPutsTheGroundBack()
        {
            using (var game = NewMap())
            {
                var data = Terrain.activeTerrain.terrainData;
                var before = data.GetHeights(0, 0, 513, 513);
                // A press and release in one go lets the brush act for a single frame.
                game.Run("world 900 192 700", "press 0", "release 0", "frames 2");     // one frame of the 5-cell brush
                var after = data.GetHeights(0, 0, 513, 513);
                // k is a flat cell index: row k / 513 and column k % 513, e.g. k = 1030 is row 2,
                // column 4.
                var raised = Enumerable.Range(0, 513 * 513).Where(k => after[k / 513, k % 513] > before[k / 513, k % 513]).ToArray();
                // The smallest flat index lies in the topmost raised row; r moves one row down,
                // and c is the leftmost raised column.
                int r = raised.Min() / 513 + 1, c = raised.Min(k => k % 513);       // a row off the middle; the brush's first column
                float Rise(int col) => after[r, col] - before[r, col];
                // With a 5-cell brush spanning columns c to c + 4, c + 2 is the middle, compared
                // with its two neighbours.
                Assert.True(Rise(c + 2) > Rise(c + 1) && Rise(c + 2) > Rise(c + 3), "the middle column rises most");
                game.Run("key U", "frames 2");
                // Undo has to restore every height exactly, not just within a tolerance.
                Assert.Equal(before, data.GetHeights(0, 0, 513, 513));
            }
        }

        [Fact]
        public void APropOfAnUnknownKindInAMapFileIsLeftOutOnLoad()
        {
            using (var game = NewMap())
            {
                game.Run("gui Objects / Suburbs", "world 700 192 800", "frames 2", "click");
                Pick(game, "img_obj02");
                game.Run("world 1300 192 800", "frames 2", "click");
                Save(game, "m1");
                // The second prop's kind becomes 0, as Save writes for a name it does not know.
                var file = game.SavePath("CUSTOM/m1.BLD");
                var lines = File.ReadAllLines(file);
                // IndexOf finds the marker line that Save writes, and the line ten after it is set
                // to 0.
                lines[System.Array.IndexOf(lines, Editor().marcador1_str) + 10] = "0";
                File.WriteAllLines(file, lines);
                game.Run("gui Open custom map", "gui Yes", "gui m1.BLD", "gui Continue", "frames 2");
                // Only the first prop is loaded; the changed one is dropped without an error.
                Assert.Equal(new[] { "Obj01" }, GameObject.FindGameObjectsWithTag("Objeto").Select(o => o.name));
                Assert.Contains("tip=\"Test the map\"", game.Run("screen"));     // the editor, not a load banner left up
                Assert.Empty(UnityEngine.Engine.Errors);
            }
        }
    }
}
