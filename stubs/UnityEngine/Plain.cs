// Stand-in for the Unity engine's rendering, sound, lighting and asset types: values are kept,
// nothing is drawn or played. Texture2D.EncodeToPNG writes a real (blank) PNG.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace UnityEngine
{
    public enum FogMode { Linear = 1, Exponential, ExponentialSquared }
    public enum CameraClearFlags { Skybox = 1, SolidColor = 2, Depth = 3, Nothing = 4 }
    public enum TextureFormat { Alpha8 = 1, ARGB4444, RGB24, RGBA32, ARGB32, RGB565 = 7 }
    public enum LightType { Spot, Directional, Point, Area }
    public enum LightShadows { None, Hard, Soft }
    public enum WrapMode { Once = 1, Loop = 2, PingPong = 4, Default = 0, ClampForever = 8 }
    public enum AnimationBlendMode { Blend, Additive }
    public enum AudioRolloffMode { Logarithmic, Linear, Custom }
    public enum AudioVelocityUpdateMode { Auto, Fixed, Dynamic }
    public enum FilterMode { Point, Bilinear, Trilinear }
    public enum TextureWrapMode { Repeat, Clamp }

    public class ScriptableObject : Object { }
    public class TextAsset : Object { public string text = ""; public byte[] bytes = new byte[0]; }
    public class Font : Object { }
    public class Mesh : Object { public Vector3[] vertices = new Vector3[0]; public Bounds bounds; }
    public class Shader : Object
    {
        /// <summary>
        /// Find in this stub returns a new shader with the given name for any name, unlike Unity,
        /// which returns null when no shader of that name exists.
        /// </summary>
        public static Shader Find(string name) => new Shader { name = name };
    }

    public class Texture : Object
    {
        public int width = 64, height = 64;
        public FilterMode filterMode;
        public TextureWrapMode wrapMode;
        public int anisoLevel;
    }

    public class Texture2D : Texture
    {
        Color[] pixels;
        public TextureFormat format = TextureFormat.ARGB32;
        public Texture2D(int w, int h) { width = w; height = h; pixels = new Color[w * h]; }
        public Texture2D(int w, int h, TextureFormat f, bool mip) : this(w, h) { format = f; }
        public void SetPixel(int x, int y, Color c) { if (x >= 0 && y >= 0 && x < width && y < height) pixels[y * width + x] = c; }
        /// <summary>
        /// Out-of-range coordinates give Color.clear in this stub, unlike Unity, which clamps or
        /// repeats them according to the texture's wrap mode.
        /// </summary>
        public Color GetPixel(int x, int y) => x >= 0 && y >= 0 && x < width && y < height ? pixels[y * width + x] : Color.clear;
        public Color[] GetPixels() => (Color[])pixels.Clone();
        public void SetPixels(Color[] c) { if (c.Length == pixels.Length) pixels = (Color[])c.Clone(); }
        /// <summary>Reads pixels from the screen: the stand-in draws nothing, so the screen is black.</summary>
        public void ReadPixels(Rect r, int dx, int dy)
        {
            for (int y = 0; y < (int)r.height; y++) for (int x = 0; x < (int)r.width; x++) SetPixel(dx + x, dy + y, new Color(0, 0, 0, 1));
        }
        public void Apply() { }
        public void Resize(int w, int h) { width = w; height = h; pixels = new Color[w * h]; }
        public byte[] EncodeToPNG() => Png.Encode(width, height, pixels);
    }

    public class RenderTexture : Texture
    {
        public static RenderTexture active;
        public RenderTexture(int w, int h, int depth) { width = w; height = h; }
        public void Create() { }
        public void Release() { }
    }

    public class MovieTexture : Texture
    {
        public bool isPlaying { get; private set; }
        public AudioClip audioClip;
        public bool loop;
        /// <summary>
        /// Play leaves isPlaying false in this stub, unlike Unity, where a movie that is playing
        /// reports true.
        /// </summary>
        public void Play() { isPlaying = false; }
        public void Stop() { isPlaying = false; }
        public void Pause() { isPlaying = false; }
    }

    public class Material : Object
    {
        public Color color = Color.white;
        public Shader shader;
        public Texture mainTexture;
        public Vector2 mainTextureOffset, mainTextureScale = new Vector2(1, 1);
        public int renderQueue;
        readonly Dictionary<string, object> props = new Dictionary<string, object>();
        public Material(Shader s) { shader = s; }
        public Material(Material m) { if (m != null) { color = m.color; shader = m.shader; mainTexture = m.mainTexture; name = m.name; } }
        /// <summary>
        /// The shader source string is ignored in this stub, unlike Unity, which builds the
        /// material's shader from it.
        /// </summary>
        public Material(string contents) { }
        public void SetColor(string p, Color c) { if (p == "_Color") color = c; props[p] = c; }
        public Color GetColor(string p) => p == "_Color" ? color : props.TryGetValue(p, out var v) ? (Color)v : Color.white;
        public void SetFloat(string p, float f) => props[p] = f;
        public float GetFloat(string p) => props.TryGetValue(p, out var v) ? (float)v : 0;
        public void SetTexture(string p, Texture t) => props[p] = t;
        public Texture GetTexture(string p) => props.TryGetValue(p, out var v) ? (Texture)v : null;
        /// <summary>
        /// The property name is ignored in this stub, so every call moves the main texture's
        /// offset, unlike Unity, which sets the named texture property's offset.
        /// </summary>
        public void SetTextureOffset(string p, Vector2 o) => mainTextureOffset = o;
        /// <summary>
        /// As with the offset, the property name is ignored and only the main texture's scale
        /// changes, unlike Unity, which sets the named property's scale.
        /// </summary>
        public void SetTextureScale(string p, Vector2 s) => mainTextureScale = s;
        /// <summary>
        /// Every property name is reported present in this stub, unlike Unity, which returns false
        /// for properties the material's shader lacks.
        /// </summary>
        public bool HasProperty(string p) => true;
    }

    public class Renderer : Component
    {
        Material[] mats = { new Material((Shader)null) { name = "Default-Diffuse" } };
        [NonSerialized] bool own;
        public bool enabled = true;
        public bool castShadows = true, receiveShadows = true;
        public int lightmapIndex = -1;
        public Vector4 lightmapTilingOffset;
        /// <summary>
        /// Visibility here only means enabled on an active object, unlike Unity, where it is true
        /// only while some camera sees the renderer.
        /// </summary>
        public bool isVisible => enabled && gameObject.active;
        /// <summary>This renderer's own copy of its material, made on first use (as the engine does).</summary>
        public Material material
        {
            get { if (!own) { mats[0] = new Material(mats[0]) { name = mats[0].name + " (Instance)" }; own = true; } return mats[0]; }
            set { mats[0] = value; own = true; }
        }
        public Material sharedMaterial { get => mats[0]; set => mats[0] = value; }
        public Material[] materials { get => mats; set => mats = value; }
        public Material[] sharedMaterials { get => mats; set => mats = value; }
        /// <summary>
        /// The bounds here are centred on the transform and sized by its lossy scale, unlike Unity,
        /// which gives the world-space box around the rendered mesh.
        /// </summary>
        public Bounds bounds => new Bounds(transform.position, transform.lossyScale);
    }
    public class MeshRenderer : Renderer { }
    public class SkinnedMeshRenderer : Renderer { }
    public class MeshFilter : Component { public Mesh mesh = new Mesh(), sharedMesh; }
    public class LineRenderer : Renderer
    {
        public readonly List<Vector3> points = new List<Vector3> { Vector3.zero, Vector3.zero };
        public bool useWorldSpace = true;
        public void SetVertexCount(int n) { while (points.Count < n) points.Add(Vector3.zero); while (points.Count > n) points.RemoveAt(points.Count - 1); }
        public void SetPosition(int i, Vector3 p) { if (i >= 0 && i < points.Count) points[i] = p; }
        public void SetWidth(float a, float b) { }
        public void SetColors(Color a, Color b) { }
    }

    public class Light : Behaviour
    {
        public Color color = Color.white;
        public float intensity = 1, range = 10, spotAngle = 30, shadowStrength = 1;
        public LightType type = LightType.Directional;
        public LightShadows shadows;
    }

    public class Skybox : Behaviour { public Material material; }
    public class Projector : Behaviour { public Material material; }
    public class LensFlare : Behaviour { public float brightness = 1; public Color color = Color.white; }
    public class Flare : Object { }
    public class ParticleEmitter : Component { public bool emit; public float minEmission, maxEmission, minSize, maxSize; }
    public class ParticleRenderer : Renderer { }
    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        public float emissionRate; public bool enableEmission = true; public bool loop; public float startSize, startSpeed;
        public void Play() { isPlaying = true; } public void Stop() { isPlaying = false; } public void Clear() { } public void Emit(int n) { }
    }

    public class AudioClip : Object { public float length = 1; }
    public class AudioListener : Behaviour
    {
        public static float volume = 1;
        public static bool pause;
    }
    /// <summary>Keeps what it is told; a clip "plays" for its length in game time.</summary>
    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1, pitch = 1, minDistance = 1, maxDistance = 500, panLevel = 1, pan, dopplerLevel = 1, spread;
        public bool loop, mute, playOnAwake = true, ignoreListenerVolume, ignoreListenerPause;
        public int priority = 128;
        public AudioRolloffMode rolloffMode;
        public AudioVelocityUpdateMode velocityUpdateMode;
        float endTime = -1;
        public float time;
        public bool isPlaying => endTime >= 0 && (loop || Time.time < endTime) && !paused;
        bool paused;
        public void Play() { endTime = Time.time + (clip ? clip.length / Math.Max(0.01f, Math.Abs(pitch)) : 0); paused = false; }
        public void Play(ulong delay) => Play();
        public void Stop() { endTime = -1; paused = false; }
        public void Pause() { paused = true; }
        public void PlayOneShot(AudioClip c) { }
        public void PlayOneShot(AudioClip c, float v) { }
        public static void PlayClipAtPoint(AudioClip c, Vector3 p) { }
        public static void PlayClipAtPoint(AudioClip c, Vector3 p, float v) { }
    }

    public class AnimationState
    {
        public float speed = 1, time, weight, length = 1, normalizedTime;
        public bool enabled;
        public WrapMode wrapMode;
        public string name = "";
    }
    public class Animation : Behaviour, IEnumerable
    {
        readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
        public AnimationClip clip;
        public bool playAutomatically = true, animatePhysics;
        public WrapMode wrapMode;
        public bool isPlaying { get; private set; }
        public AnimationState this[string n] { get { if (!states.TryGetValue(n, out var s)) states[n] = s = new AnimationState { name = n }; return s; } }
        public bool Play() { isPlaying = true; return true; }
        public bool Play(string n) { this[n].enabled = true; isPlaying = true; return true; }
        public void CrossFade(string n) => Play(n);
        public void CrossFade(string n, float t) => Play(n);
        public void Stop() { isPlaying = false; }
        public void Stop(string n) { this[n].enabled = false; isPlaying = false; }
        public bool IsPlaying(string n) => isPlaying && this[n].enabled;
        public IEnumerator GetEnumerator() => states.Values.GetEnumerator();
    }
    public class AnimationClip : Object { public float length = 1; }

    public class GUIElement : Behaviour { }
    public class GUITexture : GUIElement
    {
        public Texture texture;
        public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
        public Rect pixelInset;
    }
    public class GUIText : GUIElement
    {
        public string text = "";
        public Material material = new Material((Shader)null);
        public Font font;
        public int fontSize;
        public Vector2 pixelOffset;
    }

    public static class RenderSettings
    {
        public static bool fog;
        public static Color fogColor = Color.gray, ambientLight = new Color(0.2f, 0.2f, 0.2f, 1);
        public static float fogDensity = 0.01f, fogStartDistance, fogEndDistance = 300, haloStrength, flareStrength;
        public static FogMode fogMode = FogMode.ExponentialSquared;
        public static Material skybox;
    }

    public static class QualitySettings
    {
        static int level = 3;
        public static float shadowDistance = 150;
        public static int pixelLightCount = 2, antiAliasing, vSyncCount;
        public static int GetQualityLevel() => level;
        public static void SetQualityLevel(int l) => level = l;
        public static void SetQualityLevel(int l, bool expensive) => level = l;
        public static string[] names => new[] { "Fastest", "Fast", "Simple", "Good", "Beautiful", "Fantastic" };
    }

    public class LightmapData { public Texture2D lightmapFar, lightmapNear; }
    public static class LightmapSettings { public static LightmapData[] lightmaps = new LightmapData[0]; }

    /// <summary>Writes a real PNG file: the stand-in renders nothing, so pictures are blank.</summary>
    internal static class Png
    {
        public static void Write(string file, int w, int h, Color fill)
        {
            var px = new Color[w * h];
            for (int i = 0; i < px.Length; i++) px[i] = fill;
            File.WriteAllBytes(file, Encode(w, h, px));
        }

        public static byte[] Encode(int w, int h, Color[] px)
        {
            var raw = new MemoryStream();
            for (int y = h - 1; y >= 0; y--)
            {
                raw.WriteByte(0);
                for (int x = 0; x < w; x++)
                {
                    var c = px[y * w + x];
                    raw.WriteByte(B(c.r)); raw.WriteByte(B(c.g)); raw.WriteByte(B(c.b)); raw.WriteByte(B(c.a));
                }
            }
            var data = raw.ToArray();
            var z = new MemoryStream();
            z.WriteByte(0x78); z.WriteByte(0x9C);
            using (var d = new DeflateStream(z, CompressionLevel.Optimal, true)) d.Write(data, 0, data.Length);
            uint a = 1, b = 0;
            foreach (var v in data) { a = (a + v) % 65521; b = (b + a) % 65521; }
            WriteBE(z, (b << 16) | a);
            var png = new MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
            var ihdr = new MemoryStream();
            WriteBE(ihdr, (uint)w); WriteBE(ihdr, (uint)h);
            ihdr.Write(new byte[] { 8, 6, 0, 0, 0 }, 0, 5);
            Chunk(png, "IHDR", ihdr.ToArray());
            Chunk(png, "IDAT", z.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }
        static byte B(float f) => (byte)Mathf.Clamp(Mathf.RoundToInt(f * 255), 0, 255);
        static void WriteBE(Stream s, uint v) { s.WriteByte((byte)(v >> 24)); s.WriteByte((byte)(v >> 16)); s.WriteByte((byte)(v >> 8)); s.WriteByte((byte)v); }
        static void Chunk(Stream s, string type, byte[] data)
        {
            WriteBE(s, (uint)data.Length);
            var td = Encoding.ASCII.GetBytes(type);
            s.Write(td, 0, 4); s.Write(data, 0, data.Length);
            uint crc = 0xFFFFFFFF;
            foreach (var b in td) crc = Crc(crc, b);
            foreach (var b in data) crc = Crc(crc, b);
            WriteBE(s, crc ^ 0xFFFFFFFF);
        }
        static uint Crc(uint c, byte b)
        {
            c ^= b;
            for (int k = 0; k < 8; k++) c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
            return c;
        }
    }
}
