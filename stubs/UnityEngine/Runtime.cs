// Stand-in for the Unity engine's Time, Application, Screen, Debug, yield instructions and WWW.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public enum RuntimePlatform { OSXEditor, OSXPlayer, WindowsPlayer, OSXWebPlayer, OSXDashboardPlayer, WindowsWebPlayer, WindowsEditor, IPhonePlayer, LinuxPlayer = 13 }

    public static class Time
    {
        /// <summary>One frame is 1/50 s of game time, scaled by timeScale.</summary>
        public const float FrameLength = 0.02f;
        public static float time { get; private set; }
        /// <summary>The frame's scaled delta; fixedDeltaTime during FixedUpdate.</summary>
        public static float deltaTime { get; internal set; }
        public static float timeScale = 1f;
        public static float fixedDeltaTime = 0.02f;
        public static float realtimeSinceStartup { get; private set; }
        public static float timeSinceLevelLoad => time;
        public static int frameCount => Engine.FrameCount;
        public static float smoothDeltaTime => deltaTime;
        /// <summary>
        /// realtimeSinceStartup grows by one fixed frame length per frame, ignoring timeScale,
        /// unlike Unity, which measures wall-clock time.
        /// </summary>
        internal static void Advance() { deltaTime = FrameLength * timeScale; time += deltaTime; realtimeSinceStartup += FrameLength; }
        internal static void Reset() { time = 0; deltaTime = 0; timeScale = 1; fixedDeltaTime = 0.02f; realtimeSinceStartup = 0; }
    }

    public static class Application
    {
        internal static int pendingLevel = -1;
        public static int loadedLevel { get; internal set; }
        public static string loadedLevelName { get; internal set; } = "";
        public static bool isLoadingLevel { get; internal set; }
        public static RuntimePlatform platform => RuntimePlatform.LinuxPlayer;
        public static string dataPath => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
        public static bool isEditor => false;
        public static bool isPlaying => true;
        public static int levelCount = 50;
        /// <summary>Scene names by build index, as the host registers them (for LoadLevel(string)).</summary>
        public static readonly System.Collections.Generic.Dictionary<string, int> sceneIndex = new System.Collections.Generic.Dictionary<string, int>();
        public static void LoadLevel(int index) { pendingLevel = index; isLoadingLevel = true; }
        public static void LoadLevel(string name)
        {
            // An unknown scene name throws here, unlike Unity, which logs an error and loads
            // nothing.
            if (!sceneIndex.TryGetValue(name, out int i)) throw new ArgumentException("Scene '" + name + "' is not in the build");
            LoadLevel(i);
        }
        public static void Quit() => Engine.Quit();
        public static void CaptureScreenshot(string file) => Png.Write(file, Screen.width, Screen.height, new Color(0, 0, 0, 1));
        /// <summary>
        /// The URL is only logged in this stub, unlike Unity, which opens it.
        /// </summary>
        public static void OpenURL(string url) => Debug.Log("OpenURL " + url);
        internal static void Reset() { pendingLevel = -1; loadedLevel = 0; loadedLevelName = ""; isLoadingLevel = false; }
    }

    public struct Resolution
    {
        public int width, height, refreshRate;
    }

    public static class Screen
    {
        public static int width { get; private set; } = 1024;
        public static int height { get; private set; } = 768;
        public static bool fullScreen;
        public static bool showCursor = true;
        public static bool lockCursor;
        public static Resolution currentResolution => new Resolution { width = width, height = height, refreshRate = 60 };
        public static Resolution[] resolutions => new[]
        {
            new Resolution { width = 800, height = 600, refreshRate = 60 },
            new Resolution { width = 1024, height = 768, refreshRate = 60 },
            new Resolution { width = 1280, height = 720, refreshRate = 60 },
            new Resolution { width = 1280, height = 1024, refreshRate = 60 },
            new Resolution { width = 1920, height = 1080, refreshRate = 60 },
        };
        public static void SetResolution(int w, int h, bool full) { width = w; height = h; fullScreen = full; }
        public static void SetResolution(int w, int h, bool full, int rate) => SetResolution(w, h, full);
        internal static void Reset() { width = 1024; height = 768; fullScreen = false; showCursor = true; }
    }

    public static class Debug
    {
        public static bool Quiet;
        public static void Log(object m) { if (!Quiet) Console.Error.WriteLine(m); }
        public static void Log(object m, Object context) => Log(m);
        public static void LogWarning(object m) => Log("Warning: " + m);
        public static void LogWarning(object m, Object context) => LogWarning(m);
        public static void LogError(object m) => Console.Error.WriteLine("Error: " + m);
        public static void LogError(object m, Object context) => LogError(m);
        public static void Break() { }
        public static void DrawLine(Vector3 a, Vector3 b) { }
        public static void DrawLine(Vector3 a, Vector3 b, Color c) { }
        public static void DrawRay(Vector3 a, Vector3 d) { }
        public static void DrawRay(Vector3 a, Vector3 d, Color c) { }
    }

    public class YieldInstruction { }
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
    public sealed class WaitForFixedUpdate : YieldInstruction { }
    public sealed class WaitForEndOfFrame : YieldInstruction { }

    /// <summary>A real HTTP GET; a coroutine that yields it waits until it is done.</summary>
    public class WWW : IDisposable
    {
        readonly Task task;
        byte[] data = new byte[0];
        string err;
        public string url { get; }
        public WWW(string url)
        {
            this.url = url;
            task = Task.Run(() =>
            {
                try { using (var wc = new WebClient()) data = wc.DownloadData(url); }
                catch (Exception e) { err = e.Message; }
            });
        }
        /// <summary>While the GET is pending, each look lets one frame's real length pass, so the answer
        /// comes after as many frames as it takes in real time (the host runs frames faster).</summary>
        public bool isDone => task.Wait((int)(Time.FrameLength * 1000));
        public string error { get { task.Wait(); return err; } }
        public byte[] bytes { get { task.Wait(); return data; } }
        public string text { get { task.Wait(); return Encoding.UTF8.GetString(data); } }
        /// <summary>
        /// Progress is only 0 or 1 in this stub, unlike Unity, which reports fractions while
        /// downloading.
        /// </summary>
        public float progress => isDone ? 1 : 0;
        public static string EscapeURL(string s) => EscapeURL(s, Encoding.UTF8);
        /// <summary>
        /// The encoding argument is ignored in this stub, unlike Unity, which escapes with it.
        /// </summary>
        public static string EscapeURL(string s, Encoding e) => WebUtility.UrlEncode(s);
        public void Dispose() { }
    }
}
