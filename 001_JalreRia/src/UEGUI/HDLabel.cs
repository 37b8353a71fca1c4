using System.Text;

namespace JalreRia
{
    /// <summary>
    /// The game's label on the older (NGUI) views, with helpers that build its text.
    /// </summary>
    public partial class HDLabel : UILabel
    {
        /// <summary>The text of the language key format with its {n} places filled from args.</summary>
        public string FormatLabel(string format, params object[] args)
        {
            return UEGUI.UELanguage.Format(format, args);
        }

        /// <summary>The parts written one after another.</summary>
        public string AppendString(params object[] parts)
        {
            StringBuilder sb = new StringBuilder();
            if (parts != null)
            {
                foreach (object part in parts)
                {
                    sb.Append(part);
                }
            }
            return sb.ToString();
        }
    }
}
