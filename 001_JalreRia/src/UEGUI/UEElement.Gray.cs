namespace UEGUI
{
    public partial class UEElement
    {
        /// <summary>Grays the node out.</summary>
        public void SetGray()
        {
            SetGray(true);
        }
    }
}
