/*
 * Wraps one rank-list entry's UI object and gives typed access to its child widgets, such as the
 * rank images, the rank number text, a head container, the name and value texts and an item scroll
 * view. Create stores the root object through SetObjUI and then runs the OnCreate hook, which
 * subclasses can override to do their own setup. Each widget property searches under m_uiTrans on
 * first read and caches what it finds in its private field. SetObjUI must therefore have received
 * a non-null object before any property is read.
 */
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class UE_ActivityTemp_RankItem_base : IMsgPipe
    {
        /// <summary>
        /// m_objUI is the root GameObject and m_uiTrans is its transform, which every widget path
        /// below is resolved against.
        /// </summary>
        public GameObject m_objUI;
        protected Transform m_uiTrans;
        /// <summary>
        /// Backing caches for the properties below; each stays null until its property first finds
        /// the child.
        /// </summary>
        private UEGUI.UEImage _img_common_paiming01di;
        private UEGUI.UEImage _img_paiming_numdi;
        private UEGUI.UEText _txt_paiming_num0_9;
        private UEGUI.UEImage _img_icon_paiming01;
        private UEGUI.UEImage _img_txt_weishangbang;
        private UEGUI.UEImage _img_guildIcon;
        private UEGUI.UEContainer _cont_playerHeadNode50;
        private UEGUI.UETMPText _txt_name_h34_t5;
        private UEGUI.UEImage _img_chenhao_626002_size50;
        private UEGUI.UETMPText _txt_shuzhi_h34_t5;
        private UEGUI.UEScrollView _scv_daojuScrollView;


    public UEGUI.UEImage img_common_paiming01di
    {
        get
        {
            // Only a null cache starts a search, so a lookup that finds nothing is not remembered
            // and is repeated on every read.
            if(_img_common_paiming01di == null)
            {
                _img_common_paiming01di = m_uiTrans.FindUEComponent<UEGUI.UEImage>("common_paiming01di");
            }
            return _img_common_paiming01di;
        }
    }
    public UEGUI.UEImage img_paiming_numdi
    {
        get
        {
            if(_img_paiming_numdi == null)
            {
                _img_paiming_numdi = m_uiTrans.FindUEComponent<UEGUI.UEImage>("paiming_numdi");
            }
            return _img_paiming_numdi;
        }
    }
    public UEGUI.UEText txt_paiming_num0_9
    {
        get
        {
            if(_txt_paiming_num0_9 == null)
            {
                // A path with a slash goes through an intermediate child, here the text under
                // paiming_numdi, so renaming either node breaks this lookup.
                _txt_paiming_num0_9 = m_uiTrans.FindUEComponent<UEGUI.UEText>("paiming_numdi/paiming_num0_9");
            }
            return _txt_paiming_num0_9;
        }
    }
    public UEGUI.UEImage img_icon_paiming01
    {
        get
        {
            if(_img_icon_paiming01 == null)
            {
                _img_icon_paiming01 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("icon_paiming01");
            }
            return _img_icon_paiming01;
        }
    }
    public UEGUI.UEImage img_txt_weishangbang
    {
        get
        {
            if(_img_txt_weishangbang == null)
            {
                _img_txt_weishangbang = m_uiTrans.FindUEComponent<UEGUI.UEImage>("txt_weishangbang");
            }
            return _img_txt_weishangbang;
        }
    }
    public UEGUI.UEImage img_guildIcon
    {
        get
        {
            if(_img_guildIcon == null)
            {
                _img_guildIcon = m_uiTrans.FindUEComponent<UEGUI.UEImage>("heroInfo/guildIcon");
            }
            return _img_guildIcon;
        }
    }
    public UEGUI.UEContainer cont_playerHeadNode50
    {
        get
        {
            if(_cont_playerHeadNode50 == null)
            {
                _cont_playerHeadNode50 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("heroInfo/playerHeadNode50");
            }
            return _cont_playerHeadNode50;
        }
    }
    public UEGUI.UETMPText txt_name_h34_t5
    {
        get
        {
            if(_txt_name_h34_t5 == null)
            {
                _txt_name_h34_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("heroInfo/name_h34_t5");
            }
            return _txt_name_h34_t5;
        }
    }
    public UEGUI.UEImage img_chenhao_626002_size50
    {
        get
        {
            if(_img_chenhao_626002_size50 == null)
            {
                _img_chenhao_626002_size50 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("heroInfo/chenhao_626002_size50");
            }
            return _img_chenhao_626002_size50;
        }
    }
    public UEGUI.UETMPText txt_shuzhi_h34_t5
    {
        get
        {
            if(_txt_shuzhi_h34_t5 == null)
            {
                _txt_shuzhi_h34_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("shuzhi_h34_t5");
            }
            return _txt_shuzhi_h34_t5;
        }
    }
    public UEGUI.UEScrollView scv_daojuScrollView
    {
        get
        {
            if(_scv_daojuScrollView == null)
            {
                _scv_daojuScrollView = m_uiTrans.FindUEComponent<UEGUI.UEScrollView>("daoju.ScrollView");
            }
            return _scv_daojuScrollView;
        }
    }

        public virtual void SetObjUI(GameObject objUI)
        {
            // When objUI is null, the error is logged and the earlier m_objUI and m_uiTrans are
            // left as they were, which may still be null.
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

        public virtual bool Create(GameObject objUI)
        {
            // OnCreate runs and its result is returned even when SetObjUI rejected a null object,
            // so true does not prove the root was set.
            SetObjUI(objUI);
            return OnCreate();
        }

        /// <summary>
        /// The default hook does no setup and reports success; overrides run after SetObjUI.
        /// </summary>
        protected virtual bool OnCreate()
        {
            return true;
        }
    }
}
