using UnityEngine;

namespace JalreRia
{
    /// <summary>
    /// The loading screen's picture: the one preloaded for the next loading screen; null lets it go,
    /// so the loading transition screen shows its own.
    /// </summary>
    public partial class LoadingUIManager
    {
        private static readonly LoadingUIManager s_instance = new LoadingUIManager();

        private Texture m_loadingTexture;

        public static LoadingUIManager Instance()
        {
            return s_instance;
        }

        public void PreLoadLoadingTexture(Texture texture)
        {
            m_loadingTexture = texture;
        }
    }
}
