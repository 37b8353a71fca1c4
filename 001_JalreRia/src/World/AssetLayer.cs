namespace GFramework
{
    /// <summary>the layer that holds the game's asset manager</summary>
    public partial class AssetLayer : JalreRia.BaseLayer
    {
        private JalreRia.AssetManager m_manager;

        public JalreRia.AssetManager GetManager()
        {
            if (m_manager == null)
                m_manager = JalreRia.AssetManager.globalAssetManager;
            return m_manager;
        }
    }
}

namespace JalreRia
{
    /// <summary>
    /// The asset layer under the name the screens in JalreRia use without GFramework; the world
    /// holds this one, so both names find it.
    /// </summary>
    public partial class AssetLayer : GFramework.AssetLayer
    {
    }
}
