using System.Collections.Generic;

namespace GameData
{
    /// <summary>
    /// A button of the main screen: its kind, area (pos) and order, texts and icon, the systems
    /// it stands for and its red point.
    /// </summary>
    public partial class MainButtonInfo
    {
        public MainViewButtonType type;
        public int pos;
        public int sortId;
        public string name = "";
        public string icon = "";
        public string objectName = "";
        public string soundId = "";
        public List<ENSystemID> systemIds = new List<ENSystemID>();
        /// <summary>Bits of the server's red point mask that light this button.</summary>
        public List<int> redPointId = new List<int>();
        public RedPointData redPoint = RedPointData.Clear;
        /// <summary>Shown only while the systems behind it say so.</summary>
        public bool dynamicVisible;
        public bool visible = true;
        /// <summary>0 when the button is unlocked.</summary>
        public int lockState;
        /// <summary>When a timed button ends (seconds since 1970), 0 for none.</summary>
        public long endTime;
        public int showParam;
        public string clickParam = "";
    }
}
