namespace GameData
{
    public partial class BuffTemplateData
    {
    }
}
