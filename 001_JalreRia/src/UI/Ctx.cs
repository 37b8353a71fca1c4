namespace JalreRia
{
    /// <summary>
    /// The running game's context as the screens reach it: the UI system of the interface layer.
    /// </summary>
    public partial class Ctx
    {
        public static readonly Ctx m_instance = new Ctx();

        public UISystem m_UISystem
        {
            get
            {
                UILayer layer = UIManager.Instance() != null ? UIManager.Instance().GetLayer() : null;
                return layer != null ? layer.GetUISystem() : null;
            }
        }
    }
}
