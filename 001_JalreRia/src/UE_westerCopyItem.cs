/*
 * Wraps a UI object holding two parallel panels, one under guanqia/jiandanguanqia and one under
 * guanqia/kunnanguanqia, and exposes their images and text components through lazily resolved
 * properties. Create stores the root via SetObjUI and then runs OnCreate. Every property getter
 * resolves its path relative to m_uiTrans, so SetObjUI must have received a non-null object before
 * any getter is read. Each getter searches once and keeps the result in its backing field, reusing
 * it on later calls.
 */
using UnityEngine;
using UEGUI;
namespace JalreRia
{
    public class UE_westerCopyItem : IMsgPipe
    {
        public GameObject m_objUI;
        /// <summary>
        /// Root for every path lookup below; it is set only by SetObjUI and never cleared.
        /// </summary>
        protected Transform m_uiTrans;
        /// <summary>
        /// Stays null until the first access. A lookup that yields null is not cached, so the next
        /// access searches again.
        /// </summary>
        private UEImage _img_guanqia01;
        public UEImage img_guanqia01
        {get{if (_img_guanqia01 == null){_img_guanqia01 = m_uiTrans.FindUEComponent<UEImage>("guanqia/jiandanguanqia/guanqia01");}return _img_guanqia01;}}

        private UEImage _img_guanqiaNameDI01;
        public UEImage img_guanqiaNameDI01
        {get{if (_img_guanqiaNameDI01 == null){_img_guanqiaNameDI01 = m_uiTrans.FindUEComponent<UEImage>("guanqia/jiandanguanqia/name/guanqiaNameDI01");}return _img_guanqiaNameDI01;}}

        private UETMPText _txt_jiandanName_s48;
        public UETMPText txt_jiandanName_s48
        {get{if (_txt_jiandanName_s48 == null){_txt_jiandanName_s48 = m_uiTrans.FindUEComponent<UETMPText>("guanqia/jiandanguanqia/name/jiandanName_s48");}return _txt_jiandanName_s48;}}

        private UEImage _img_guanqia;
        public UEImage img_guanqia
        {get{if (_img_guanqia == null){_img_guanqia = m_uiTrans.FindUEComponent<UEImage>("guanqia/jiandanguanqia/guanqia");}return _img_guanqia;}}

        private UEImage _img_xuanzhong01;
        public UEImage img_xuanzhong01
        {get{if (_img_xuanzhong01 == null){_img_xuanzhong01 = m_uiTrans.FindUEComponent<UEImage>("guanqia/jiandanguanqia/xuanzhong01");}return _img_xuanzhong01;}}

        private UEImage _img_Role01;
        /// <summary>
        /// This path goes through boss/boss; the other panel's img_boss resolves that same parent
        /// node and img_Role01_1 its Role01 child.
        /// </summary>
        public UEImage img_Role01
        {get{if (_img_Role01 == null){_img_Role01 = m_uiTrans.FindUEComponent<UEImage>("guanqia/jiandanguanqia/boss/boss/Role01");}return _img_Role01;}}

        private UEImage _img_weijiesuo;
        public UEImage img_weijiesuo
        {get{if (_img_weijiesuo == null){_img_weijiesuo = m_uiTrans.FindUEComponent<UEImage>("guanqia/jiandanguanqia/weijiesuo");}return _img_weijiesuo;}}

        private UEImage _img_tishidi;
        public UEImage img_tishidi
        {get{if (_img_tishidi == null){_img_tishidi = m_uiTrans.FindUEComponent<UEImage>("guanqia/jiandanguanqia/tishidi");}return _img_tishidi;}}

        private UETMPText _txt_tishi_h30;
        public UETMPText txt_tishi_h30
        {get{if (_txt_tishi_h30 == null){_txt_tishi_h30 = m_uiTrans.FindUEComponent<UETMPText>("guanqia/jiandanguanqia/tishi_h30");}return _txt_tishi_h30;}}

        private UEImage _img_guanqia02;
        public UEImage img_guanqia02
        {get{if (_img_guanqia02 == null){_img_guanqia02 = m_uiTrans.FindUEComponent<UEImage>("guanqia/kunnanguanqia/guanqia02");}return _img_guanqia02;}}

        private UEImage _img_guanqiaNameDI02;
        public UEImage img_guanqiaNameDI02
        {get{if (_img_guanqiaNameDI02 == null){_img_guanqiaNameDI02 = m_uiTrans.FindUEComponent<UEImage>("guanqia/kunnanguanqia/name/guanqiaNameDI02");}return _img_guanqiaNameDI02;}}

        private UETMPText _txt_kunnanName_s48;
        public UETMPText txt_kunnanName_s48
        {get{if (_txt_kunnanName_s48 == null){_txt_kunnanName_s48 = m_uiTrans.FindUEComponent<UETMPText>("guanqia/kunnanguanqia/name/kunnanName_s48");}return _txt_kunnanName_s48;}}

        /// <summary>
        /// The _1 suffix keeps this distinct from img_guanqia, which resolves the same leaf name
        /// guanqia under the jiandanguanqia panel; the second panel's members carry this suffix
        /// wherever their leaf names repeat the first panel's.
        /// </summary>
        private UEImage _img_guanqia_1;
        public UEImage img_guanqia_1
        {get{if (_img_guanqia_1 == null){_img_guanqia_1 = m_uiTrans.FindUEComponent<UEImage>("guanqia/kunnanguanqia/guanqia");}return _img_guanqia_1;}}

        private UEImage _img_xuanzhong02;
        public UEImage img_xuanzhong02
        {get{if (_img_xuanzhong02 == null){_img_xuanzhong02 = m_uiTrans.FindUEComponent<UEImage>("guanqia/kunnanguanqia/xuanzhong02");}return _img_xuanzhong02;}}

        private UEImage _img_boss;
        public UEImage img_boss
        {get{if (_img_boss == null){_img_boss = m_uiTrans.FindUEComponent<UEImage>("guanqia/kunnanguanqia/boss/boss");}return _img_boss;}}

        private UEImage _img_Role01_1;
        public UEImage img_Role01_1
        {get{if (_img_Role01_1 == null){_img_Role01_1 = m_uiTrans.FindUEComponent<UEImage>("guanqia/kunnanguanqia/boss/boss/Role01");}return _img_Role01_1;}}

        private UEImage _img_weijiesuo_1;
        public UEImage img_weijiesuo_1
        {get{if (_img_weijiesuo_1 == null){_img_weijiesuo_1 = m_uiTrans.FindUEComponent<UEImage>("guanqia/kunnanguanqia/weijiesuo");}return _img_weijiesuo_1;}}

        /// <summary>
        /// Looks up tishid, not tishidi as img_tishidi does in the first panel, so each path must
        /// match its own panel's node name.
        /// </summary>
        private UEImage _img_tishid;
        public UEImage img_tishid
        {get{if (_img_tishid == null){_img_tishid = m_uiTrans.FindUEComponent<UEImage>("guanqia/kunnanguanqia/tishid");}return _img_tishid;}}

        private UETMPText _txt_tishi_h30_1;
        public UETMPText txt_tishi_h30_1
        {get{if (_txt_tishi_h30_1 == null){_txt_tishi_h30_1 = m_uiTrans.FindUEComponent<UETMPText>("guanqia/kunnanguanqia/tishi_h30");}return _txt_tishi_h30_1;}}


        /// <summary>
        /// On null input it only logs an error, and m_objUI and m_uiTrans keep their previous
        /// values. A non-null rebind does not reset the backing fields, so components cached
        /// earlier still point into the old hierarchy.
        /// </summary>
        public virtual void SetObjUI(GameObject objUI)
        {
            if (objUI != null)
            {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            }
            else
            {
                Debug.LogError("SetObjUI objUI == null");
            }
        }

        /// <summary>
        /// Binds the root, then returns OnCreate's result. OnCreate runs even when objUI was null
        /// and SetObjUI only logged.
        /// </summary>
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }

        /// <summary>
        /// Hook for subclasses; the base does no setup and reports success with true.
        /// </summary>
        protected virtual bool OnCreate()
        {

            return true;
        }
    }
}
