// The host's scenes, built in code from what the game's scripts look up (names, tags, layers,
// inspector arrays, prefabs). Missing art is a blank placeholder named after its field.
using System;
using System.Reflection;
using UnityEngine;

namespace Player
{
    public static partial class Scenes
    {
        /// <summary>The index of a scene asked for that the player does not build yet.</summary>
        public static int? Unbuilt;

        public static string Build(int index)
        {
            Application.sceneIndex["Terreno01"] = 49;
            switch (index)
            {
                case 0: return Launcher();
                case int n when n >= 1 && n <= 48: return Level(n);
                case 49: return Editor();
                default: Unbuilt = index; return "";
            }
        }

        /// <summary>A new scene object with its components; each game script gets its art placeholders.</summary>
        public static GameObject Obj(string name, params Type[] components)
        {
            var go = new GameObject(name);
            foreach (var t in components) Art.Fill(go.AddComponent(t));
            return go;
        }

        /// <summary>A prefab (out of the scene until instantiated) with its components.</summary>
        public static GameObject Prefab(string name, params Type[] components)
        {
            var go = UnityEngine.Engine.NewPrefab(name);
            foreach (var t in components) Art.Fill(go.AddComponent(t));
            return go;
        }

        /// <summary>The game's data object; its levels open through BStart's start branch (iniciar_jogo), in game mode 1 (material limits).</summary>
        public static void Dados()
        {
            var dados = Obj("Dados", typeof(BDados)).GetComponent<BDados>();
            dados.iniciar_jogo = 1;
            dados.modo_jogo = 1;
        }

        /// <summary>The Steam stand-in, its workshop in the folder the player was given (--workshop DIR).</summary>
        public static void Steam()
        {
            var steam = Obj("1_Steam", typeof(Steamworks)).GetComponent<Steamworks>();
            if (Host.WorkshopDir != null) steam.pasta_workshop = Host.WorkshopDir;
        }

        /// <summary>The text object: the ten language tables, English first.</summary>
        public static GameObject Texts(GameObject go)
        {
            foreach (var t in new[] { typeof(BTextENG), typeof(BTextENG2), typeof(BTextBRA), typeof(BTextGER), typeof(BTextFRA),
                                      typeof(BTextITA), typeof(BTextPOL), typeof(BTextRUS), typeof(BTextSPA), typeof(BTextJAP) })
                Art.Fill(go.AddComponent(t));
            return go;
        }

        /// <summary>Scene 0, the launcher: settings, language, Start and Exit.</summary>
        static string Launcher()
        {
            Dados();   // BDados names itself "1_Dados" in its Start, before BSet looks for it
            var cam = Obj("Main Camera", typeof(Camera), typeof(AudioListener));
            cam.tag = "MainCamera";
            Obj("Fade1", typeof(GUITexture));
            Texts(new GameObject("1_Textos"));
            var menu = Obj("Menu-start", typeof(GUITexture), typeof(AudioSource), typeof(BSet), typeof(BIdiomas));
            var set = menu.GetComponent<BSet>();
            foreach (var f in new[] { "tela1", "tela2", "tela3", "tela4", "tela_fundo" })
                typeof(BSet).GetField(f).SetValue(set, Obj(f, typeof(GUITexture)));
            set.som_obj = Obj("som_obj", typeof(AudioSource));
            set.musica_pre = Prefab("musica_pre", typeof(AudioSource), typeof(BMusica));
            set.reso = new string[10];
            set.reso_num = new int[10];
            set.res_x = new int[10];
            set.res_y = new int[10];
            Steam();
            return "Menu";
        }
    }

    /// <summary>Blank placeholders for the art a script's inspector would hold, named after their fields.</summary>
    public static class Art
    {
        public static Component Fill(Component c)
        {
            if (!(c is MonoBehaviour)) return c;
            foreach (var f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                if (f.GetValue(c) != null) continue;
                var t = f.FieldType;
                object v = null;
                if (t == typeof(Texture2D) || t == typeof(Texture)) v = new Texture2D(64, 64);
                else if (t == typeof(AudioClip)) v = new AudioClip { length = 120 };
                else if (t == typeof(GUISkin)) v = new GUISkin();
                else if (t == typeof(Material)) v = new Material((Shader)null);
                else if (t == typeof(MovieTexture)) v = new MovieTexture();
                else if (t == typeof(Font)) v = new Font();
                else if (t == typeof(TextAsset)) v = new TextAsset();
                else if (t == typeof(PhysicMaterial)) v = new PhysicMaterial();
                if (v is UnityEngine.Object o) { o.name = f.Name; f.SetValue(c, o); }
            }
            return c;
        }
    }
}
