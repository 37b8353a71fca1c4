/*
 * Wraps one instantiated UI object and exposes the widgets under its "list" node as properties:
 * two buttons with their texts, three more texts, and a player-head group with its images. Each
 * widget is found by a fixed path below the root transform the first time it is read, and then
 * cached. Create stores the root through SetObjUI and then runs OnCreate, which reads both button
 * properties and wires their clicks to the two handler methods. The handlers are empty here, so a
 * click has an effect only when a derived class overrides them.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UEGUI;

namespace JalreRia
{
    /// <summary>
    /// 工会-入会申请ui
    /// 入会申请
    /// </summary>
    public  class UE_guildApplyItem: IMsgPipe
    {
        public GameObject m_objUI;//ui root prefab.
        /// <summary>
        /// Every property lookup below starts from this transform, and only SetObjUI assigns it.
        /// Before that, no property has a root to search from.
        /// </summary>
        protected Transform m_uiTrans;//ui root trans.
        #region ui Field
        //btn Element
        public UETMPButton btn_BTN_tongguo
        {
            get
            {
                // The null test makes the search happen once. After a hit, the cached field
                // answers every later read; a null result leaves the field empty, so the next read
                // searches again.
                if(_btn_BTN_tongguo==null)
                {
                    // The path is relative to the root transform, so it only resolves while the
                    // prefab keeps exactly this hierarchy. Renaming a node in the prefab means
                    // changing this string.
                    _btn_BTN_tongguo = m_uiTrans.FindUEComponent<UETMPButton>("list/BTN_tongguo");
                }
                return _btn_BTN_tongguo;
            }
        }
        private UETMPButton _btn_BTN_tongguo;
        //txt Element
        public UETMPText txt_text
        {
            get
            {
                if(_txt_text==null)
                {
                    // This child has the same name, "txt_text", as the one under BTN_jujue. The
                    // full path, not the node name, decides which text is bound, and txt_text_1
                    // takes the other one.
                    _txt_text = m_uiTrans.FindUEComponent<UETMPText>("list/BTN_tongguo/txt_text");
                }
                return _txt_text;
            }
        }
        private UETMPText _txt_text;
        //btn Element
        public UETMPButton btn_BTN_jujue
        {
            get
            {
                if(_btn_BTN_jujue==null)
                {
                    _btn_BTN_jujue = m_uiTrans.FindUEComponent<UETMPButton>("list/BTN_jujue");
                }
                return _btn_BTN_jujue;
            }
        }
        private UETMPButton _btn_BTN_jujue;
        //txt Element
        public UETMPText txt_text_1
        {
            get
            {
                if(_txt_text_1==null)
                {
                    _txt_text_1 = m_uiTrans.FindUEComponent<UETMPText>("list/BTN_jujue/txt_text");
                }
                return _txt_text_1;
            }
        }
        private UETMPText _txt_text_1;
        //txt Element
        public UETMPText txt_zhanli_h34_t2
        {
            get
            {
                if(_txt_zhanli_h34_t2==null)
                {
                    _txt_zhanli_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("list/zhanli_h34_t2");
                }
                return _txt_zhanli_h34_t2;
            }
        }
        private UETMPText _txt_zhanli_h34_t2;
        //txt Element
        public UETMPText txt_gongxian_h34_t2
        {
            get
            {
                if(_txt_gongxian_h34_t2==null)
                {
                    _txt_gongxian_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("list/gongxian_h34_t2");
                }
                return _txt_gongxian_h34_t2;
            }
        }
        private UETMPText _txt_gongxian_h34_t2;
        //txt Element
        public UETMPText txt_name_h34_t2
        {
            get
            {
                if(_txt_name_h34_t2==null)
                {
                    _txt_name_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("list/name_h34_t2");
                }
                return _txt_name_h34_t2;
            }
        }
        private UETMPText _txt_name_h34_t2;
        //img Element
        public UEImage img_icon
        {
            get
            {
                if(_img_icon==null)
                {
                    // This is a deep path through nested nodes. Renaming any intermediate node
                    // breaks this lookup and the other lookups that share its prefix.
                    _img_icon = m_uiTrans.FindUEComponent<UEImage>("list/ugui_common_player_round_size60/img_image/icon");
                }
                return _img_icon;
            }
        }
        private UEImage _img_icon;
        //head Element
        public UEContainer cont_ugui_common_playerHead
        {
            get
            {
                if(_cont_ugui_common_playerHead==null)
                {
                    _cont_ugui_common_playerHead = m_uiTrans.FindUEComponent<UEContainer>("list/ugui_common_player_round_size60/ugui_common_playerHead");
                }
                return _cont_ugui_common_playerHead;
            }
        }
        private UEContainer _cont_ugui_common_playerHead;
        //img Element
        public UEImage img_wj_sunwukong
        {
            get
            {
                if(_img_wj_sunwukong==null)
                {
                    // The search starts from the root with the full path, not from the cached head
                    // container, so it works even if cont_ugui_common_playerHead was never read.
                    _img_wj_sunwukong = m_uiTrans.FindUEComponent<UEImage>("list/ugui_common_player_round_size60/ugui_common_playerHead/role/wj_sunwukong");
                }
                return _img_wj_sunwukong;
            }
        }
        private UEImage _img_wj_sunwukong;
        //img Element
        public UEImage img_icon_touxiangkuang01
        {
            get
            {
                if(_img_icon_touxiangkuang01==null)
                {
                    _img_icon_touxiangkuang01 = m_uiTrans.FindUEComponent<UEImage>("list/ugui_common_player_round_size60/ugui_common_playerHead/icon_touxiangkuang01");
                }
                return _img_icon_touxiangkuang01;
            }
        }
        private UEImage _img_icon_touxiangkuang01;
        #endregion

        #region flow method
        /// <summary>
        /// 最佳实践设计：初始化赋值调用
        /// </summary>
        /// <param name="objUI"></param>
        public virtual void SetObjUI(GameObject objUI)
        {
            // On null the method only logs. m_objUI and m_uiTrans keep whatever they held before
            // (nothing on a fresh object), and Create still goes on into OnCreate. The cached
            // widget fields are never cleared here, so a second call with a different root keeps
            // widgets already found under the old one.
            if (objUI != null)
            {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
                return;
            }
            Debug.LogError("SetObjUI objUI == null");
        }
        /// <summary>
        /// 创建：初始化赋值
        /// </summary>
        /// <param name="objUI">ui对象</param>
        /// <returns></returns>
        public virtual bool Create(GameObject objUI)
        {
            // The order matters: the root must be set before OnCreate reads the button properties,
            // whose lookups use m_uiTrans.
            SetObjUI(objUI);
            return OnCreate();
        }
        /// <summary>
        /// 创建后回调，用于初始化事件回调等
        /// </summary>
        /// <returns></returns>
        protected virtual bool OnCreate()
        {
            // Reading btn_BTN_tongguo here triggers its first lookup. The handler is passed as a
            // method group bound to this instance, so a click reaches the most derived override.
            btn_BTN_tongguo.AddClickAction(On_ClickBtn_BTN_tongguo);
            btn_BTN_jujue.AddClickAction(On_ClickBtn_BTN_jujue);
            // Returns true whether or not the two button lookups found anything.
            return true;
        }
        #endregion
        #region event method
        /// <summary>
        /// Receives the clicked button's GameObject. The method is empty, so this click does
        /// nothing unless a derived class overrides it.
        /// </summary>
        public virtual void On_ClickBtn_BTN_tongguo(GameObject btnGo)
        {
        }
        /// <summary>
        /// Same as the handler above, for the BTN_jujue button wired in OnCreate.
        /// </summary>
        public virtual void On_ClickBtn_BTN_jujue(GameObject btnGo)
        {
        }
        #endregion
    }
}
