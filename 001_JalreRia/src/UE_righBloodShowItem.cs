/*
 * Shows one right-side unit's name and health percentage: InitView binds the row to a guid and
 * resets the text to 100%, and SetbloodSlider ignores updates for any other guid.
 */
using UnityEngine;
using GameData;

namespace JalreRia
{
public class UE_righBloodShowItem : UE_rightBloodShowItem_base
{
    long curGuid;
    public override void SetObjUI(GameObject objUI)
    {
        base.SetObjUI(objUI);
    }

    public void InitView(int nTplId , long guid)
    {
        curGuid = guid;
        BuddyJH temPlateData = GameData.DataLayer.Instance.entityTempData.GetBuddyJhByTplID(nTplId);
        txt_name_h26.GetComponent<UGUITMPHDLabel>().text = temPlateData.strName;
        txt_shanghai_h26.text = string.Format("{0}%", 100);
    }

    public void SetbloodSlider(long guid, float num)
    {
        if(curGuid == guid)
        {
            slider_shanghai_Slider.value = num;
            // The fraction is scaled and truncated, so 0.999 reads 99%.
            txt_shanghai_h26.text = string.Format("{0}%", (int)(num * 100f));
        }
    }
}
}
