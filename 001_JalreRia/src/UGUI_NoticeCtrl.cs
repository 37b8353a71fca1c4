/*
 * Declares an empty internal UGUIController subclass with a parameterless constructor.
 */
namespace JalreRia
{
    internal class UGUI_NoticeCtrl : JalreRia.UGUIController
    {
        public UGUI_NoticeCtrl() { }
    }
}
