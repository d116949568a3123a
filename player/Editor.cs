// The host's custom-map scene (build index 49, named "Terreno01"), built in code: the level scene's
// objects moved onto a 2000 x 600 x 2000 terrain whose river runs along z through x = 1000 and whose
// road crosses it on the heightmap rows 119-130 (what Terrenos assumes), plus the map editor
// (TCodigo with Terrenos) and its camera (TCamera). The two banks are groups the editor moves
// (grupo_esq, grupo_dir) carrying the fixed anchors anc1..anc4, the vehicle paths and goal areas.
// Everything is built from what the scripts look up; missing art is a blank placeholder named
// after its field.
using System.Linq;
using UnityEngine;

namespace Player
{
    public static partial class Scenes
    {
        const float MapSize = 2000, MapHeight = 600;     // Terrenos: /2000 for trees, x 1000 for the river, x600 for heights
        const int MapRes = 513, MapAlphaRes = 512, MapLayers = 8, MapTrees = 12;
        const float MapDeck = 192;                        // the banks' height before a map is made (altura_pista 0.32)
        const float MapFront = 464;                       // z of the front plane: heightmap row 119, where the road band starts
        const float MapRiverMax = 320;                    // the widest river menu 1 offers
        const int LayerProps = 13;

        /// <summary>Scene 49: the level's objects on the editor's map, its ground, TCamera and TCodigo.</summary>
        static string Editor()
        {
            // The editor's camera first: while it is on (editing) it is the first camera tagged
            // MainCamera, so Camera.main and the mouse ray are its own; test play turns it off.
            var tcam = Obj("TCamera", typeof(Camera));
            tcam.tag = "MainCamera";
            tcam.camera.farClipPlane = 4000;
            tcam.transform.rotation = Quaternion.Euler(20, 0, 0);   // looking down on the bridge: TCamera's ang_inicial
            Art.Fill(tcam.AddComponent<TCamera>());

            var before = UnityEngine.Engine.AllObjects.ToList();
            Level(1, false);
            // The level's layout (its 96-unit gap at x = 0, road at Deck, front plane at z = Front) moved
            // so that its gap is the river in the middle of the map and its road the map's road band.
            var shift = new Vector3(MapSize / 2, MapDeck - Deck, MapFront - Front);
            foreach (var go in UnityEngine.Engine.AllObjects.Except(before).Where(g => g.transform.parent == null).ToArray())
                go.transform.position += shift;
            var info = GameObject.Find("1_Info").GetComponent<BInfo>();
            info.mapa_numero = 99;                        // the custom map's number
            info.altura_pista += (int)shift.y;
            info.altura_agua += shift.y;
            // The shores start past each other, so the banks' fixed anchors (BAncora.Start) become them.
            info.margem_esquerda = new Vector3(MapSize, MapDeck, MapFront);
            info.margem_direita = new Vector3(0, MapDeck, MapFront);
            GameObject.Find("1_Limite1").transform.position = Vector3.zero;      // the camera's box: the whole map
            GameObject.Find("1_Limite2").transform.position = new Vector3(MapSize, 2 * MapHeight, MapSize);
            // The grid and the vehicles' clearance box must cover every deck height and river width menu 1 allows.
            var grid = GameObject.Find("Grid").transform;
            grid.position = new Vector3(MapSize / 2, MapHeight / 2, MapFront);
            grid.localScale = new Vector3(MapRiverMax + 480, MapHeight, 1);
            var areac = GameObject.Find("AreaC");
            areac.transform.localScale = new Vector3(MapRiverMax + 32, areac.transform.localScale.y, areac.transform.localScale.z);
            // The editing state, as the editor's "edit map" button sets it (test play clears it).
            GameObject.Find("BGlobais").GetComponent<BGlobais>().mapa_editor = 1;
            GameObject.Find("Cursor").GetComponent<BCursor>().mapa_editor = 1;
            GameObject.Find("Camera").GetComponent<BCamera>().mapa_editor = 1;
            GameObject.Find("Menu").GetComponent<BStart>().mapa_editor = 1;

            EditorCode(EditorGround(), areac);
            return "Terreno01";
        }

        /// <summary>The terrain: flat banks at the first deck height with the level's gap, one ground
        /// layer painted, eight layers and twelve tree kinds.</summary>
        static GameObject EditorGround()
        {
            var data = new TerrainData { name = "terrainData", heightmapResolution = MapRes, size = new Vector3(MapSize, MapHeight, MapSize) };
            data.alphamapResolution = MapAlphaRes;
            data.alphamapLayers = MapLayers;
            data.splatPrototypes = Enumerable.Range(1, MapLayers).Select(i => new SplatPrototype { texture = new Texture2D(64, 64) { name = "ground" + i } }).ToArray();
            data.treePrototypes = Enumerable.Range(1, MapTrees).Select(i => new TreePrototype { prefab = Visual("tree" + i) }).ToArray();
            var a = new float[MapAlphaRes, MapAlphaRes, MapLayers];
            for (int j = 0; j < MapAlphaRes; j++) for (int i = 0; i < MapAlphaRes; i++) a[j, i, 0] = 1;
            data.SetAlphamaps(0, 0, a);
            return Ground(data, MapDeck / MapHeight);
        }

        /// <summary>TCodigo: the editor (Terrenos) with its sound, the banks, water, areas, ghosts,
        /// props and the pillar prefab.</summary>
        static void EditorCode(GameObject terrain, GameObject areac)
        {
            // The banks, before TCodigo so their anchors' Start (which sets 1_Info's shores) runs before
            // the editor's, which may load a map: each group carries its front and back fixed anchors at
            // the gap's edge, its side's vehicle path and the goal area of the vehicles coming from the other side.
            var esq = Bank("grupo_esq", -1, out var anc1, out var anc2, "Path-lado1", "Area2");
            var dir = Bank("grupo_dir", 1, out var anc3, out var anc4, "Path-lado2", "Area1");
            var t = Obj("TCodigo", typeof(Terrenos), typeof(AudioSource)).GetComponent<Terrenos>();
            t.strings = GameObject.Find("BGlobais").GetComponent<BGlobais>().textos_ingles.GetComponent<BTextENG>();   // until 1_Textos is found
            t.terreno_obj = terrain;
            t.areac = areac;
            t.foco1 = GameObject.Find("Foco1");
            t.arquivos = new string[500];
            t.t_undo_acoes = new int[6];
            // The mouse ray: terrain, road area and pillars; props; the grid, which BGlobais raises only
            // while pillars are placed (their heads go where the ray meets it); not the preview (21).
            t.mask_cursor = (1 << 0) | (1 << LayerProps) | (1 << LayerGrid);
            // Menu 1's sliders start from the scene's own deck, water and river.
            t.altura_pista = MapDeck / MapHeight;
            t.altura_agua = GameObject.Find("1_Info").GetComponent<BInfo>().altura_agua / MapHeight;
            t.tamanho_rio = 2 * Edge;

            t.grupo_esq = esq; t.anc1 = anc1; t.anc2 = anc2;
            t.grupo_dir = dir; t.anc3 = anc3; t.anc4 = anc4;
            t.obj_area1 = GameObject.Find("Area1");
            t.obj_area2 = GameObject.Find("Area2");
            // The ships' goal, at the far end of their path up the river.
            var ship = GameObject.Find("Path-navio1").transform;
            t.obj_area1b = Volume("Area1", ship.GetChild(ship.childCount - 1).position, new Vector3(64, 24, 24));
            foreach (var area in new[] { t.obj_area1, t.obj_area1b, t.obj_area2 })
                Tall(area);

            // Water: the surface the editor swaps materials on, and the trigger vehicles sink in.
            var water = Obj("Agua_superficie", typeof(MeshFilter), typeof(MeshRenderer), typeof(Water));
            water.transform.position = new Vector3(MapSize / 2, GameObject.Find("1_Info").GetComponent<BInfo>().altura_agua, MapSize / 2);
            water.transform.localScale = new Vector3(MapSize, 1, MapSize);
            t.agua_obj = water;
            t.agua_trigger = Volume("Agua", water.transform.position - new Vector3(0, 20, 0), new Vector3(MapSize, 40, MapSize));
            t.agua_trigger.layer = LayerWater;
            // The road band, raised to the deck while props are placed so none goes on the road.
            var road = Obj("Area_estrada", typeof(BoxCollider));
            road.transform.position = new Vector3(MapSize / 2, MapDeck, MapFront + Width / 2f);
            road.transform.localScale = new Vector3(MapSize, 16, Width + 16);
            t.area_estrada_obj = road;

            // The brush cursor and the pillar ghosts (front and mirror): seen, never hit by the mouse ray.
            t.cursor_obj = Ghost("cursor_obj", new Vector3(MapSize / 2, -3000, MapFront));
            t.fake = Ghost("fake", new Vector3(-1000, -1000, -1000));
            t.fake2 = Ghost("fake2", new Vector3(-1000, -1000, -1000));
            // The pillar: a column down from its head (BPilar gives it its own 600-tall trigger too).
            t.fake_ancora = Prefab("fake_ancora", typeof(BoxCollider), typeof(MeshFilter), typeof(MeshRenderer));
            var column = t.fake_ancora.GetComponent<BoxCollider>();
            column.center = new Vector3(0, -MapHeight / 4, 0);
            column.size = new Vector3(8, MapHeight / 2, 8);
            // The props, four groups of sixteen: a box standing on its base.
            var props = Enumerable.Range(1, 16).Select(i => "obj" + i.ToString("00"))
                .Concat(new[] { 200, 300, 400 }.SelectMany(g => Enumerable.Range(1, 16).Select(i => "obj" + (g + i)))).ToArray();
            Prefabs(t, Prop, props);
        }

        /// <summary>A bank group at the gap's edge on one side, with its fixed anchors (front and back,
        /// each the other's mirror), and the named path and goal area moved into it.</summary>
        static GameObject Bank(string name, int side, out GameObject front, out GameObject back, string path, string area)
        {
            var group = new GameObject(name);
            group.transform.position = new Vector3(MapSize / 2 + side * Edge, MapDeck, MapFront);
            (front, back) = FixedAnchorPair(group.transform.position);
            foreach (var go in new[] { front, back, GameObject.Find(path), GameObject.Find(area) })
                go.transform.parent = group.transform;
            return group;
        }

        /// <summary>A goal area made as tall as the map, so it meets the road at any deck height.</summary>
        static void Tall(GameObject area)
        {
            var p = area.transform.position;
            area.transform.position = new Vector3(p.x, MapHeight / 2, p.z);
            area.transform.localScale = new Vector3(area.transform.localScale.x, 2 * MapHeight, area.transform.localScale.z);
        }

        /// <summary>A visual marker without a collider, out of the mouse ray's layers.</summary>
        static GameObject Ghost(string name, Vector3 pos)
        {
            var g = Obj(name, typeof(MeshFilter), typeof(MeshRenderer));
            g.layer = LayerIgnoreRaycast;
            g.transform.position = pos;
            return g;
        }

        /// <summary>A prop prefab named after its field: a 16-unit box standing on its base.</summary>
        static GameObject Prop(string name)
        {
            var p = Prefab(name, typeof(BoxCollider), typeof(MeshFilter), typeof(MeshRenderer));
            p.GetComponent<BoxCollider>().center = new Vector3(0, 0.5f, 0);
            p.transform.localScale = new Vector3(16, 16, 16);
            return p;
        }
    }
}
