/*
 * Keeps a logo sprite in step with its atlas and sprite name, so that setting either property
 * pushes the new value straight onto the sprite. A static singleton is rebuilt on each
 * CreateInstance call. The UI system is found lazily through the UIManager singleton's layer and
 * is used to preload atlases. Opening the guild panel checks the system-open model first, then
 * broadcasts a panel name that depends on whether the player already has a guild. A static helper
 * switches a button between a black disabled look and a white normal look.
 */
using UnityEngine;
using GameData;
using GameModel;
using System.Collections.Generic;

namespace JalreRia
{
    public partial class GameGuiManager
    {
        private UISystem m_uiSys;

        private UISprite m_logoSpr;
        public UISprite logoSpr
        {
            get { return m_logoSpr; }
            set { m_logoSpr = value; }
        }
        private INGUIAtlas m_atlas;
        /// <summary>
        /// The setter copies the atlas onto m_logoSpr only if the sprite is already assigned;
        /// assigning logoSpr afterwards does not reapply the stored atlas.
        /// </summary>
        public INGUIAtlas _Atlas
        {
            get { return m_atlas; }
            set
            {
                m_atlas = value;
                if (m_logoSpr != null)
                {
                    m_logoSpr.atlas = m_atlas;
                }
            }
        }

        private string m_strAssetName = "";
        /// <summary>
        /// Works like _Atlas: the name reaches the sprite only when m_logoSpr is set at the moment
        /// of assignment.
        /// </summary>
        public string _StrAssetName
        {
            get { return m_strAssetName; }
            set
            {
                m_strAssetName = value;
                if (m_logoSpr != null)
                {
                    m_logoSpr.spriteName = m_strAssetName;
                }
            }
        }

        private static GameGuiManager m_tSingleton;

        /// <summary>
        /// 创建实例
        /// </summary>
        public static GameGuiManager CreateInstance()
        {
            if (m_tSingleton != null)
            {
                m_tSingleton = null;
            }

            m_tSingleton = new GameGuiManager();
            return m_tSingleton;
        }

        /// <summary>
        /// 获取单例
        /// </summary>
        public static GameGuiManager Instance()
        {
            return m_tSingleton;
        }

        /// <summary>
        /// 释放
        /// </summary>
        public static void ReleaseInstance()
        {
            if (m_tSingleton != null)
            {
                m_tSingleton = null;
            }
        }

        public bool Initialized()
        {
            return true;
        }

        public void Update()
        {
        }

        public void LateUpdate()
        {
        }

        public void Destroy()
        {
            AssetManager.UnloadAndRemoveUsedAsset(this);
        }
        public void TryPreLodUiAtlas(string strAtlas)
        {
            uiSys.LoadUIAsset(strAtlas, OnLoadNeedOK);
        }

        /// <summary>
        /// Resolved once and then cached. UIManager.CreateInstance and SetLayer must have run
        /// before the first access, or the call chain dereferences null.
        /// </summary>
        private UISystem uiSys
        {
            get
            {
                if (m_uiSys == null)
                {
                    m_uiSys = UIManager.Instance().GetLayer().GetUISystem();
                }
                return m_uiSys;
            }
        }
        /// <summary>
        /// If the guild system is closed, only the not-open notice is shown. Otherwise members get
        /// the "UGuildMyCtrl" panel and everyone else gets "UGuildAllCtrl".
        /// </summary>
        public void OpenGuild()
        {
            if (SystemOpenModel.IsSystemOpen((int)ENSystemID.ESID_Guild))
            {
                if (GameModel.GuildMyModelData.bHasGuild)
                {
                    Global.Messenger.Broadcast(DgMsgID.SYSTEM_OPEN_PANEL, "UGuildMyCtrl");
                }
                else
                {
                    Global.Messenger.Broadcast(DgMsgID.SYSTEM_OPEN_PANEL, "UGuildAllCtrl");
                }
            }
            else
            {
                SystemOpenModel.SystemNotOpenShow(ENSystemID.ESID_Guild);
            }
        }

        /// <summary>
        /// Read from ModelLayer on every access rather than cached.
        /// </summary>
        private SystemOpenModel SystemOpenModel
        {
            get
            {
                return ModelLayer.Instance.systemOpenModel;
            }
        }

        /// <summary>
        /// A null button is ignored. disabledColor is set to black in both branches. Passing true
        /// forces the Disabled state and paints hover, pressed and default black; passing false
        /// forces Normal and paints them white.
        /// </summary>
        public static void SetButtonGray(UIButton button, bool flag)
        {
            if (button == null)
                return;
            button.disabledColor = UseColor.black.ToColor();
            if (flag)
            {
                button.SetState(UIButtonColor.State.Disabled, true);
                button.hover = UseColor.black.ToColor();
                button.pressed = UseColor.black.ToColor();
                button.defaultColor = UseColor.black.ToColor();
            }
            else
            {
                button.SetState(UIButtonColor.State.Normal, true);
                button.hover = UseColor.white.ToColor();
                button.pressed = UseColor.white.ToColor();
                button.defaultColor = UseColor.white.ToColor();
            }
        }

        public Dictionary<string, List<UISprite>> m_dicLoadSpriteList = new Dictionary<string, List<UISprite>>();
    }
}
