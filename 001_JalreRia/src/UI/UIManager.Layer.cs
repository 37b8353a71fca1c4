namespace JalreRia
{
    public partial class UIManager
    {
        /// <summary>the interface layer as T (the screens name it several ways), null before SetLayer</summary>
        public T GetLayer<T>() where T : class
        {
            return m_uilayer as T;
        }
    }
}
