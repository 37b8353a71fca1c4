namespace Tableload
{
    public partial class StrucCTblBuddy
    {
        /// <summary>a monster's HP in a fight (a hero's comes from its base attributes)</summary>
        public int m_nHP;
    }
}
