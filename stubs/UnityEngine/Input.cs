// Stand-in for the Unity engine's input: keyboard, mouse and axes, fed by the host (player/) through
// its Press/Release/Key/Type/Scroll calls; each call also becomes an IMGUI event of that frame.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32, Plus = 43, Comma = 44, Minus = 45, Period = 46, Slash = 47,
        Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        Delete = 127,
        Keypad0 = 256, Keypad1, Keypad2, Keypad3, Keypad4, Keypad5, Keypad6, Keypad7, Keypad8, Keypad9,
        KeypadPeriod = 266, KeypadDivide, KeypadMultiply, KeypadMinus, KeypadPlus, KeypadEnter, KeypadEquals,
        UpArrow = 273, DownArrow, RightArrow, LeftArrow, Insert, Home, End, PageUp, PageDown,
        F1 = 282, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
        RightShift = 303, LeftShift, RightControl, LeftControl, RightAlt, LeftAlt,
        Mouse0 = 323, Mouse1, Mouse2,
    }

    public static class Input
    {
        static readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
        static Vector3 mouse, lastMouse;
        static float scroll;
        internal static readonly List<Event> events = new List<Event>();
        public static Vector3 mousePosition => mouse;
        public static string inputString { get; private set; } = "";

        public static bool GetKey(KeyCode k) => held.Contains(k);
        public static bool GetKeyDown(KeyCode k) => down.Contains(k);
        public static bool GetKeyUp(KeyCode k) => up.Contains(k);
        public static bool GetKey(string name) => GetKey(ToKey(name));
        public static bool GetKeyDown(string name) => GetKeyDown(ToKey(name));
        public static bool GetKeyUp(string name) => GetKeyUp(ToKey(name));
        public static bool GetMouseButton(int b) => held.Contains(KeyCode.Mouse0 + b);
        public static bool GetMouseButtonDown(int b) => down.Contains(KeyCode.Mouse0 + b);
        public static bool GetMouseButtonUp(int b) => up.Contains(KeyCode.Mouse0 + b);
        public static bool anyKey => held.Count > 0;
        public static bool anyKeyDown => down.Count > 0;

        public static float GetAxis(string axis)
        {
            switch (axis)
            {
                case "Mouse X": return (mouse.x - lastMouse.x) * 0.1f;
                case "Mouse Y": return (mouse.y - lastMouse.y) * 0.1f;
                case "Mouse ScrollWheel": return scroll;
                // The keyboard axes jump straight to -1, 0 or 1 here with no smoothing, and
                // GetAxisRaw below returns the same; in Unity, GetAxis eases toward these values
                // over several frames and only GetAxisRaw is unsmoothed.
                case "Horizontal": return (GetKey(KeyCode.RightArrow) || GetKey(KeyCode.D) ? 1 : 0) - (GetKey(KeyCode.LeftArrow) || GetKey(KeyCode.A) ? 1 : 0);
                case "Vertical": return (GetKey(KeyCode.UpArrow) || GetKey(KeyCode.W) ? 1 : 0) - (GetKey(KeyCode.DownArrow) || GetKey(KeyCode.S) ? 1 : 0);
                // An axis name not listed here yields 0 in this stub, whereas Unity throws an
                // ArgumentException for an axis that is not set up.
                default: return 0;
            }
        }
        public static float GetAxisRaw(string axis) => GetAxis(axis);

        /// <summary>A key by the engine's name ("u", "left shift", "space", "[+]", "f1", "up" ...).</summary>
        public static KeyCode ToKey(string name)
        {
            string n = name.ToLowerInvariant();
            if (n.Length == 1 && n[0] >= 'a' && n[0] <= 'z') return KeyCode.A + (n[0] - 'a');
            if (n.Length == 1 && n[0] >= '0' && n[0] <= '9') return KeyCode.Alpha0 + (n[0] - '0');
            switch (n)
            {
                case "left shift": return KeyCode.LeftShift;
                case "right shift": return KeyCode.RightShift;
                case "left ctrl": return KeyCode.LeftControl;
                case "right ctrl": return KeyCode.RightControl;
                case "up": return KeyCode.UpArrow;
                case "down": return KeyCode.DownArrow;
                case "left": return KeyCode.LeftArrow;
                case "right": return KeyCode.RightArrow;
                case "[+]": return KeyCode.KeypadPlus;
                case "[-]": return KeyCode.KeypadMinus;
                case "+": return KeyCode.Plus;
                case "-": return KeyCode.Minus;
                case "enter": return KeyCode.Return;
                case "page up": return KeyCode.PageUp;
                case "page down": return KeyCode.PageDown;
            }
            foreach (KeyCode k in Enum.GetValues(typeof(KeyCode)))
                if (k.ToString().ToLowerInvariant() == n.Replace(" ", "")) return k;
            throw new ArgumentException("Input Key named: " + name + " is unknown");
        }

        // ---- the host's side ----
        /// <summary>Moves the mouse to a point in GUI coordinates (origin top-left).</summary>
        public static void MoveMouse(float x, float y) => mouse = new Vector3(x, Screen.height - y, 0);
        public static void Press(KeyCode k)
        {
            if (!held.Add(k)) return;
            down.Add(k);
            var e = new Event { mousePosition = GuiMouse };
            // Every press gets a clickCount of 1, so double clicks never show in these events,
            // unlike Unity, which counts consecutive clicks.
            if (k >= KeyCode.Mouse0) { e.type = EventType.MouseDown; e.button = k - KeyCode.Mouse0; e.clickCount = 1; }
            else { e.type = EventType.KeyDown; e.keyCode = k; }
            events.Add(e);
        }
        public static void Release(KeyCode k)
        {
            if (!held.Remove(k)) return;
            up.Add(k);
            if (k >= KeyCode.Mouse0) events.Add(new Event { type = EventType.MouseUp, button = k - KeyCode.Mouse0, mousePosition = GuiMouse });
            else events.Add(new Event { type = EventType.KeyUp, keyCode = k, mousePosition = GuiMouse });
        }
        /// <summary>Types text: a key-down event carrying each character.</summary>
        public static void Type(string text)
        {
            inputString += text;
            foreach (char c in text) events.Add(new Event { type = EventType.KeyDown, character = c, mousePosition = GuiMouse });
        }
        public static void Scroll(float delta)
        {
            scroll += delta;
            events.Add(new Event { type = EventType.ScrollWheel, delta = new Vector2(0, -delta * 3), mousePosition = GuiMouse });
        }
        internal static Vector2 GuiMouse => new Vector2(mouse.x, Screen.height - mouse.y);

        internal static void EndFrame()
        {
            down.Clear(); up.Clear(); events.Clear(); inputString = ""; scroll = 0; lastMouse = mouse;
        }
        internal static void Reset() { held.Clear(); EndFrame(); mouse = lastMouse = Vector3.zero; }
    }
}
