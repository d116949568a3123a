// Stand-in for the Unity engine's immediate-mode GUI (GUI, GUIContent, GUIStyle, GUISkin, Event).
// OnGUI runs once per input event of the frame (mouse down/up, key down, scroll) and once as the
// repaint pass, which records every control drawn for the host's `screen` command. Nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Imitates Unity's immediate-mode GUI without layout, fonts or drawing. Style arguments are
    /// accepted but ignored. Text size comes from character count. Controls react only to mouse
    /// hits, to a single focused text field, and to the scroll wheel. Each repaint pass replaces
    /// the list of recorded controls.
    /// </summary>
    public enum EventType { MouseDown = 0, MouseUp = 1, MouseMove = 2, MouseDrag = 3, KeyDown = 4, KeyUp = 5, ScrollWheel = 6, Repaint = 7, Layout = 8, Used = 12, Ignore = 11 }
    public enum ScaleMode { StretchToFill, ScaleAndCrop, ScaleToFit }
    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
    public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }
    public enum ImagePosition { ImageLeft, ImageAbove, ImageOnly, TextOnly }

    public class Event
    {
        public static Event current { get; internal set; }
        public EventType type;
        public Vector2 mousePosition;
        public Vector2 delta;
        public int button;
        public int clickCount;
        public KeyCode keyCode;
        public char character;
        public bool shift, control, alt;
        public bool isMouse => type == EventType.MouseDown || type == EventType.MouseUp || type == EventType.MouseDrag;
        public bool isKey => type == EventType.KeyDown || type == EventType.KeyUp;
        public void Use() { type = EventType.Used; }
    }

    public class GUIContent
    {
        public string text = "";
        public Texture image;
        public string tooltip = "";
        public GUIContent() { }
        public GUIContent(string text) { this.text = text; }
        public GUIContent(Texture image) { this.image = image; }
        public GUIContent(string text, Texture image) { this.text = text; this.image = image; }
        public GUIContent(string text, string tooltip) { this.text = text; this.tooltip = tooltip; }
        public GUIContent(Texture image, string tooltip) { this.image = image; this.tooltip = tooltip; }
        public GUIContent(string text, Texture image, string tooltip) { this.text = text; this.image = image; this.tooltip = tooltip; }
        public static GUIContent none => new GUIContent();
    }

    public class GUIStyleState
    {
        public Color textColor = Color.black;
        public Texture2D background;
    }

    public class RectOffset
    {
        public int left, right, top, bottom;
        public RectOffset() { }
        public RectOffset(int l, int r, int t, int b) { left = l; right = r; top = t; bottom = b; }
    }

    public class GUIStyle
    {
        public string name = "";
        public GUIStyleState normal = new GUIStyleState(), hover = new GUIStyleState(), active = new GUIStyleState(), focused = new GUIStyleState();
        public GUIStyleState onNormal = new GUIStyleState(), onHover = new GUIStyleState(), onActive = new GUIStyleState(), onFocused = new GUIStyleState();
        public Font font;
        public int fontSize;
        public FontStyle fontStyle;
        public TextAnchor alignment;
        public bool wordWrap;
        public bool richText = true;
        public ImagePosition imagePosition;
        public Vector2 contentOffset;
        public float fixedWidth, fixedHeight;
        public bool stretchWidth, stretchHeight;
        public RectOffset border = new RectOffset(), margin = new RectOffset(), padding = new RectOffset(), overflow = new RectOffset();
        public GUIStyle() { }
        /// <summary>
        /// Unity's copy constructor copies every setting and gives the copy its own states. This
        /// one copies seven fields and shares the original's normal state object, so changing
        /// copy.normal.textColor changes the original too.
        /// </summary>
        public GUIStyle(GUIStyle other) { if (other != null) { name = other.name; font = other.font; fontSize = other.fontSize; fontStyle = other.fontStyle; alignment = other.alignment; wordWrap = other.wordWrap; normal = other.normal; } }
        public GUIStyle(string name) { this.name = name; }
        public static implicit operator GUIStyle(string name) => GUI.skin.GetStyle(name);
        public static GUIStyle none => new GUIStyle();
        /// <summary>
        /// Unity measures with the style's font. This stub counts 8 pixels per character and
        /// returns a height of 20. For example, "Play" gives 32 by 20.
        /// </summary>
        public Vector2 CalcSize(GUIContent c) => new Vector2((c?.text?.Length ?? 0) * 8, 20);
        /// <summary>
        /// A fixed 20-pixel line per wrapped width of 8-pixel characters. With 50 characters and
        /// width 100: 400 / 100 = 4, giving 20 * 5 = 100.
        /// </summary>
        public float CalcHeight(GUIContent c, float width) => 20 * (1 + (c?.text?.Length ?? 0) * 8 / Math.Max(1, (int)width));
    }

    public class GUISettings { public Color cursorColor = Color.white; public float cursorFlashSpeed = 1; public bool doubleClickSelectsWord = true; }

    public class GUISkin : ScriptableObject
    {
        public Font font;
        public GUIStyle box = new GUIStyle("box"), button = new GUIStyle("button"), label = new GUIStyle("label"), textField = new GUIStyle("textfield"),
            textArea = new GUIStyle("textarea"), toggle = new GUIStyle("toggle"), window = new GUIStyle("window"),
            horizontalSlider = new GUIStyle("horizontalslider"), horizontalSliderThumb = new GUIStyle("horizontalsliderthumb"),
            verticalSlider = new GUIStyle("verticalslider"), verticalSliderThumb = new GUIStyle("verticalsliderthumb"),
            horizontalScrollbar = new GUIStyle("horizontalscrollbar"), verticalScrollbar = new GUIStyle("verticalscrollbar"), scrollView = new GUIStyle("scrollview");
        public GUIStyle[] customStyles = new GUIStyle[0];
        public GUISettings settings = new GUISettings();
        public GUIStyle GetStyle(string name) => FindStyle(name) ?? new GUIStyle(name);
        public GUIStyle FindStyle(string name)
        {
            // Unity's FindStyle knows every built-in style. This one searches only the first nine
            // fields and customStyles. Names such as "verticalslider" or "scrollview" are not
            // found, and GetStyle returns a fresh empty style for them.
            foreach (var s in new[] { box, button, label, textField, textArea, toggle, window, horizontalSlider, horizontalSliderThumb }.Concat(customStyles))
                if (s != null && string.Equals(s.name, name, StringComparison.OrdinalIgnoreCase)) return s;
            return null;
        }
    }

    /// <summary>One control drawn in the last repaint pass (for the host's `screen` command).</summary>
    public class GuiControl
    {
        public string Kind, Text, Tooltip, Texture, Owner;
        public Rect Rect;
        public override string ToString()
            => $"{Kind} [{Rect.x:0},{Rect.y:0} {Rect.width:0}x{Rect.height:0}]"
             + (string.IsNullOrEmpty(Text) ? "" : " \"" + Text.Replace("\n", "\\n") + "\"")
             + (string.IsNullOrEmpty(Tooltip) ? "" : " tip=\"" + Tooltip.Replace("\n", "\\n") + "\"")
             + (string.IsNullOrEmpty(Texture) ? "" : " tex=" + Texture)
             + " (" + Owner + ")";
    }

    public static class GUI
    {
        static readonly GUISkin defaultSkin = new GUISkin { name = "default" };
        static GUISkin _skin;
        public static GUISkin skin { get => _skin ?? defaultSkin; set => _skin = value; }
        public static Color color = Color.white, backgroundColor = Color.white, contentColor = Color.white;
        public static bool enabled = true, changed;
        public static int depth;
        public static string tooltip = "";

        /// <summary>The controls drawn in the last repaint pass, back to front.</summary>
        public static List<GuiControl> Controls { get; private set; } = new List<GuiControl>();
        static List<GuiControl> recording;
        static string owner;
        static (string kind, Rect rect)? hot;
        static Rect? focus;
        static readonly Stack<(Vector2 offset, Rect clip)> views = new Stack<(Vector2, Rect)>();
        static readonly Dictionary<MonoBehaviour, int> depths = new Dictionary<MonoBehaviour, int>();

        internal static void Reset() { Controls = new List<GuiControl>(); hot = null; focus = null; views.Clear(); depths.Clear(); }

        internal static void RunPasses(MonoBehaviour[] scripts)
        {
            // input passes front to back (lower depth first), then the repaint pass back to front
            var front = scripts.OrderBy(s => depths.TryGetValue(s, out int d) ? d : 0).ToArray();
            foreach (var e in Input.events.ToArray())
            {
                foreach (var s in front) { var copy = e; Pass(s, copy); }
                if (e.type == EventType.MouseUp) hot = null;
            }
            recording = new List<GuiControl>();
            foreach (var s in front.Reverse()) Pass(s, new Event { type = EventType.Repaint, mousePosition = Input.GuiMouse });
            Controls = recording;
            recording = null;
            Event.current = null;
        }

        static void Pass(MonoBehaviour s, Event e)
        {
            if (s.destroyed || !s.enabled || !s.gameObject.active) return;
            Event.current = e;
            _skin = null; color = backgroundColor = contentColor = Color.white; enabled = true; changed = false; tooltip = ""; depth = 0;
            views.Clear();
            owner = s.GetType().Name;
            Engine.Call(s, "OnGUI");
            depths[s] = depth;
        }

        static Vector2 Offset => views.Count > 0 ? views.Peek().offset : Vector2.zero;
        static Rect Screen(Rect r) => new Rect(r.x + Offset.x, r.y + Offset.y, r.width, r.height);
        static bool Over(Rect r)
        {
            var m = Event.current?.mousePosition ?? Input.GuiMouse;
            if (views.Count > 0 && !views.Peek().clip.Contains(m)) return false;
            return Screen(r).Contains(m);
        }

        static void Record(string kind, Rect r, GUIContent c)
        {
            if (Event.current == null) return;
            if (c != null && !string.IsNullOrEmpty(c.tooltip) && Over(r)) tooltip = c.tooltip;
            if (recording == null || Event.current.type != EventType.Repaint) return;
            recording.Add(new GuiControl { Kind = kind, Rect = Screen(r), Text = c?.text, Tooltip = c?.tooltip, Texture = c?.image ? c.image.name : null, Owner = owner });
        }

        static GUIContent C(string t) => new GUIContent(t ?? "");
        static GUIContent C(Texture t) => new GUIContent(t);

        public static void Label(Rect r, string t) => Record("Label", r, C(t));
        public static void Label(Rect r, Texture t) => Record("Label", r, C(t));
        public static void Label(Rect r, GUIContent c) => Record("Label", r, c);
        /// <summary>
        /// Unity draws with the given style. Every style argument here is dropped.
        /// </summary>
        public static void Label(Rect r, string t, GUIStyle s) => Label(r, t);
        public static void Label(Rect r, Texture t, GUIStyle s) => Label(r, t);
        public static void Label(Rect r, GUIContent c, GUIStyle s) => Label(r, c);
        public static void Box(Rect r, string t) => Record("Box", r, C(t));
        public static void Box(Rect r, Texture t) => Record("Box", r, C(t));
        public static void Box(Rect r, GUIContent c) => Record("Box", r, c);
        public static void Box(Rect r, string t, GUIStyle s) => Box(r, t);
        public static void Box(Rect r, Texture t, GUIStyle s) => Box(r, t);
        public static void Box(Rect r, GUIContent c, GUIStyle s) => Box(r, c);
        public static void DrawTexture(Rect r, Texture t) { if (t) Record("Texture", r, C(t)); }
        public static void DrawTexture(Rect r, Texture t, ScaleMode m) => DrawTexture(r, t);
        public static void DrawTexture(Rect r, Texture t, ScaleMode m, bool alpha) => DrawTexture(r, t);
        public static void DrawTexture(Rect r, Texture t, ScaleMode m, bool alpha, float aspect) => DrawTexture(r, t);

        public static bool Button(Rect r, string t) => DoButton(r, C(t));
        public static bool Button(Rect r, Texture t) => DoButton(r, C(t));
        public static bool Button(Rect r, GUIContent c) => DoButton(r, c);
        public static bool Button(Rect r, string t, GUIStyle s) => DoButton(r, C(t));
        public static bool Button(Rect r, Texture t, GUIStyle s) => DoButton(r, C(t));
        public static bool Button(Rect r, GUIContent c, GUIStyle s) => DoButton(r, c);
        /// <summary>
        /// Unity repeats only while this button is held. Here a hot button with the same rect also
        /// counts. That match is by rect alone, so a hot slider in the same rect counts too.
        /// </summary>
        public static bool RepeatButton(Rect r, string t) => DoButton(r, C(t)) || hot?.rect == Screen(r);
        public static bool RepeatButton(Rect r, Texture t) => DoButton(r, C(t)) || hot?.rect == Screen(r);

        static bool DoButton(Rect r, GUIContent c)
        {
            Record("Button", r, c);
            var e = Event.current;
            if (e == null || !enabled) return false;
            if (e.type == EventType.MouseDown && Over(r)) { hot = ("Button", Screen(r)); e.Use(); }
            else if (e.type == EventType.MouseUp && hot == ("Button", Screen(r)))
            {
                hot = null; e.Use();
                if (Over(r)) return true;
            }
            return false;
        }

        public static bool Toggle(Rect r, bool value, string t) => Toggle(r, value, C(t));
        public static bool Toggle(Rect r, bool value, Texture t) => Toggle(r, value, C(t));
        public static bool Toggle(Rect r, bool value, GUIContent c) { if (!DoButton(r, c)) return value; changed = true; return !value; }
        public static bool Toggle(Rect r, bool value, string t, GUIStyle s) => Toggle(r, value, t);

        public static float HorizontalSlider(Rect r, float value, float left, float right) => Slider(r, value, left, right);
        public static float HorizontalSlider(Rect r, float value, float left, float right, GUIStyle slider, GUIStyle thumb) => Slider(r, value, left, right);
        static float Slider(Rect r, float value, float left, float right)
        {
            var e = Event.current;
            Record("Slider", r, C(value.ToString("0.###")));
            if (e == null || !enabled) return value;
            var sr = Screen(r);
            bool mine = hot == ("Slider", sr);
            if (e.type == EventType.MouseDown && Over(r)) { hot = ("Slider", sr); e.Use(); mine = true; }
            if (!mine || !(e.type == EventType.MouseDown || e.type == EventType.Repaint && Input.GetMouseButton(0) || e.type == EventType.MouseUp)) return value;
            if (e.type == EventType.MouseUp) { hot = null; e.Use(); }
            float t = Mathf.Clamp01((e.mousePosition.x - sr.x) / Math.Max(1f, sr.width));
            float v = left + (right - left) * t;
            if (v != value) changed = true;
            return v;
        }

        public static string TextField(Rect r, string text) => DoText(r, text, -1);
        public static string TextField(Rect r, string text, int max) => DoText(r, text, max);
        public static string TextField(Rect r, string text, GUIStyle s) => DoText(r, text, -1);
        public static string TextField(Rect r, string text, int max, GUIStyle s) => DoText(r, text, max);
        static string DoText(Rect r, string text, int max)
        {
            text = text ?? "";
            Record("TextField", r, C(text));
            var e = Event.current;
            if (e == null || !enabled) return text;
            if (e.type == EventType.MouseDown) { if (Over(r)) { focus = Screen(r); e.Use(); } else if (focus == Screen(r)) focus = null; }
            else if (e.type == EventType.KeyDown && focus == Screen(r))
            {
                // Unity keeps a cursor and selection. This stub only deletes from, or appends to,
                // the end of the text. Non-printing characters leave the text unchanged and the
                // event unused.
                if (e.keyCode == KeyCode.Backspace || e.character == '\b') { if (text.Length > 0) text = text.Substring(0, text.Length - 1); }
                else if (e.character >= ' ' && (max < 0 || text.Length < max)) text += e.character;
                else return text;
                changed = true; e.Use();
            }
            return text;
        }

        public static Vector2 BeginScrollView(Rect pos, Vector2 scroll, Rect view)
        {
            var e = Event.current;
            if (e != null && e.type == EventType.ScrollWheel && Over(pos))
            {
                // Unity draws scrollbars and scrolls by its own step. This stub moves 10 pixels
                // per wheel unit, only vertically, clamped to 0 through view height minus pos
                // height. Dragging is not handled.
                scroll.y = Mathf.Clamp(scroll.y + e.delta.y * 10, 0, Math.Max(0, view.height - pos.height));
                e.Use();
            }
            var sp = Screen(pos);
            views.Push((new Vector2(sp.x - scroll.x - view.x, sp.y - scroll.y - view.y), sp));
            return scroll;
        }
        /// <summary>
        /// The scrollbar flags are ignored.
        /// </summary>
        public static Vector2 BeginScrollView(Rect pos, Vector2 scroll, Rect view, bool h, bool v) => BeginScrollView(pos, scroll, view);
        public static void EndScrollView() { if (views.Count > 0) views.Pop(); }

        /// <summary>
        /// The group's clip limits only mouse hits. Controls outside it are still recorded in
        /// Controls.
        /// </summary>
        public static void BeginGroup(Rect r) { var sr = Screen(r); views.Push((new Vector2(sr.x, sr.y), sr)); }
        public static void EndGroup() => EndScrollView();
        /// <summary>
        /// Unity moves keyboard focus to the named control. This stub does nothing, so focus
        /// changes only by clicking a text field.
        /// </summary>
        public static void FocusControl(string name) { }
        public static void SetNextControlName(string name) { }
    }

    public static class GUIUtility
    {
        /// <summary>
        /// Unity sets these while a control is pressed or focused. No control in this stub writes
        /// them, so they stay at whatever value the game assigns.
        /// </summary>
        public static int hotControl;
        public static int keyboardControl;
    }
}
