namespace Tableload
{
    public partial class StrucCTblPlaceEntity
    {
        /// <summary>The place (spawn point) of the entity within its stage.</summary>
        public int m_nPlaceID;
    }
}
