/*
 * Gives typed, cached access to the widgets of a battle health-bar panel built around a boss node:
 * name text, portrait, layered health bars, a state bar, stage markers, a floating damage text and
 * a level text. Each public property finds its widget on first read, starting from the transform
 * held in m_uiTrans, and stores it in the matching private field so later reads skip the search.
 * Nothing here sets values on the widgets or decides when they change; callers read the properties
 * and drive the display themselves. m_uiTrans must be set before any property is read, and
 * OnCreate adds no setup beyond the base call.
 */
using UnityEngine;
using UEGUI;

namespace JalreRia
{
	public class UE_ugui_battle_bloodslider : UGUIBase
	{
		/// <summary>
		/// Every field starts null and is written only by its matching property getter below, so a
		/// field stays null until that property has been read once.
		/// </summary>
		private UEPage			_page_ugui_battle_bloodslider; // ugui_battle_bloodslider页
		private UEContainer		_cont_boss; // boss容器
		private UEText			_txt_text_name; // 怪物名字
		private UEContainer		_cont_headNode; // 头像节点
		private UEImage			_img_bg_herohead; // 怪物头像底图
		private UEImage			_img_herohead; // 怪物头像
		private UEContainer		_cont_bloodNode; // 血量节点
		private UEContainer		_cont_bloodBar; // 血条容器
		private UEImage			_img_reduce; // 降低的血量条
		private UEImage			_img_next; // 降低的血量条(叠加值)
		private UEImage			_img_normal; // 现有的血量条
		private UEContainer		_cont_stateBar; // 血条容器(状态叠加)
		private UEImage			_img_state; // 血条状态
		private UEContainer		_cont_stage; // 阶段节点
		private UEImage			_img_stage1; // 阶段1
		private UEImage			_img_stage2; // 阶段2
		private UEText			_txt_Text; // 飘血TTF
		private UEText			_txt_level; // 血条等级
        public UEPage page_ugui_battle_bloodslider
        {
            get
            {
                if (_page_ugui_battle_bloodslider == null)
                {
                    // The page is read with GetComponent on m_uiTrans itself rather than found by
                    // path, so the page component must sit on the same object as m_uiTrans.
                    _page_ugui_battle_bloodslider = m_uiTrans.GetComponent<UEPage>();
                }
                return _page_ugui_battle_bloodslider;
            }
        }

        public UEContainer cont_boss
        {
            get
            {
                // The cache test is a plain null check, so if a lookup leaves the field null, the
                // search runs again on every later read instead of being remembered as missing.
                if (_cont_boss == null)
                {
                    // Paths are relative to m_uiTrans with '/' between levels, and every other
                    // path in this class starts with this "boss" node, so renaming or moving that
                    // node means editing every path below.
                    _cont_boss = m_uiTrans.FindComponent<UEContainer>("boss");
                }
                return _cont_boss;
            }
        }

        public UEText txt_text_name
        {
            get
            {
                if (_txt_text_name == null)
                {
                    _txt_text_name = m_uiTrans.FindComponent<UEText>("boss/text_name");
                }
                return _txt_text_name;
            }
        }

        public UEContainer cont_headNode
        {
            get
            {
                if (_cont_headNode == null)
                {
                    _cont_headNode = m_uiTrans.FindComponent<UEContainer>("boss/headNode");
                }
                return _cont_headNode;
            }
        }

        public UEImage img_bg_herohead
        {
            get
            {
                if (_img_bg_herohead == null)
                {
                    _img_bg_herohead = m_uiTrans.FindComponent<UEImage>("boss/headNode/bg_herohead");
                }
                return _img_bg_herohead;
            }
        }

        public UEImage img_herohead
        {
            get
            {
                if (_img_herohead == null)
                {
                    _img_herohead = m_uiTrans.FindComponent<UEImage>("boss/headNode/img_herohead");
                }
                return _img_herohead;
            }
        }

        public UEContainer cont_bloodNode
        {
            get
            {
                if (_cont_bloodNode == null)
                {
                    _cont_bloodNode = m_uiTrans.FindComponent<UEContainer>("boss/bloodNode");
                }
                return _cont_bloodNode;
            }
        }

        public UEContainer cont_bloodBar
        {
            get
            {
                if (_cont_bloodBar == null)
                {
                    _cont_bloodBar = m_uiTrans.FindComponent<UEContainer>("boss/bloodNode/bloodBar");
                }
                return _cont_bloodBar;
            }
        }

        public UEImage img_reduce
        {
            get
            {
                if (_img_reduce == null)
                {
                    // The reduce, next and normal images share the parent path
                    // boss/bloodNode/bloodBar/mask, so moving or renaming that mask node means
                    // editing all three paths together.
                    _img_reduce = m_uiTrans.FindComponent<UEImage>("boss/bloodNode/bloodBar/mask/reduce");
                }
                return _img_reduce;
            }
        }

        public UEImage img_next
        {
            get
            {
                if (_img_next == null)
                {
                    _img_next = m_uiTrans.FindComponent<UEImage>("boss/bloodNode/bloodBar/mask/next");
                }
                return _img_next;
            }
        }

        public UEImage img_normal
        {
            get
            {
                if (_img_normal == null)
                {
                    _img_normal = m_uiTrans.FindComponent<UEImage>("boss/bloodNode/bloodBar/mask/normal");
                }
                return _img_normal;
            }
        }

        public UEContainer cont_stateBar
        {
            get
            {
                if (_cont_stateBar == null)
                {
                    _cont_stateBar = m_uiTrans.FindComponent<UEContainer>("boss/bloodNode/stateBar");
                }
                return _cont_stateBar;
            }
        }

        public UEImage img_state
        {
            get
            {
                if (_img_state == null)
                {
                    // The state image sits under its own mask inside stateBar, not under
                    // bloodBar's mask, so its path is unaffected by changes to the three
                    // health-bar layers.
                    _img_state = m_uiTrans.FindComponent<UEImage>("boss/bloodNode/stateBar/mask/state");
                }
                return _img_state;
            }
        }

        public UEContainer cont_stage
        {
            get
            {
                if (_cont_stage == null)
                {
                    _cont_stage = m_uiTrans.FindComponent<UEContainer>("boss/bloodNode/stage");
                }
                return _cont_stage;
            }
        }

        public UEImage img_stage1
        {
            get
            {
                if (_img_stage1 == null)
                {
                    _img_stage1 = m_uiTrans.FindComponent<UEImage>("boss/bloodNode/stage/stage1");
                }
                return _img_stage1;
            }
        }

        public UEImage img_stage2
        {
            get
            {
                if (_img_stage2 == null)
                {
                    _img_stage2 = m_uiTrans.FindComponent<UEImage>("boss/bloodNode/stage/stage2");
                }
                return _img_stage2;
            }
        }

        public UEText txt_Text
        {
            get
            {
                if (_txt_Text == null)
                {
                    // The "damage" node between bloodNode and Text has no property of its own;
                    // only its Text child is exposed here.
                    _txt_Text = m_uiTrans.FindComponent<UEText>("boss/bloodNode/damage/Text");
                }
                return _txt_Text;
            }
        }

        public UEText txt_level
        {
            get
            {
                if (_txt_level == null)
                {
                    // The level text hangs directly under boss, beside the name text, not inside
                    // bloodNode.
                    _txt_level = m_uiTrans.FindComponent<UEText>("boss/txt_level");
                }
                return _txt_level;
            }
        }

        protected override bool OnCreate()
		{
			// The base result is not used; this override returns true whatever the base returned.
			base.OnCreate();
			return true;
		}
	}
}
