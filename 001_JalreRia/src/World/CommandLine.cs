using System;

// In the global namespace: the screens name it global::CommandLine.
/// <summary>
/// What the game was started with: "-region N" (or "--region=N") on the command line sets the
/// game's region; without it the region is the package's (RegionCode.nNation).
/// </summary>
public static partial class CommandLine
{
    private static int? ms_nRegion;

    public static int gameRegionId
    {
        get
        {
            if (ms_nRegion == null)
                ms_nRegion = ReadRegion(Environment.GetCommandLineArgs());
            return ms_nRegion.Value;
        }
    }

    private static int ReadRegion(string[] args)
    {
        for (int i = 0; args != null && i < args.Length; i++)
        {
            int n;
            if ((args[i] == "-region" || args[i] == "--region") && i + 1 < args.Length && int.TryParse(args[i + 1], out n))
                return n;
            if (args[i].StartsWith("--region=") && int.TryParse(args[i].Substring(9), out n))
                return n;
        }
        return JalreRia.RegionCode.nNation;
    }
}
