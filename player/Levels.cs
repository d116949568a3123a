// The host's level scene (build indices 1..48), built in code: one layout serves every level.
// A river gap between two banks on a terrain, the building grid across the gap, fixed anchors on
// both banks at deck height, vehicle and ship paths, goal areas, water, camera, cursor, and the
// level controller (BGlobais) with its prefabs. Only the level data in 1_Info changes with the index.
// Everything is built from what the scripts look up (names, tags, layers, inspector fields and
// arrays, prefabs); missing art is a blank placeholder named after its field.
using System;
using UnityEngine;

namespace Player
{
    public static partial class Scenes
    {
        // Layout, in world units (BCursor snaps to 8; 0.156 m a unit, so the 96-unit gap is 15 m).
        const int Deck = 32;             // altura_pista: the road on both banks, where the fixed anchors sit
        const float Water = 15.5f;       // altura_agua
        const int Front = 0;             // z of the front truss plane (the grid, grid_pos1)
        const int Width = 48;            // largura_ponte = grid_step: z of the back (mirror) plane
        const int Edge = 48;             // the banks' edges at x = -48 and +48
        const float Lane1 = 12, Lane2 = 36;      // vehicle lanes between the planes (side 1, side 2)

        const int LayerIgnoreRaycast = 2, LayerWater = 4;
        const int LayerGrid = 20, LayerBars = 9, LayerDecks = 11, LayerAnchors = 12, LayerRope = 8, LayerSubAnchors = 14;

        /// <summary>The map number of a level index: group g, map m of index (g-1)*12+m gives (g-1)*20+m
        /// (1..12, 21..32, 41..52, 61..72: the numbers BGlobais.Ganha_pontos, the unlocks and BDados's scores use).</summary>
        public static int MapNumber(int index) => (index - 1) / 12 * 20 + (index - 1) % 12 + 1;

        /// <summary>Scenes 1..48: the level layout (without its ground for the custom-map scene, which has its own).</summary>
        static string Level(int index, bool ground = true)
        {
            // BDados first: its Start runs first, so a level started directly has "1_Dados" before the
            // other Starts look for it (a second BDados destroys itself when 1_Dados came from scene 0).
            Dados();
            Steam();
            LevelInfo(index);
            LevelController();
            LevelMenu();
            LevelCursor();
            LevelCamera();
            if (ground) LevelGround();
            LevelPaths();
            Obj("1_Salvador", typeof(BFile));
            Obj("Fade1", typeof(GUITexture));
            Obj("Som1", typeof(AudioSource));
            var sol = Obj("Sol", typeof(Light));
            sol.transform.rotation = Quaternion.Euler(50, 30, 0);
            return "Level" + index.ToString("00");
        }

        /// <summary>1_Info: the level's data (map number, span, budget, materials, waves, margins).</summary>
        static void LevelInfo(int index)
        {
            int group = (index - 1) / 12 + 1, map = (index - 1) % 12 + 1;
            var info = Obj("1_Info", typeof(BInfo)).GetComponent<BInfo>();
            info.mapa_numero = MapNumber(index);
            info.nome_mapa = "Level #" + map;
            info.vao_ponte = 15;
            info.altura_pista = Deck;
            info.altura_agua = Water;
            info.largura_ponte = Width;
            // The shores; the fixed anchors' Start moves them out to the outermost anchors (BAncora.Start),
            // then Encontra_margens picks the road-level anchors at the gap's edges.
            info.margem_esquerda = new Vector3(-Edge, Deck, Front);
            info.margem_direita = new Vector3(Edge, Deck, Front);
            // Materials (metres): wood and deck always; steel from group 2, cables and iron from 3, the rest in 4.
            info.modo1_metros_madeira = 200;
            info.modo1_metros_deck = 40;
            info.modo1_metros_aco = group >= 2 ? 100 : 0;
            info.modo1_metros_cabo = group >= 3 ? 60 : 0;
            info.modo1_metros_ferro = group >= 3 ? 100 : 0;
            info.modo1_metros_pistao = group >= 4 ? 20 : 0;
            info.modo1_metros_concreto = group >= 4 ? 20 : 0;
            info.modo1_metros_suspension = group >= 4 ? 60 : 0;
            info.tem_madeira = Has(info.modo1_metros_madeira); info.tem_deck = Has(info.modo1_metros_deck);
            info.tem_aco = Has(info.modo1_metros_aco); info.tem_cabos = Has(info.modo1_metros_cabo);
            info.tem_ferro = Has(info.modo1_metros_ferro); info.tem_pistao = Has(info.modo1_metros_pistao);
            info.tem_concreto = Has(info.modo1_metros_concreto); info.tem_suspension = Has(info.modo1_metros_suspension);
            info.budget = 50000 + 10000 * group;
            // Waves: wind then earthquake of the group's strength (codes 6x and 7x), which end by
            // themselves, so a level can be completed on the stand-in's plain physics.
            info.ondas = new int[10];
            info.ondas[0] = 60 + group;
            info.ondas[1] = 70 + group;
            info.ondas_total = 2;
        }

        static int Has(int metres) => metres > 0 ? 1 : 0;

        /// <summary>BGlobais: the level controller, with its languages, records client and prefabs.</summary>
        static void LevelController()
        {
            var go = Obj("BGlobais", typeof(BGlobais), typeof(BIdiomas), typeof(BWeb), typeof(AudioSource));
            var g = go.GetComponent<BGlobais>();
            g.textos_ingles = Texts(Prefab("textos_ingles"));
            g.camerabw = Prefab("camerabw", typeof(Camera));
            g.som_aux_obj = Prefab("som_aux_obj", typeof(AudioSource));
            g.tela_load = Prefab("tela_load", typeof(GUITexture));
            // Piece and joint models (BPeca, BAncora, BFalso put a child renderer of these on each piece).
            foreach (var kind in new[] { "steel", "iron", "wood", "piston", "arm", "pistao", "road", "roads", "roadw" })
                foreach (var len in new[] { 8, 16, 24, 32 })
                    Prefabs(g, Visual, kind + len);
            foreach (var len in new[] { 8, 16, 24, 32 }) Prefabs(g, Visual, "steel" + len + "x");
            Prefabs(g, Visual, "junta_steel1", "junta_dupla", "trilho32", "concreto8", "cabo1", "pedra1", "pedra2", "quebra1");
            // The quake's sound object (BTerremoto): its own fading sound and the pulse sound som2_obj.
            g.terremoto_fx = Prefab("terremoto_fx", typeof(BTerremoto), typeof(AudioSource));
            g.terremoto_fx.GetComponent<BTerremoto>().som2_obj = Part(g.terremoto_fx, "som2_obj", Vector3.zero, typeof(AudioSource));
            Prefabs(g, Blank, "vento_fx", "efeito_agua", "efeito_explode", "efeito_onda", "efeito_quebra",
                    "efeito_cacos01", "efeito_cacos02");
            // Vehicles (BCar2), sizes in units of 0.156 m; the train pulls wagons (BVagao). No spawner uses the buses.
            for (int i = 1; i <= 12; i++) Prefabs(g, n => Vehicle(n, new Vector3(12, 9, 28)), "carro" + i);
            Prefabs(g, n => Vehicle(n, new Vector3(16, 20, 40)), "truck1", "truck2", "truck3");
            Prefabs(g, n => Vehicle(n, new Vector3(20, 14, 40)), "tank1", "tank2");
            Prefabs(g, Blank, "bus1", "bus2");
            var train = Vehicle("train1", new Vector3(16, 20, 36)).GetComponent<BCar2>();
            train.trem = 1;
            train.junta_tras = Coupling(train.gameObject, -19);
            train.vagao1_modelo = Prefab("vagao1_modelo", typeof(BVagao), typeof(Rigidbody), typeof(BoxCollider));
            train.vagao1_modelo.layer = 10;      // the vehicles' layer (BCar2 sets it on its own)
            Body(train.vagao1_modelo, new Vector3(16, 20, 50));
            train.vagao1_modelo.GetComponent<BVagao>().junta_tras = Coupling(train.vagao1_modelo, -27.5f);
            g.train1 = train.gameObject;
            g.ship1 = Vehicle("ship1", new Vector3(30, 24, 100), false);
            g.ship1.GetComponent<BCar2>().barco = 1;
            g.ondas = new int[10];
            g.menu_atual = 1;   // the base menu state the HUD returns to (Esc from it leaves for the main menu)
            g.lista_nomes = new string[50];
            g.lista_valores = new string[50];
            g.mask_ancoras = 1 << LayerAnchors;

            var web = go.GetComponent<BWeb>();
            web.lista_nomes = new string[50];
            web.lista_valores = new string[50];
            if (Host.ScoresUrl != null)
            {
                var server = Host.ScoresUrl.TrimEnd('/');
                web.url_add = server + "/add.php?nome=";
                web.url_map = server + "/map.php?mapa=";
                web.url_lista = server + "/list.php?mapa=";
                web.url_end = server + "/end.php?nome=";
            }
        }

        /// <summary>Menu: BStart, the in-level menu, with its sky, sun and exit-screen prefabs.</summary>
        static void LevelMenu()
        {
            var menu = Obj("Menu", typeof(BStart), typeof(AudioSource)).GetComponent<BStart>();
            menu.sun_prefab = Prefab("sun_prefab", typeof(Solscri), typeof(Light));
            menu.sky_prefab = Prefab("sky_prefab", typeof(Skydomescri));
            menu.tela_fim_prefab = Prefab("tela_fim_prefab", typeof(GUITexture));
            menu.tela_fim_demo = Prefab("tela_fim_demo", typeof(GUITexture));
            menu.arvores_cena = new GameObject[Trees.Length];
            menu.efeitos_usados = new float[20];
            menu.arquivos = new string[500];
        }

        /// <summary>Cursor: the building tool (BCursor) and its undo history, which no code allocates.</summary>
        static void LevelCursor()
        {
            var go = Obj("Cursor", typeof(BCursor), typeof(LineRenderer), typeof(AudioSource), typeof(BoxCollider), typeof(Rigidbody));
            go.layer = LayerIgnoreRaycast;       // always under the mouse: kept out of mouse and scene rays
            go.transform.position = new Vector3(0, Deck, Front - 0.1f);
            go.transform.localScale = new Vector3(2, 2, 2);
            go.collider.isTrigger = true;
            go.rigidbody.isKinematic = true;
            go.rigidbody.useGravity = false;
            var c = go.GetComponent<BCursor>();
            c.undo_acoes = new int[6];
            c.redo_acoes = new int[5];
            c.undo1 = new GameObject[300]; c.undo2 = new GameObject[300]; c.undo3 = new GameObject[300];
            c.undo4 = new GameObject[300]; c.undo5 = new GameObject[300];
            c.redo1 = new GameObject[300]; c.redo2 = new GameObject[300]; c.redo3 = new GameObject[300];
            c.redo4 = new GameObject[300]; c.redo5 = new GameObject[300];
            c.layer_cursor = 1 << LayerGrid;      // the mouse ray hits the grid only
            c.mask_0 = 1 << 0;                    // solid scenery (terrain, rocks) a bar may not cross
            // The box-selection volume (scaled to the drag): a trigger with a kinematic body, so the
            // pieces, which have none while building, get its trigger messages.
            c.selecao_obj = Prefab("selecao_obj", typeof(BoxCollider), typeof(Rigidbody));
            c.selecao_obj.collider.isTrigger = true;
            c.selecao_obj.rigidbody.isKinematic = true;
            // LookAt helper for a bar being drawn (BCursor makes Angulador2, the mirror's, itself).
            Obj("Angulador").transform.position = new Vector3(0, Deck, Front);

            // The building grid across the gap at the front plane; BGlobais moves it in z by grid level.
            var grid = Obj("Grid", typeof(BGrid), typeof(BoxCollider), typeof(MeshFilter), typeof(MeshRenderer));
            grid.layer = LayerGrid;
            grid.transform.position = new Vector3(0, Deck, Front);
            grid.transform.localScale = new Vector3(320, 192, 1);
            grid.renderer.material = new Material((Shader)null) { name = "grid", color = new Color(1, 1, 1, 0.5f) };

            // The vehicles' clearance box above the deck between the planes (pieces inside it are refused).
            Volume("AreaC", new Vector3(0, Deck + 16, Width / 2f), new Vector3(2 * Edge + 32, 28, Width - 8)).AddComponent<BAreac>();
            // The ghost preview of the bar being drawn (BFalso), after AreaC so it reads BAreac's vehicle box.
            Obj("Falso", typeof(BFalso));
        }

        /// <summary>Camera (BCamera, SuperShoot) looking at the gap, its Observer body, focus and limits.</summary>
        static void LevelCamera()
        {
            var focus = new Vector3(0, Deck, Width / 2f);
            Point("Foco1", focus, null);
            Point("1_Limite1", new Vector3(-400, 0, -500), null);     // the camera's box (BCamera.Start)
            Point("1_Limite2", new Vector3(400, 300, 300), null);

            var cam = Obj("Camera", typeof(Camera), typeof(AudioListener), typeof(BCamera), typeof(SuperShoot));
            cam.tag = "MainCamera";
            cam.transform.position = new Vector3(0, 72, -180);
            cam.transform.LookAt(focus);
            cam.camera.farClipPlane = 4000;
            var bc = cam.GetComponent<BCamera>();
            bc.modo_camera = 1;     // the free camera (F1-F4 set it too)
            bc.mask_tudo = -1;
            bc.mask_x = (1 << LayerRope) | (1 << LayerBars) | (1 << LayerDecks) | (1 << LayerAnchors) | (1 << LayerSubAnchors);

            var obs = Obj("Observer", typeof(CharacterController), typeof(BObserver));
            obs.transform.position = cam.transform.position;
            obs.GetComponent<BObserver>().cor_agua = new Color(0.1f, 0.3f, 0.35f, 1);

            // The intro fly-by (BStart turns it on for a new map): Path_walker flies to Path/1, Path/2, ...
            // and after the last point back to Path/1; the camera looks at Foco1 meanwhile.
            var path = new[] { new Vector3(-90, 60, -150), new Vector3(-40, 52, -135), new Vector3(20, 52, -135), new Vector3(80, 60, -150) };
            var root = new GameObject("Path");
            for (int i = 0; i < path.Length; i++) Point((i + 1).ToString(), path[i], root);
            var walker = Obj("Path_walker", typeof(Pathwalk));
            walker.transform.position = path[0];
            walker.transform.LookAt(path[1]);
            var look = new GameObject("Camera_path");
            look.transform.parent = walker.transform;
            look.transform.localPosition = Vector3.zero;
            var pw = walker.GetComponent<Pathwalk>();
            pw.cam_path = look;
            pw.foco = 2;
            pw.foco_obj = GameObject.Find("Foco1");
            pw.velo_anda = 10;
        }

        static readonly Vector3[] Trees = { new Vector3(-160, 30, 80), new Vector3(-120, 30, 110), new Vector3(130, 30, 90), new Vector3(170, 30, 120) };

        /// <summary>Terrain with the river gap, water, the banks' fixed anchors, trees, a house, a balloon and a windmill.</summary>
        static void LevelGround()
        {
            var data = new TerrainData { name = "terrainData", heightmapResolution = 129, size = new Vector3(1024, 128, 1024) };
            var terrain = Ground(data, (Deck - 2) / data.size.y);    // the banks' ground just under the road
            terrain.transform.position = new Vector3(-512, 0, -512);

            var agua = Volume("Agua", new Vector3(0, (Water - 20) / 2, 0), new Vector3(2 * Edge, Water + 20, 1000));
            agua.layer = LayerWater;
            agua.AddComponent<Water>();

            // Fixed anchors in pairs (front plane, back plane), mirrored on both banks: two on the road
            // (at the gap's edge and 32 back) and one on the cliff face below the deck.
            foreach (var side in new[] { -1, 1 })
                foreach (var p in new[] { new Vector2(Edge, Deck), new Vector2(Edge + 32, Deck), new Vector2(Edge - 8, Deck - 16) })
                    FixedAnchorPair(new Vector3(side * p.x, p.y, Front));

            foreach (var t in Trees)
            {
                var tree = Obj("Tree", typeof(MeshFilter), typeof(MeshRenderer));
                tree.tag = "Tree";
                tree.transform.position = t;
            }
            // A house on the left bank: solid scenery (layer 0, which bars may not cross), see-through while building.
            var house = Obj("Casa", typeof(BoxCollider), typeof(MeshFilter), typeof(MeshRenderer), typeof(BApaga));
            house.transform.position = new Vector3(-140, Deck - 2, -40);
            house.transform.localScale = new Vector3(24, 16, 20);

            // A balloon over the right bank (hidden in wind, swaying slowly) and a windmill on the left
            // bank whose blades turn faster with wind.
            var balao = Obj("Balao", typeof(Animation), typeof(BBalao), typeof(BAnima));
            balao.transform.position = new Vector3(150, 120, 160);
            balao.animation.clip = new AnimationClip { name = "balao_move" };
            balao.GetComponent<BBalao>().visual = Child(balao, "visual");
            var moinho = Obj("Moinho", typeof(MeshFilter), typeof(MeshRenderer), typeof(BGira));
            moinho.transform.position = new Vector3(-180, Deck - 2, 140);
            var gira = moinho.GetComponent<BGira>();
            gira.peca_girar = Child(moinho, "pas");
            gira.modo_eixo = 2;
        }

        /// <summary>A terrain over its data whose heights are the banks' (height bank) either side of a gap
        /// centred on the terrain, with cliffs from Edge - 16 to Edge.</summary>
        static GameObject Ground(TerrainData data, float bank)
        {
            int res = data.heightmapResolution;
            var h = new float[res, res];
            for (int j = 0; j < res; j++)
                for (int i = 0; i < res; i++)
                {
                    float x = Math.Abs((i / (res - 1f) - 0.5f) * data.size.x);     // from the gap's middle
                    h[j, i] = x >= Edge ? bank : x <= Edge - 16 ? 0 : bank * (x - (Edge - 16)) / 16;
                }
            data.SetHeights(0, 0, h);
            var terrain = Obj("Terrain", typeof(Terrain), typeof(TerrainCollider));
            terrain.GetComponent<Terrain>().terrainData = data;
            terrain.GetComponent<TerrainCollider>().terrainData = data;
            return terrain;
        }

        /// <summary>A fixed anchor on the front plane at a point and its mirror on the back plane.</summary>
        static (GameObject front, GameObject back) FixedAnchorPair(Vector3 front)
        {
            var pair = (front: FixedAnchor(front), back: FixedAnchor(front + new Vector3(0, 0, Width)));
            pair.front.GetComponent<BAncora>().meu_mirror = pair.back;
            pair.back.GetComponent<BAncora>().meu_mirror = pair.front;
            return pair;
        }

        /// <summary>A level's fixed anchor: a sphere with BAncora fixo=1, tag Fixo (BAncora.Start names it AF#).</summary>
        static GameObject FixedAnchor(Vector3 pos)
        {
            var a = GameObject.CreatePrimitive(PrimitiveType.Sphere);
            a.name = "AF";
            a.tag = "Fixo";
            a.layer = LayerAnchors;
            a.transform.position = pos;
            a.transform.localScale = new Vector3(4, 4, 4);
            var anchor = a.AddComponent<BAncora>();
            Art.Fill(anchor);
            anchor.fixo = 1;
            return a;
        }

        /// <summary>Vehicle paths (points named path name + n), the ship's path and the goal areas.</summary>
        static void LevelPaths()
        {
            // Side 1 drives left to right on lane 1 up to the left edge, then over the bridge to Area1;
            // side 2 drives right to left on lane 2 to Area2.
            PathLine("Path-lado1", Lane1, -1);
            PathLine("Path-lado2", Lane2, 1);
            Volume("Area1", new Vector3(Edge + 150, Deck + 8, Width / 2f), new Vector3(24, 24, Width));
            Volume("Area2", new Vector3(-Edge - 150, Deck + 8, Width / 2f), new Vector3(24, 24, Width));

            var ship = Point("Path-navio1", new Vector3(0, Water, -400), null);
            for (int i = 1; i <= 3; i++) Point("Path-navio1" + i, new Vector3(0, Water, -400 + 300 * i), ship);
        }

        /// <summary>A vehicle path from the far end of one bank to that bank's edge.</summary>
        static void PathLine(string name, float z, int side)
        {
            var path = Point(name, new Vector3(side * 260, Deck + 2, z), null);
            var xs = new[] { 260, 180, 110, Edge + 16 };
            for (int i = 0; i < xs.Length; i++) Point(name + (i + 1), new Vector3(side * xs[i], Deck + 2, z), path);
        }

        /// <summary>A plain marker object, optionally under a parent.</summary>
        static GameObject Point(string name, Vector3 pos, GameObject parent)
        {
            var p = new GameObject(name);
            if (parent) p.transform.parent = parent.transform;
            p.transform.position = pos;
            return p;
        }

        /// <summary>A model child of a scene object, at its origin.</summary>
        static GameObject Child(GameObject parent, string name)
        {
            var c = Obj(name, typeof(MeshFilter), typeof(MeshRenderer));
            c.transform.parent = parent.transform;
            c.transform.localPosition = Vector3.zero;
            return c;
        }

        /// <summary>A trigger box with a renderer (water, goal and clearance areas).</summary>
        static GameObject Volume(string name, Vector3 pos, Vector3 scale)
        {
            var b = Obj(name, typeof(BoxCollider), typeof(MeshFilter), typeof(MeshRenderer));
            b.transform.position = pos;
            b.transform.localScale = scale;
            b.collider.isTrigger = true;
            return b;
        }

        /// <summary>A vehicle prefab as BCar2 reads it: its body with the engine sound, the painted model
        /// lataria_carro, the car camera's point pos_camera_obj (BCamera's car camera always takes it),
        /// and, but for a ship, the WheelColliders roda1 (front) and roda2 (rear) it drives on.</summary>
        static GameObject Vehicle(string name, Vector3 size, bool wheels = true)
        {
            var v = Prefab(name, typeof(BCar2), typeof(Rigidbody), typeof(BoxCollider), typeof(AudioSource));
            Body(v, size);
            var car = v.GetComponent<BCar2>();
            car.lataria_carro = Part(v, "lataria_carro", Vector3.zero, typeof(MeshFilter), typeof(MeshRenderer));
            car.pos_camera_obj = Part(v, "pos_camera_obj", new Vector3(0, size.y + 2, size.z / 4));
            if (!wheels) return v;
            car.roda1 = Part(v, "roda1", new Vector3(0, 1, size.z / 3), typeof(WheelCollider));
            car.roda2 = Part(v, "roda2", new Vector3(0, 1, -size.z / 3), typeof(WheelCollider));
            return v;
        }

        /// <summary>A vehicle's solid box with its pivot at the bottom, as path mode keeps the pivot 0.5 over the ground.</summary>
        static void Body(GameObject v, Vector3 size)
        {
            var box = v.GetComponent<BoxCollider>();
            box.size = size;
            box.center = new Vector3(0, size.y / 2, 0);
        }

        /// <summary>The coupling junta_tras at the rear (z) of a train or wagon: a body the next wagon hinges to.</summary>
        static GameObject Coupling(GameObject v, float z) => Part(v, "junta_tras", new Vector3(0, 3, z), typeof(Rigidbody), typeof(MeshFilter), typeof(MeshRenderer));

        /// <summary>A child part of a prefab at a local position.</summary>
        static GameObject Part(GameObject parent, string name, Vector3 pos, params Type[] components)
        {
            var p = UnityEngine.Engine.NewPrefab(name, parent.transform);
            foreach (var t in components) p.AddComponent(t);
            p.transform.localPosition = pos;
            return p;
        }

        /// <summary>A blank prefab named after its field.</summary>
        static GameObject Blank(string name) => Prefab(name);

        /// <summary>A model prefab named after its field: a mesh and a renderer, nothing else.</summary>
        static GameObject Visual(string name) => Prefab(name, typeof(MeshFilter), typeof(MeshRenderer));

        /// <summary>Sets each named GameObject field of a script that is still empty to a new prefab.</summary>
        static void Prefabs(Component c, Func<string, GameObject> make, params string[] fields)
        {
            foreach (var f in fields)
            {
                var fi = c.GetType().GetField(f) ?? throw new ArgumentException(c.GetType().Name + " has no field " + f);
                if (fi.GetValue(c) == null) fi.SetValue(c, make(f));
            }
        }
    }
}
