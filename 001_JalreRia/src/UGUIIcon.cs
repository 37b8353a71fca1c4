/*
 * Sets m_objUI and m_uiTrans from a given object, then fills four public GameObject fields by
 * calling GetChild with paths under "daojukuang".
 */
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUIIcon : UGUIBase
    {
        public GameObject objNum; 
        public GameObject objSuipian;
        public GameObject objKuang;
        public GameObject objIcon;
        public bool InitUI(GameObject obj)
        {
            m_objUI = obj;
            if (m_objUI != null)
            {
                m_uiTrans = m_objUI.transform;
                objNum = GetChild("daojukuang/shuzi_h30", true);
                objSuipian = GetChild("daojukuang/suipian", true);
                objKuang = GetChild("daojukuang/common_daojukuang07_02", true);
                objIcon = GetChild("daojukuang/icon", true);
            }
            // Returns true even for a null object; in that case only m_objUI is cleared, and the
            // four fields keep their earlier values.
            return true;
        }

        public override void initData(object arg = null)
        {
            base.initData(arg);
        }
    }
}
