// Stand-in for UnityEngine.WWW: a GET of a URL in the background. Only file:// paths and hosts on this machine
// (localhost, 127.0.0.1) are reached; any other host fails as unreachable.
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction, IDisposable
    {
        static readonly HttpClient s_Client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };

        readonly string m_Url;
        volatile bool m_Done;
        byte[] m_Bytes = new byte[0];
        string m_Error;
        Texture2D m_Texture;

        public WWW(string url)
        {
            m_Url = url;
            Task.Run(() => Fetch());
        }

        void Fetch()
        {
            try
            {
                Uri uri;
                if (!Uri.TryCreate(m_Url, UriKind.Absolute, out uri)) { m_Error = "Malformed URL"; return; }
                if (uri.IsFile) { m_Bytes = File.ReadAllBytes(uri.LocalPath); return; }
                if (!uri.IsLoopback) { m_Error = "Cannot resolve destination host"; return; }
                using (HttpResponseMessage r = s_Client.GetAsync(uri).GetAwaiter().GetResult())
                {
                    m_Bytes = r.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult();
                    if (!r.IsSuccessStatusCode) m_Error = ((int)r.StatusCode) + " " + r.ReasonPhrase;
                }
            }
            catch (Exception e) { m_Error = e.Message; }
            finally { m_Done = true; }
        }

        public string url { get { return m_Url; } }
        public bool isDone { get { return m_Done; } }
        /// <summary>
        /// Only 0 or 1; Unity also reports partial progress while downloading.
        /// </summary>
        public float progress { get { return m_Done ? 1f : 0f; } }
        public string error { get { return m_Done ? m_Error : null; } }
        public byte[] bytes { get { return m_Done ? m_Bytes : new byte[0]; } }
        public string text { get { return m_Done ? Encoding.UTF8.GetString(m_Bytes) : ""; } }
        public Texture2D texture
        {
            get
            {
                // Built once and cached; Unity makes a new texture on every read.
                if (m_Texture == null) { m_Texture = new Texture2D(2, 2); m_Texture.LoadImage(bytes); }
                return m_Texture;
            }
        }
        public override bool keepWaiting { get { return !m_Done; } }
        /// <summary>
        /// Does nothing, where Unity aborts a request still running.
        /// </summary>
        public void Dispose() { }
    }
}
