// Stand-in for the engine's asset types: Texture, Texture2D, RenderTexture, Sprite, Material, Shader, Mesh, Font.
// Assets hold their plain data; nothing is drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum TextureFormat { Alpha8 = 1, ARGB4444 = 2, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, RGB565 = 7, R16 = 9, DXT1 = 10, DXT5 = 12, RGBA4444 = 13, BGRA32 = 14, RHalf = 15, RGHalf = 16, RGBAHalf = 17, RFloat = 18, RGFloat = 19, RGBAFloat = 20, ETC_RGB4 = 34, ETC2_RGBA8 = 47, ASTC_4x4 = 48 }
    public enum TextureWrapMode { Repeat = 0, Clamp = 1, Mirror = 2, MirrorOnce = 3 }
    public enum RenderTextureFormat { ARGB32 = 0, Depth = 1, ARGBHalf = 2, Shadowmap = 3, RGB565 = 4, ARGB4444 = 5, ARGB1555 = 6, Default = 7, DefaultHDR = 9, RFloat = 14, RHalf = 15, R8 = 16 }
    public enum RenderTextureReadWrite { Default = 0, Linear = 1, sRGB = 2 }
    public enum SpriteMeshType { FullRect = 0, Tight = 1 }
    public enum FontStyle { Normal = 0, Bold = 1, Italic = 2, BoldAndItalic = 3 }
    public enum TextAnchor { UpperLeft = 0, UpperCenter = 1, UpperRight = 2, MiddleLeft = 3, MiddleCenter = 4, MiddleRight = 5, LowerLeft = 6, LowerCenter = 7, LowerRight = 8 }
    public enum HorizontalWrapMode { Wrap = 0, Overflow = 1 }
    public enum VerticalWrapMode { Truncate = 0, Overflow = 1 }

    public class Texture : Object
    {
        protected int m_Width = 2;
        protected int m_Height = 2;
        public virtual int width { get { return m_Width; } set { m_Width = value; } }
        public virtual int height { get { return m_Height; } set { m_Height = value; } }
        public TextureWrapMode wrapMode { get; set; }
    }

    public sealed class Texture2D : Texture
    {
        Color[] m_Pixels;

        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain) { m_Width = width; m_Height = height; format = textureFormat; m_Pixels = new Color[Math.Max(0, width * height)]; }
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain, bool linear) : this(width, height, textureFormat, mipChain) { }
        internal Texture2D() : this(2, 2) { }

        public TextureFormat format { get; private set; }

        public Color GetPixel(int x, int y)
        {
            if (m_Pixels.Length == 0) return Color.clear;
            // Out-of-range coordinates are always clamped, whatever wrapMode says. Unity clamps or
            // repeats them according to the texture's wrap mode.
            x = Mathf.Clamp(x, 0, m_Width - 1); y = Mathf.Clamp(y, 0, m_Height - 1);
            return m_Pixels[y * m_Width + x];
        }
        public void SetPixel(int x, int y, Color color) { if (x >= 0 && y >= 0 && x < m_Width && y < m_Height) m_Pixels[y * m_Width + x] = color; }
        public Color[] GetPixels() { return (Color[])m_Pixels.Clone(); }
        public Color[] GetPixels(int x, int y, int blockWidth, int blockHeight)
        {
            Color[] r = new Color[blockWidth * blockHeight];
            for (int j = 0; j < blockHeight; j++) for (int i = 0; i < blockWidth; i++) r[j * blockWidth + i] = GetPixel(x + i, y + j);
            return r;
        }
        /// <summary>
        /// An array of the wrong size is neither rejected nor reported. Only the overlapping prefix
        /// is copied, so a 3-colour array on a 2x2 texture leaves the last pixel as it was. Unity
        /// reports an error when the size does not match.
        /// </summary>
        public void SetPixels(Color[] colors) { Array.Copy(colors, m_Pixels, Math.Min(colors.Length, m_Pixels.Length)); }
        public void SetPixels(int x, int y, int blockWidth, int blockHeight, Color[] colors)
        {
            for (int j = 0; j < blockHeight; j++) for (int i = 0; i < blockWidth; i++) SetPixel(x + i, y + j, colors[j * blockWidth + i]);
        }
        public void Apply() { }
        public void Apply(bool updateMipmaps) { }
        public void Apply(bool updateMipmaps, bool makeNoLongerReadable) { }
        public bool Resize(int w, int h) { m_Width = w; m_Height = h; m_Pixels = new Color[w * h]; return true; }
        /// <summary>
        /// ReadPixels leaves the pixels unchanged in this stub. Unity copies them from the active
        /// render target.
        /// </summary>
        public void ReadPixels(Rect source, int destX, int destY) { }
        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps) { }
        // image bytes are kept, not decoded: a loaded image is a blank texture
        public bool LoadImage(byte[] data) { m_Encoded = data; return data != null && data.Length > 0; }
        public bool LoadImage(byte[] data, bool markNonReadable) { return LoadImage(data); }
        /// <summary>
        /// This hands back the exact bytes last given to LoadImage, or an empty array, and pixels
        /// set afterwards are not encoded. Unity encodes the texture's current pixels. The JPG
        /// variants return the same bytes.
        /// </summary>
        public byte[] EncodeToPNG() { return m_Encoded ?? new byte[0]; }
        public byte[] EncodeToJPG() { return EncodeToPNG(); }
        public byte[] EncodeToJPG(int quality) { return EncodeToPNG(); }
        byte[] m_Encoded;
    }

    public class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth) { m_Width = width; m_Height = height; this.depth = depth; }
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format) : this(width, height, depth) { this.format = format; }
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format, RenderTextureReadWrite readWrite) : this(width, height, depth, format) { }
        public static RenderTexture active { get; set; }
        public int depth { get; set; }
        public RenderTextureFormat format { get; set; }
        public bool Create() { return true; }
        public void Release() { }
        public static RenderTexture GetTemporary(int width, int height) { return GetTemporary(width, height, 0); }
        /// <summary>
        /// Each call allocates a new texture and nothing is ever reused. Unity hands back pooled
        /// textures, and Release here frees nothing.
        /// </summary>
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer) { return new RenderTexture(width, height, depthBuffer); }
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format) { return new RenderTexture(width, height, depthBuffer, format); }
    }

    public sealed class Sprite : Object
    {
        Texture2D m_Texture;
        Rect m_Rect = new Rect(0f, 0f, 2f, 2f);
        Vector2 m_Pivot = new Vector2(1f, 1f);
        float m_PixelsPerUnit = 100f;
        Vector4 m_Border;

        internal Sprite() { }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) { return Create(texture, rect, pivot, 100f); }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit) { return Create(texture, rect, pivot, pixelsPerUnit, 0, SpriteMeshType.Tight, Vector4.zero); }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit, uint extrude) { return Create(texture, rect, pivot, pixelsPerUnit, extrude, SpriteMeshType.Tight, Vector4.zero); }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit, uint extrude, SpriteMeshType meshType) { return Create(texture, rect, pivot, pixelsPerUnit, extrude, meshType, Vector4.zero); }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit, uint extrude, SpriteMeshType meshType, Vector4 border)
        {
            Sprite s = new Sprite();
            s.m_Texture = texture;
            s.m_Rect = rect;
            s.m_Pivot = new Vector2(pivot.x * rect.width, pivot.y * rect.height);
            s.m_PixelsPerUnit = pixelsPerUnit;
            s.m_Border = border;
            if (texture != null) s.name = texture.name;
            return s;
        }

        /// <summary>
        /// A sprite with no texture gets a blank texture, made on first read and sized to the rect,
        /// so this property is never null. Unity returns null for such a sprite.
        /// </summary>
        public Texture2D texture { get { if (m_Texture == null) m_Texture = new Texture2D((int)m_Rect.width, (int)m_Rect.height) { name = name }; return m_Texture; } }
        public Rect rect { get { return m_Rect; } }
        public Vector2 pivot { get { return m_Pivot; } }
        public float pixelsPerUnit { get { return m_PixelsPerUnit; } }
        public Vector4 border { get { return m_Border; } }
        public bool packed { get { return false; } }
        public Bounds bounds { get { return new Bounds(new Vector3((m_Rect.width / 2f - m_Pivot.x) / m_PixelsPerUnit, (m_Rect.height / 2f - m_Pivot.y) / m_PixelsPerUnit, 0f), new Vector3(m_Rect.width / m_PixelsPerUnit, m_Rect.height / m_PixelsPerUnit, 0f)); } }
        /// <summary>
        /// These are fixed quads: the uv values always cover the whole texture whatever the rect,
        /// and the vertices are all zero. Unity derives both from the sprite's rect and mesh.
        /// </summary>
        public Vector2[] uv { get { return new[] { new Vector2(0f, 1f), new Vector2(1f, 1f), new Vector2(0f, 0f), new Vector2(1f, 0f) }; } }
        public Vector2[] vertices { get { return new Vector2[4]; } }
        public ushort[] triangles { get { return new ushort[] { 0, 1, 2, 2, 1, 3 }; } }
    }

    public sealed class Shader : Object
    {
        static readonly Dictionary<string, int> s_Ids = new Dictionary<string, int>();
        static readonly Dictionary<string, Shader> s_Shaders = new Dictionary<string, Shader>();
        static readonly Dictionary<int, object> s_Globals = new Dictionary<int, object>();

        internal Shader() { }

        public static Shader Find(string name)
        {
            if (name == null) return null;
            // Any non-null name yields a shader, so a misspelled name still succeeds here. Unity
            // returns null when no shader has that name.
            if (!s_Shaders.TryGetValue(name, out Shader s)) { s = new Shader { name = name }; s_Shaders[name] = s; }
            return s;
        }
        public static int PropertyToID(string name)
        {
            // Ids are counted from 1 in order of first use. The number for a name therefore
            // depends on call order, and a null name fails in the dictionary lookup.
            if (!s_Ids.TryGetValue(name, out int id)) { id = s_Ids.Count + 1; s_Ids[name] = id; }
            return id;
        }
        public bool isSupported { get { return true; } }
        public int renderQueue { get { return 2000; } }
        public static void SetGlobalFloat(string name, float value) { s_Globals[PropertyToID(name)] = value; }
        public static void SetGlobalFloat(int nameID, float value) { s_Globals[nameID] = value; }
        public static void SetGlobalColor(string name, Color value) { s_Globals[PropertyToID(name)] = value; }
        public static void SetGlobalColor(int nameID, Color value) { s_Globals[nameID] = value; }
        public static void SetGlobalVector(string name, Vector4 value) { s_Globals[PropertyToID(name)] = value; }
        public static void SetGlobalVector(int nameID, Vector4 value) { s_Globals[nameID] = value; }
        public static void EnableKeyword(string keyword) { }
        public static void DisableKeyword(string keyword) { }
        /// <summary>
        /// Global keywords are not recorded in this stub, so this always answers false even after
        /// EnableKeyword. Unity tracks them.
        /// </summary>
        public static bool IsKeywordEnabled(string keyword) { return false; }
    }

    public class Material : Object
    {
        readonly Dictionary<int, object> m_Props = new Dictionary<int, object>();
        readonly HashSet<string> m_Keywords = new HashSet<string>();

        public Material(Shader shader) { this.shader = shader; name = shader != null ? shader.name : ""; }
        public Material(Material source)
        {
            if (source == null) return;
            shader = source.shader;
            name = source.name;
            foreach (KeyValuePair<int, object> kv in source.m_Props) m_Props[kv.Key] = kv.Value;
            foreach (string k in source.m_Keywords) m_Keywords.Add(k);
            renderQueue = source.renderQueue;
        }
        public Material(string contents) { shader = Shader.Find("Default"); }
        internal Material() { }

        public Shader shader { get; set; }
        public int renderQueue { get; set; } = -1;
        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }

        /// <summary>
        /// A value stored under another type falls back to the default. For example, after
        /// SetFloat("_Color", 1f), GetColor("_Color") gives white.
        /// </summary>
        T Get<T>(int id, T def) { return m_Props.TryGetValue(id, out object v) && v is T t ? t : def; }

        /// <summary>
        /// This is true for every name in this stub. Unity checks whether the material's shader
        /// declares the property.
        /// </summary>
        public bool HasProperty(string name) { return true; }
        public bool HasProperty(int nameID) { return true; }
        public void SetFloat(string name, float value) { m_Props[Shader.PropertyToID(name)] = value; }
        public void SetFloat(int nameID, float value) { m_Props[nameID] = value; }
        public float GetFloat(string name) { return Get(Shader.PropertyToID(name), 0f); }
        public float GetFloat(int nameID) { return Get(nameID, 0f); }
        public void SetInt(string name, int value) { SetFloat(name, value); }
        public void SetInt(int nameID, int value) { SetFloat(nameID, value); }
        public int GetInt(string name) { return (int)GetFloat(name); }
        public int GetInt(int nameID) { return (int)GetFloat(nameID); }
        public void SetColor(string name, Color value) { m_Props[Shader.PropertyToID(name)] = value; }
        public void SetColor(int nameID, Color value) { m_Props[nameID] = value; }
        public Color GetColor(string name) { return Get(Shader.PropertyToID(name), Color.white); }
        public Color GetColor(int nameID) { return Get(nameID, Color.white); }
        public void SetVector(string name, Vector4 value) { m_Props[Shader.PropertyToID(name)] = value; }
        public void SetVector(int nameID, Vector4 value) { m_Props[nameID] = value; }
        public Vector4 GetVector(string name) { return Get(Shader.PropertyToID(name), Vector4.zero); }
        public Vector4 GetVector(int nameID) { return Get(nameID, Vector4.zero); }
        public void SetTexture(string name, Texture value) { m_Props[Shader.PropertyToID(name)] = value; }
        public void SetTexture(int nameID, Texture value) { m_Props[nameID] = value; }
        public Texture GetTexture(string name) { return Get<Texture>(Shader.PropertyToID(name), null); }
        public Texture GetTexture(int nameID) { return Get<Texture>(nameID, null); }
        public void SetMatrix(string name, Matrix4x4 value) { m_Props[Shader.PropertyToID(name)] = value; }
        public void EnableKeyword(string keyword) { m_Keywords.Add(keyword); }
        public void DisableKeyword(string keyword) { m_Keywords.Remove(keyword); }
        public bool IsKeywordEnabled(string keyword) { return m_Keywords.Contains(keyword); }
        /// <summary>
        /// Lerp changes nothing in this stub. Unity interpolates the colours and floats of the two
        /// materials into this one.
        /// </summary>
        public void Lerp(Material start, Material end, float t) { }
    }

    public sealed class Mesh : Object
    {
        public Mesh() { }
        public Vector3[] vertices { get; set; } = new Vector3[0];
        public Vector2[] uv { get; set; } = new Vector2[0];
        public Color[] colors { get; set; } = new Color[0];
        public int[] triangles { get; set; } = new int[0];
        public Bounds bounds { get; set; }
        public void Clear() { vertices = new Vector3[0]; triangles = new int[0]; uv = new Vector2[0]; colors = new Color[0]; }
        /// <summary>
        /// The submesh index is ignored and the list replaces all triangles. Unity keeps one
        /// triangle list per submesh.
        /// </summary>
        public void SetTriangles(List<int> tris, int submesh) { triangles = tris.ToArray(); }
        public void SetTriangles(int[] tris, int submesh) { triangles = tris; }
        public void SetColors(List<Color> inColors) { colors = inColors.ToArray(); }
    }

    public sealed class Font : Object
    {
        public Font() { }
        public Font(string name) { this.name = name; }
        public Material material { get; set; }
        public int fontSize { get { return 16; } }
        public void RequestCharactersInTexture(string characters) { }
        public void RequestCharactersInTexture(string characters, int size) { }
        public void RequestCharactersInTexture(string characters, int size, FontStyle style) { }
        public bool GetCharacterInfo(char ch, out CharacterInfo info) { return GetCharacterInfo(ch, out info, 16, FontStyle.Normal); }
        public bool GetCharacterInfo(char ch, out CharacterInfo info, int size) { return GetCharacterInfo(ch, out info, size, FontStyle.Normal); }
        /// <summary>
        /// This succeeds for every character with an advance of half the size, for example 8 at
        /// size 16, without RequestCharactersInTexture. Unity returns false for characters not yet
        /// in the font texture.
        /// </summary>
        public bool GetCharacterInfo(char ch, out CharacterInfo info, int size, FontStyle style)
        {
            info = new CharacterInfo { index = ch, size = size, style = style, advance = size / 2 };
            return true;
        }
    }

    public struct CharacterInfo
    {
        public int index;
        public int size;
        public FontStyle style;
        public int advance { get; set; }
    }

    public struct TextGenerationSettings
    {
        public Font font;
        public Color color;
        public int fontSize;
        public float lineSpacing;
        public bool richText;
        public float scaleFactor;
        public FontStyle fontStyle;
        public bool alignByGeometry;
        public bool resizeTextForBestFit;
        public int resizeTextMinSize;
        public int resizeTextMaxSize;
        public VerticalWrapMode verticalOverflow;
        public HorizontalWrapMode horizontalOverflow;
        public Vector2 pivot;
    }

    public struct UILineInfo { public int startCharIdx; public int height; public float topY; public float leading; }
    public struct UICharInfo { public Vector2 cursorPos; public float charWidth; }

    // text measures: half the font size a character, one line per '\n'
    public sealed class TextGenerator
    {
        string m_Text = "";
        public TextGenerator() { }
        public TextGenerator(int initialCapacity) { }
        internal TextGenerator(string text) { m_Text = text ?? ""; }
        /// <summary>
        /// The public constructors leave the text empty, so this gives one line and characters
        /// gives one entry. Unity fills both through Populate, which this stub lacks.
        /// </summary>
        public IList<UILineInfo> lines
        {
            get
            {
                List<UILineInfo> r = new List<UILineInfo>();
                int start = 0;
                foreach (string l in m_Text.Split('\n')) { r.Add(new UILineInfo { startCharIdx = start, height = 16 }); start += l.Length + 1; }
                return r;
            }
        }
        public IList<UICharInfo> characters
        {
            get
            {
                List<UICharInfo> r = new List<UICharInfo>();
                // There is one more entry than there are characters, the caret position after the
                // last one, so "ab" gives cursor x values 0, 8 and 16 with fixed 8-unit widths.
                for (int i = 0; i <= m_Text.Length; i++) r.Add(new UICharInfo { cursorPos = new Vector2(i * 8f, 0f), charWidth = 8f });
                return r;
            }
        }
        public IList<UI.UIVertex> verts { get { return new List<UI.UIVertex>(); } }
        public float GetPreferredWidth(string str, TextGenerationSettings settings)
        {
            // A font size of 0 or less falls back to 14, and scaleFactor is ignored. For example,
            // "abc\nde" at size 20 measures the longer line: 3 * 20 * 0.5 = 30.
            float w = 0f; int size = settings.fontSize > 0 ? settings.fontSize : 14;
            foreach (string l in (str ?? "").Split('\n')) w = Mathf.Max(w, l.Length * size * 0.5f);
            return w;
        }
        public float GetPreferredHeight(string str, TextGenerationSettings settings)
        {
            int size = settings.fontSize > 0 ? settings.fontSize : 14;
            // A lineSpacing of 0 counts as 1, so "a\nb" with neither size nor spacing set gives 2
            // * 14 * 1 = 28.
            return (str ?? "").Split('\n').Length * size * (settings.lineSpacing > 0f ? settings.lineSpacing : 1f);
        }
    }
}
