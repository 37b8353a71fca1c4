using System.Collections.Generic;

namespace GameData
{
    /// <summary>A line of a plot dialog: its text (a language text; "@name" and "@nickname" stand for the hero and the player).</summary>
    public partial class Sentence
    {
        public string strSentence = "";
    }

    /// <summary>A plot dialog of a fight's scenario: its lines in order.</summary>
    public partial class ScenarioDialog
    {
        public int nDialogID;
        public List<Sentence> sentences = new List<Sentence>();

        /// <summary>The line at an index, or null.</summary>
        public Sentence GetSentence(int index)
        {
            return index >= 0 && index < sentences.Count ? sentences[index] : null;
        }
    }

    /// <summary>A dialog line as a dialog screen shows it.</summary>
    public partial class SUIDialog
    {
        public string strDialog = "";
    }
}
