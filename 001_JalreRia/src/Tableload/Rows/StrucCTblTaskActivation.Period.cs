namespace Tableload
{
    public partial class StrucCTblTaskActivation
    {
        /// <summary>Period of the activation box: 1 daily, 2 weekly.</summary>
        public int m_nType;
    }
}
