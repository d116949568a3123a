// Stand-in for the Unity engine's Camera (a perspective projection for the mouse ray; nothing is
// rendered) and Terrain (heights, alphamaps, trees; the terrain collider answers rays).
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// A perspective-only camera that renders nothing and keeps no viewport state beyond its
    /// fields: orthographic, rect, depth, culling and the clear settings are stored but never used
    /// in the ray or screen conversions.
    /// </summary>
    public class Camera : Behaviour
    {
        public float fieldOfView = 60, nearClipPlane = 0.3f, farClipPlane = 1000, depth, orthographicSize = 5, aspectRatio;
        public bool orthographic;
        public int cullingMask = -1;
        public CameraClearFlags clearFlags = CameraClearFlags.Skybox;
        public Color backgroundColor = Color.black;
        public Rect rect = new Rect(0, 0, 1, 1);
        public RenderTexture targetTexture;
        public float[] layerCullDistances = new float[32];
        public static Camera main => GameObject.FindGameObjectsWithTag("MainCamera").Select(g => g.camera).FirstOrDefault(c => c && c.enabled);
        public static Camera current => main;
        public float aspect => (float)Screen.width / Screen.height;
        public Rect pixelRect { get => new Rect(rect.x * Screen.width, rect.y * Screen.height, rect.width * Screen.width, rect.height * Screen.height); set => rect = new Rect(value.x / Screen.width, value.y / Screen.height, value.width / Screen.width, value.height / Screen.height); }
        public int pixelWidth => Screen.width;
        public int pixelHeight => Screen.height;
        /// <summary>
        /// Unity renders the camera's view here; this stub does nothing.
        /// </summary>
        public void Render() { }

        /// <summary>
        /// Unity maps the point through the camera's pixel rect and starts the ray on the near clip
        /// plane; this stub uses the whole screen, ignores orthographic, and starts the ray at the
        /// camera position.
        /// </summary>
        public Ray ScreenPointToRay(Vector3 p)
        {
            float th = Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
            float nx = (p.x / Screen.width * 2 - 1) * th * aspect, ny = (p.y / Screen.height * 2 - 1) * th;
            return new Ray(transform.position, transform.TransformDirection(new Vector3(nx, ny, 1)));
        }
        public Vector3 WorldToScreenPoint(Vector3 w)
        {
            Vector3 l = Quaternion.Inverse(transform.rotation) * (w - transform.position);
            float th = Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
            if (Mathf.Abs(l.z) < 1e-6f) l.z = 1e-6f;
            float nx = l.x / (l.z * th * aspect), ny = l.y / (l.z * th);
            return new Vector3((nx + 1) / 2 * Screen.width, (ny + 1) / 2 * Screen.height, l.z);
        }
        /// <summary>
        /// Unity takes p.z as depth along the camera's forward axis; here it is distance along the
        /// slanted ray, so off-centre points land nearer than in Unity.
        /// </summary>
        public Vector3 ScreenToWorldPoint(Vector3 p) => ScreenPointToRay(p).GetPoint(p.z);
        public Vector3 WorldToViewportPoint(Vector3 w) { var s = WorldToScreenPoint(w); return new Vector3(s.x / Screen.width, s.y / Screen.height, s.z); }
        public Ray ViewportPointToRay(Vector3 p) => ScreenPointToRay(new Vector3(p.x * Screen.width, p.y * Screen.height, 0));
    }

    public class TreePrototype { public GameObject prefab; public float bendFactor; }
    public class DetailPrototype { public GameObject prototype; public Texture2D prototypeTexture; }
    public struct TreeInstance
    {
        public Vector3 position;
        public float widthScale, heightScale;
        public Color color, lightmapColor;
        public int prototypeIndex;
    }

    public class SplatPrototype { public Texture2D texture; public Vector2 tileSize = new Vector2(15, 15), tileOffset; }

    public class TerrainData : Object
    {
        int res = 33;
        float[,] heights = new float[33, 33];
        int alphaRes = 16, layers = 1;
        float[,,] alphas = new float[16, 16, 1];
        Vector3 _size = new Vector3(2000, 600, 2000);
        public TreePrototype[] treePrototypes = new TreePrototype[0];
        public TreeInstance[] treeInstances = new TreeInstance[0];
        public SplatPrototype[] splatPrototypes = new SplatPrototype[0];
        public DetailPrototype[] detailPrototypes = new DetailPrototype[0];
        public int heightmapResolution { get => res; set { res = value; heights = new float[res, res]; } }
        public int heightmapWidth => res;
        public int heightmapHeight => res;
        public Vector3 size { get => _size; set => _size = value; }
        public Vector3 heightmapScale => new Vector3(_size.x / (res - 1), _size.y, _size.z / (res - 1));
        public int alphamapResolution { get => alphaRes; set { alphaRes = value; alphas = new float[alphaRes, alphaRes, layers]; } }
        public int alphamapWidth => alphaRes;
        public int alphamapHeight => alphaRes;
        public int alphamapLayers { get => layers; set { layers = value; alphas = new float[alphaRes, alphaRes, layers]; } }
        public int treeInstanceCount => treeInstances.Length;

        public float[,] GetHeights(int x, int y, int w, int h)
        {
            var r = new float[h, w];
            for (int j = 0; j < h; j++) for (int i = 0; i < w; i++) r[j, i] = heights[Mathf.Clamp(y + j, 0, res - 1), Mathf.Clamp(x + i, 0, res - 1)];
            return r;
        }
        public void SetHeights(int x, int y, float[,] h)
        {
            for (int j = 0; j < h.GetLength(0); j++) for (int i = 0; i < h.GetLength(1); i++)
                if (y + j >= 0 && y + j < res && x + i >= 0 && x + i < res) heights[y + j, x + i] = Mathf.Clamp01(h[j, i]);
        }
        public float GetHeight(int x, int y) => heights[Mathf.Clamp(y, 0, res - 1), Mathf.Clamp(x, 0, res - 1)] * _size.y;
        /// <summary>Height at normalized coordinates (0..1), bilinear.</summary>
        public float GetInterpolatedHeight(float u, float v)
        {
            float fx = Mathf.Clamp01(u) * (res - 1), fz = Mathf.Clamp01(v) * (res - 1);
            int x0 = Mathf.FloorToInt(fx), z0 = Mathf.FloorToInt(fz), x1 = Math.Min(x0 + 1, res - 1), z1 = Math.Min(z0 + 1, res - 1);
            float tx = fx - x0, tz = fz - z0;
            float h = Mathf.Lerp(Mathf.Lerp(heights[z0, x0], heights[z0, x1], tx), Mathf.Lerp(heights[z1, x0], heights[z1, x1], tx), tz);
            return h * _size.y;
        }
        public float[,,] GetAlphamaps(int x, int y, int w, int h)
        {
            var r = new float[h, w, layers];
            for (int j = 0; j < h; j++) for (int i = 0; i < w; i++) for (int l = 0; l < layers; l++)
                r[j, i, l] = alphas[Mathf.Clamp(y + j, 0, alphaRes - 1), Mathf.Clamp(x + i, 0, alphaRes - 1), l];
            return r;
        }
        public void SetAlphamaps(int x, int y, float[,,] a)
        {
            for (int j = 0; j < a.GetLength(0); j++) for (int i = 0; i < a.GetLength(1); i++) for (int l = 0; l < Math.Min(layers, a.GetLength(2)); l++)
                if (y + j >= 0 && y + j < alphaRes && x + i >= 0 && x + i < alphaRes) alphas[y + j, x + i, l] = a[j, i, l];
        }
        /// <summary>
        /// Unity rebuilds the prototype data here; this stub does nothing.
        /// </summary>
        public void RefreshPrototypes() { }
        public TreeInstance GetTreeInstance(int i) => treeInstances[i];
        public void SetTreeInstance(int i, TreeInstance t) => treeInstances[i] = t;
    }

    public class Terrain : Behaviour
    {
        public TerrainData terrainData;
        public float detailObjectDistance = 80, treeDistance = 2000, basemapDistance = 1000, heightmapPixelError = 5, treeBillboardDistance = 50, detailObjectDensity = 1;
        public bool castShadows;
        public static Terrain activeTerrain => GameObject.FindObjectOfType(typeof(Terrain)) as Terrain;
        /// <summary>The height under a world point, relative to the terrain's position (as the engine gives it).</summary>
        public float SampleHeight(Vector3 w)
        {
            var p = w - transform.position;
            return terrainData.GetInterpolatedHeight(p.x / terrainData.size.x, p.z / terrainData.size.z);
        }
        /// <summary>
        /// Unity pushes pending terrain changes to rendering; this stub does nothing.
        /// </summary>
        public void Flush() { }
        public void AddTreeInstance(TreeInstance t) { var l = terrainData.treeInstances.ToList(); l.Add(t); terrainData.treeInstances = l.ToArray(); }
        public Vector3 GetPosition() => transform.position;
    }
}
