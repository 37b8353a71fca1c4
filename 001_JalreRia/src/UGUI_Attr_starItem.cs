/*
 * Fills one attribute row: the attribute name from attribute-exchange data, a "+num" bonus and a
 * star count, greyed and faded when the row is not open. InitView hides the level-up effect, so
 * the effect only appears after a later PlayEff call.
 */
using UnityEngine;
using DG;
using UnityEngine.UI;
using UEGUI;
using GameData;
using GameModel;

namespace JalreRia
{
    public class UGUI_Attr_starItem : UE_Attr_starItem_base
    {
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }
        //attrId属性id num数量 starNum星数
        public void InitView(int attrId, long num,int starNum,UGUIBase view,bool bOpen=true)
        {
            // The bonus text is switched on each time because the row may be reused; for example
            // num 120 shows "+120".
            txt_gongjili01_h34_t2.gameObject.SetActive(true);
            txt_gongjili01_h34_t2.text = string.Format("+{0}", num);
            // The effect starts hidden so it only plays when PlayEff is called.
            if (eff_spell_levelUp_03 != null)
                eff_spell_levelUp_03.gameObject.SetActive(false);

            txt_gongji_h30_t2.text = DataLayer.Instance.attrExchangeData.GetAttrName(attrId);

            txt_shuoming_h30_t2.text = string.Format("(      {0})", starNum);

            // Open rows keep full opacity; locked rows are greyed and drawn at 0.6 alpha. The same
            // alpha goes on all three texts.
            float fAlpha = bOpen ? 1.0f : 0.6f;

            txt_gongjili01_h34_t2.SetGray(!bOpen);
            Color tempColor1 = txt_gongjili01_h34_t2.Text.color;
            tempColor1.a = fAlpha;
            txt_gongjili01_h34_t2.Text.color = tempColor1;

            txt_gongji_h30_t2.SetGray(!bOpen);
            Color tempColor2 = txt_gongji_h30_t2.Text.color;
            tempColor2.a = fAlpha;
            txt_gongji_h30_t2.Text.color = tempColor2;

            txt_shuoming_h30_t2.SetGray(!bOpen);
            Color tempColor3 = txt_shuoming_h30_t2.Text.color;
            tempColor3.a = fAlpha;
            txt_shuoming_h30_t2.Text.color = tempColor3;
        }

        /// <summary>
        /// Turning the effect off and then on restarts it, even if it is still playing from an
        /// earlier call.
        /// </summary>
        public void PlayEff()
        {
            if (eff_spell_levelUp_03 != null)
            {
                eff_spell_levelUp_03.gameObject.SetActive(false);
                eff_spell_levelUp_03.gameObject.SetActive(true);
            }
        }
    }
}
