namespace GameData
{
    /// <summary>A pair of numbers of a table field, as key and value ("1001;500").</summary>
    public partial class DoubleIntClass
    {
        public int nKey;
        public int nValue;
    }

    /// <summary>Reads small number fields of the tables.</summary>
    public static partial class DataUtil
    {
        /// <summary>The first "key;value" pair of the field, or null when it has none.</summary>
        public static DoubleIntClass GetDoubleIntValue(string field)
        {
            foreach (int[] f in TableText.IntGroups(field))
            {
                if (f.Length >= 2)
                {
                    return new DoubleIntClass { nKey = f[0], nValue = f[1] };
                }
            }
            return null;
        }
    }
}
