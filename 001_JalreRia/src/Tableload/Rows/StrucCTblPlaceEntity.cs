namespace Tableload
{
    /// <summary>A row of the PlaceEntity table (several rows share one m_nID).</summary>
    public partial class StrucCTblPlaceEntity
    {
        public int m_nID;
        public int m_nTemplateID;
        /// <summary>The place (spawn point) of the entity within its stage.</summary>
        public int m_nPlaceID;
    }
}
