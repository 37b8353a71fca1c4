// Stand-in for UnityEngine renderers (Renderer, MeshRenderer, SpriteRenderer, LineRenderer, TrailRenderer ...): they keep their settings.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum LineAlignment { View = 0, Local = 1, TransformZ = 1 }

    public class Renderer : Component
    {
        Material[] m_Materials = new Material[0];
        bool m_Enabled = true;

        public bool enabled { get { return m_Enabled; } set { m_Enabled = value; } }
        /// <summary>
        /// True while enabled with an active object; Unity gives true only when some camera sees
        /// the renderer.
        /// </summary>
        public bool isVisible { get { return m_Enabled && gameObject.activeInHierarchy; } }
        public Material material
        {
            // Returns the stored material itself, where Unity hands out a per-renderer copy of the
            // shared material.
            get { if (m_Materials.Length == 0) m_Materials = new[] { new Material(Shader.Find("Standard")) }; return m_Materials[0]; }
            set { if (m_Materials.Length == 0) m_Materials = new Material[1]; m_Materials[0] = value; }
        }
        public Material[] materials { get { if (m_Materials.Length == 0) m_Materials = new[] { new Material(Shader.Find("Standard")) }; return (Material[])m_Materials.Clone(); } set { m_Materials = value ?? new Material[0]; } }
        public int sortingOrder { get; set; }
        public int sortingLayerID { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        /// <summary>
        /// A zero-size box at the transform's position, where Unity encloses what the renderer
        /// draws.
        /// </summary>
        public Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
    }

    public class MeshRenderer : Renderer { }
    public class SkinnedMeshRenderer : Renderer
    {
        public Mesh sharedMesh { get; set; }
    }

    public sealed class MeshFilter : Component
    {
        Mesh m_Mesh;
        /// <summary>
        /// Same object as sharedMesh, while Unity copies a shared mesh on first read.
        /// </summary>
        public Mesh mesh { get { if (m_Mesh == null) m_Mesh = new Mesh(); return m_Mesh; } set { m_Mesh = value; } }
        public Mesh sharedMesh { get { return m_Mesh; } set { m_Mesh = value; } }
    }

    public sealed class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
        public Vector2 size { get; set; } = Vector2.one;
    }

    public class LineRenderer : Renderer
    {
        Vector3[] m_Positions = new Vector3[2];
        public int positionCount { get { return m_Positions.Length; } set { Array.Resize(ref m_Positions, Math.Max(0, value)); } }
        public bool loop { get; set; }
        public float startWidth { get; set; } = 1f;
        public float endWidth { get; set; } = 1f;
        public float widthMultiplier { get; set; } = 1f;
        public Color startColor { get; set; } = Color.white;
        public Color endColor { get; set; } = Color.white;
        public LineAlignment alignment { get; set; }
        public void SetPosition(int index, Vector3 position) { m_Positions[index] = position; }
        public void SetColors(Color start, Color end) { startColor = start; endColor = end; }
    }

    public class TrailRenderer : Renderer
    {
        public float time { get; set; } = 5f;
        public float startWidth { get; set; } = 1f;
        public float endWidth { get; set; } = 1f;
        public float widthMultiplier { get; set; } = 1f;
        public Color startColor { get; set; } = Color.white;
        public Color endColor { get; set; } = Color.white;
        /// <summary>
        /// Always 0 here, where Unity counts the trail's current points.
        /// </summary>
        public int positionCount { get { return 0; } }
        public void Clear() { }
    }

    [Serializable]
    public class Gradient
    {
        public GradientColorKey[] colorKeys { get; set; } = { new GradientColorKey(Color.white, 0f), new GradientColorKey(Color.white, 1f) };
        public GradientAlphaKey[] alphaKeys { get; set; } = { new GradientAlphaKey(1f, 0f), new GradientAlphaKey(1f, 1f) };
        public GradientMode mode { get; set; }
        public Color Evaluate(float time)
        {
            Color c = EvalColor(time);
            c.a = EvalAlpha(time);
            return c;
        }
        Color EvalColor(float t)
        {
            GradientColorKey[] k = colorKeys;
            if (k == null || k.Length == 0) return Color.white;
            if (t <= k[0].time) return k[0].color;
            for (int i = 1; i < k.Length; i++)
                if (t <= k[i].time) return mode == GradientMode.Fixed ? k[i].color : Color.Lerp(k[i - 1].color, k[i].color, (t - k[i - 1].time) / Mathf.Max(1e-6f, k[i].time - k[i - 1].time));
            return k[k.Length - 1].color;
        }
        float EvalAlpha(float t)
        {
            GradientAlphaKey[] k = alphaKeys;
            if (k == null || k.Length == 0) return 1f;
            if (t <= k[0].time) return k[0].alpha;
            for (int i = 1; i < k.Length; i++)
                if (t <= k[i].time) return mode == GradientMode.Fixed ? k[i].alpha : Mathf.Lerp(k[i - 1].alpha, k[i].alpha, (t - k[i - 1].time) / Mathf.Max(1e-6f, k[i].time - k[i - 1].time));
            return k[k.Length - 1].alpha;
        }
    }
    public enum GradientMode { Blend = 0, Fixed = 1 }
    public struct GradientColorKey { public Color color; public float time; public GradientColorKey(Color col, float time) { color = col; this.time = time; } }
    public struct GradientAlphaKey { public float alpha; public float time; public GradientAlphaKey(float alpha, float time) { this.alpha = alpha; this.time = time; } }
}
