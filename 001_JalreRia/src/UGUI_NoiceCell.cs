/*
 * Wraps an existing notice-cell GameObject as a UI view: construction looks up its "title" and
 * "content" text components once, and SetData then copies a notice's title and content into them.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.UI;

namespace JalreRia
{
    class UGUI_NoiceCell : UGUIBase
    {
        UETMPText m_title;
        UETMPText m_content;

        public UGUI_NoiceCell(GameObject go)
        {
            // These must be assigned before OnCreate, because GetUIObject searches for the text
            // components under m_uiTrans.
            m_objUI = go;
            m_uiTrans = go.transform;
            OnCreate();
        }

        #region  数据

        public void SetData(GameModel.NoticeInfo info)
        {
            this.m_title.text = info.title;
            this.m_content.text = info.content;
        }

        #endregion

        #region 初始化

        protected override bool OnCreate()
        {
            base.OnCreate();
            GetUIObject();
            return true;
        }

        protected void GetUIObject()
        {
            this.m_title = m_uiTrans.FindUEComponent<UETMPText>("title");
            this.m_content = m_uiTrans.FindUEComponent<UETMPText>("content");
        }
        #endregion
    }
}
