/*
 * Shows a red-point badge whose style follows the RedPointData type. Show hides the whole badge
 * when the type is not above zero. Otherwise it shows only the sub-image whose type matches and
 * skips any that are not bound, and the count text is written only for the numbered style. The
 * other methods just pass through to the base class.
 */
using GameData;
using GameModel;
using Global;
using protocol;
using JalreRia;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class ugui_redPoint : ugui_redPoint_base
    {
        /// <summary>
        /// 初始化UI
        /// </summary>
        /// <param name="objUI"></param>
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        /// <summary>
        /// At most one of the four sub-images ends up visible, since each is shown only when the
        /// type equals its own value.
        /// </summary>
        public void Show(RedPointData info)
        {
            bool bVisible = info.curRedPointType > 0;
            Extension.Visible(m_objUI, bVisible);
            if (bVisible == true)
            {
                bool bShow;

                if (img_normal != null)
                {
                    bShow = info.curRedPointType == RedPointType.NORMAL;
                    Extension.Visible(img_normal, bShow);
                }

                // The count badge belongs to NEW_FUNCTION. For other types its image is hidden and
                // the text keeps whatever it held before.
                bShow = info.curRedPointType == RedPointType.NEW_FUNCTION;
                if (img_Num != null)
                {
                    Extension.Visible(img_Num, bShow);
                }
                // For example, a NEW_FUNCTION point with a count of 3 shows the number image with
                // the text 3.
                if (bShow == true && text_textNum != null)
                {
                    text_textNum.text = info.redPointCount.ToString();
                }

                if (img_text != null)
                {
                    bShow = info.curRedPointType == RedPointType.NEW_VERSION;
                    Extension.Visible(img_text, bShow);
                }
                if (img_box != null)
                {
                    bShow = info.curRedPointType == RedPointType.AWARD_EXTRACTION;
                    Extension.Visible(img_box, bShow);
                }
            }
        }
        /// <summary>
        /// 更新UI
        /// </summary>
        public void OnUpdate()
        {

        }
        /// <summary>
        /// 隐藏UI
        /// </summary>
        public override void Hide()
        {
            base.Hide();
        }

        /// <summary>
        /// UI释放
        /// </summary>
        public override void Destroy()
        {
            base.Destroy();
        }
    }
}
