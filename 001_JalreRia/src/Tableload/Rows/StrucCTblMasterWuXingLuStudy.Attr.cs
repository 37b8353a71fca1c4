namespace Tableload
{
    public partial class StrucCTblMasterWuXingLuStudy
    {
        /// <summary>Attributes the study level adds to every talisman ("id,value;id,value").</summary>
        public string m_strAttr;
    }
}
