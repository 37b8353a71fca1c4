namespace JalreRia
{
    /// <summary>
    /// The interface app of the review build: the same UI layer, managers and screen messages as
    /// the game's own interface app.
    /// </summary>
    public partial class TSSGGameUI : BRIRATORGameUI
    {
    }
}
