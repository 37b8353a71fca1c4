/// <summary>The game's globals: the tables (the table manager) and the common atlas' name.</summary>
public partial class GlobeVar
{
    /// <summary>The atlas of the common icons.</summary>
    public const string UICOMMONATLAS = "uicommon_atlas";

    public static tablemgr Instance
    {
        get { return tablemgr.Instance; }
    }
}
