// The host's frame loop and command reader (see the README for the commands).
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

namespace Player
{
    /// <summary>
    /// Runs the engine frame by frame and turns text command lines into simulated mouse, key and
    /// GUI input, printing what it finds to the given writer. Start resets the engine and loads
    /// scene 0 through Scenes.Build; Run then splits each line into a command and its arguments and
    /// dispatches it. Most input commands change the input state and then advance one frame so the
    /// scripts see the change. Frames stops early once Stopped turns true, and Run flushes the
    /// writer after every command.
    /// </summary>
    public class Host
    {
        /// <summary>The records server for BWeb (--scores URL).</summary>
        public static string ScoresUrl;
        /// <summary>The Steam stand-in's workshop folder (--workshop DIR).</summary>
        public static string WorkshopDir;
        readonly TextWriter output;
        /// <summary>
        /// True once the engine is asked to quit or a scene was requested that Scenes could not
        /// build (Unbuilt is set), which halts any further frames.
        /// </summary>
        public bool Stopped => UnityEngine.Engine.QuitRequested || Scenes.Unbuilt != null;

        public Host(TextWriter output) { this.output = output; }

        public void Start()
        {
            UnityEngine.Engine.Reset();
            Scenes.Unbuilt = null;
            // The builder is installed before LoadScene(0), so scene 0 is made by Scenes.Build.
            UnityEngine.Engine.SceneBuilder = Scenes.Build;
            UnityEngine.Engine.LoadScene(0);
        }

        public void Frames(int n)
        {
            // Checked before each frame, so "frames 10" after a quit runs no frames.
            for (int i = 0; i < n && !Stopped; i++) UnityEngine.Engine.Frame();
            if (Scenes.Unbuilt != null) output.WriteLine("scene " + Scenes.Unbuilt + " is not built by the player yet");
        }

        static float F(string s) => float.Parse(s, CultureInfo.InvariantCulture);

        /// <summary>
        /// Numeric names are refused here because Enum.TryParse also accepts numbers ("5" would
        /// become the KeyCode with value 5); those and unknown names go to Input.ToKey.
        /// </summary>
        static KeyCode Key(string name)
            => Enum.TryParse(name, true, out KeyCode k) && !int.TryParse(name, out _) ? k : Input.ToKey(name);

        /// <summary>Carries out one command line.</summary>
        public void Run(string line)
        {
            line = line.Trim();
            if (line.Length == 0 || line.StartsWith("#")) return;
            int sp = line.IndexOf(' ');
            // "mouse 10 20" gives cmd "mouse", arg "10 20" and a = ["10", "20"]; "type" and "gui"
            // use arg whole to keep its spaces.
            string cmd = sp < 0 ? line : line.Substring(0, sp), arg = sp < 0 ? "" : line.Substring(sp + 1);
            var a = arg.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            switch (cmd)
            {
                case "frames": Frames(int.Parse(a[0])); break;
                // Seconds become frames, rounded up: 0.05 s at a frame length of 0.02 gives
                // Ceiling(2.5) = 3 frames.
                case "wait": Frames((int)Math.Ceiling(F(a[0]) / UnityEngine.Time.FrameLength)); break;
                case "mouse": Input.MoveMouse(F(a[0]), F(a[1])); Frames(1); break;
                case "click": Click(a.Length > 0 ? int.Parse(a[0]) : 0); break;
                // Buttons are offsets from Mouse0, so "press 1" presses Mouse1.
                case "press": Input.Press(KeyCode.Mouse0 + int.Parse(a[0])); Frames(1); break;
                case "release": Input.Release(KeyCode.Mouse0 + int.Parse(a[0])); Frames(1); break;
                case "key": Input.Press(Key(a[0])); Frames(1); Input.Release(Key(a[0])); Frames(1); break;
                case "hold": Input.Press(Key(a[0])); Frames(1); break;
                case "up": Input.Release(Key(a[0])); Frames(1); break;
                case "type": Input.Type(arg); Frames(1); break;
                case "gui": Gui(arg); break;
                case "world": World(F(a[0]), F(a[1]), F(a[2])); break;
                case "screen": foreach (var c in GUI.Controls) output.WriteLine(c); break;
                case "objects": Objects(arg); break;
                case "level": output.WriteLine(Application.loadedLevel + " " + Application.loadedLevelName); break;
                default: output.WriteLine("unknown command: " + line); break;
            }
            // Flushed after each command so a reader sees its output before sending the next line.
            output.Flush();
        }

        void Click(int button)
        {
            Input.Press(KeyCode.Mouse0 + button); Frames(1);
            Input.Release(KeyCode.Mouse0 + button); Frames(1);
        }

        void Gui(string text)
        {
            // A control that takes clicks wins over a label with the same words (such as a tooltip drawn at the mouse).
            var found = GUI.Controls.Where(x => x.Text == text || x.Tooltip == text || x.Texture == text).ToList();
            var c = found.LastOrDefault(x => x.Kind != "Label" && x.Kind != "Texture" && x.Kind != "Box") ?? found.LastOrDefault();
            if (c == null) { output.WriteLine("gui: no control \"" + text + "\" on screen"); return; }
            Input.MoveMouse(c.Rect.x + c.Rect.width / 2, c.Rect.y + c.Rect.height / 2);
            Frames(1);   // the mouse rests over the control for a frame before it clicks, as a hand does
            Click(0);
        }

        void World(float x, float y, float z)
        {
            var cam = Camera.main;
            if (!cam) { output.WriteLine("world: no main camera"); return; }
            var p = cam.WorldToScreenPoint(new Vector3(x, y, z));
            // GUI rects count y from the top, screen points from the bottom, so the point is
            // flipped.
            Input.MoveMouse(p.x, Screen.height - p.y);
            Frames(1);
        }

        void Objects(string tag)
        {
            // Only active objects are listed; an empty tag lists every active object.
            foreach (var go in UnityEngine.Engine.AllObjects.Where(g => g.active && (tag == "" || g.tag == tag)))
            {
                var p = go.transform.position;
                output.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0} [{1}] ({2:0.##}, {3:0.##}, {4:0.##})", go.name, go.tag, p.x, p.y, p.z));
            }
        }
    }
}
