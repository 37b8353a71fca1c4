/// <summary>
/// Team (matrix) types: which of the player's teams a hero list or a fight value is for; its value
/// is the team's index in the team layout (0: the team in use). The files name them several ways.
/// </summary>
public enum MatrixType
{
    NONE = 0,
    Default = NONE,
    /// <summary>The main team (story copies and most modes).</summary>
    Normal = 1,
    NormalMatrix = Normal,
    MT_MAIN_MATRIX = Normal,
    EMT_HEROMATRIX = Normal,
    MATRIX_TYPE_PVE = Normal,
    /// <summary>The defence team (others challenge it).</summary>
    Defence = 2,
    /// <summary>The heroes war team.</summary>
    herosWar = 3,
}
