/*
 * Fills a three-cell attribute panel for an equipment item in one of two modes chosen by SetAttr's
 * isUp flag. Both modes hide every cell and walk the item's m_DicAttr, skipping key 3999. The
 * cells are filled in enumeration order up to three. Each value is paired with the same
 * attribute's value from a next item: the next enhancement level in upgrade mode, or the next
 * forged item in forge mode. The nested cell shows one value when next is 0, otherwise the current
 * and next values, and shows its effect when isPlaying is set.
 */
using GameData;
using GameModel;
using Global;
using UnityEngine;
using UnityEngine.UI;
using JalreRia;
using UEGUI;

namespace JalreRia
{
    /// <summary>
    /// 铸造装备属性信息
    /// </summary>
    public class UGUI_UpEquipAttrItem : UE_equipattritem
    {
        public UGUI_EquipForgeView m_parent;                        //铸造界面
        GameObject m_obj = null;                                    //根节点
        /// <summary>
        /// Fixed at three cells; attributes past the third are counted but get no cell.
        /// </summary>
        UGUI_AttrCell[] m_attrCells = new UGUI_AttrCell[3];         //属性单元格

        public UGUI_UpEquipAttrItem(GameObject obj, UGUI_EquipForgeView parent)
        {
            Create(obj);
            m_obj = obj;
            m_parent = parent;
            for (int i = 0; i < m_attrCells.Length; i++)
            {
                // Cells are found by index under m_objUI, e.g. i = 1 looks up
                // tisheng/equipattritem1.
                m_attrCells[i] = new UGUI_AttrCell(m_objUI.FindChildGO(string.Format("tisheng/equipattritem{0}", i), true), this);
            }
        }

        // 设置升级信息
        void SetUpAttr(MasterEquipData _dat, bool isPlaying = false)
        {
            // 关闭所有单元格
            foreach (var cell in m_attrCells)
            {
                // Hiding first keeps cells from an item with more attributes from staying on
                // screen.
                cell.Hide();
            }

            // 当前信息
            int next_value = 0;                                     //下一属性

            // 下级的数据
            MasterEquipData next_data = null;                       //装备数据

            // 未满级，取下级
            if (_dat.qhLevel < _dat.m_Template.MaxLevel)
            {
                next_data = _dat.GetQHTargetEquip(_dat.qhLevel + 1);
            }

            var enumerator = _dat.m_DicAttr.GetEnumerator();        //字典枚举
            int counter = 0;                                        //计数
            while (enumerator.MoveNext())
            {
                // Key 3999 is skipped before counting, so it does not use up one of the three cell
                // slots.
                if (enumerator.Current.Key != 3999)
                {
                    if (counter < m_attrCells.Length)
                    {
                        // 取出下级属性信息
                        if (next_data != null)
                        {
                            if (next_data.m_DicAttr.ContainsKey(enumerator.Current.Key))
                            {
                                next_value = next_data.m_DicAttr[enumerator.Current.Key];
                            }
                        }

                        // Example: dictionary keys 3999, 1, 2 fill cells 0 and 1 with attributes 1
                        // and 2, and cell 2 stays hidden.
                        m_attrCells[counter].SetAttr((AttrID)enumerator.Current.Key, enumerator.Current.Value, next_value, isPlaying);
                    }
                    counter++;
                }
            }
            // The dictionary enumerator is a struct used through var, so disposing it here ends
            // the manual MoveNext loop.
            enumerator.Dispose();
        }

        // 设置铸造信息
        void SetForgeAttr(MasterEquipData _dat, bool isPlaying = false)
        {

            // 关闭所有单元格
            foreach (var cell in m_attrCells)
            {
                cell.Hide();
            }

            // 当前信息
            int next_value = 0;                                     //下一属性

            // 下级的数据
            MasterEquipData next_data = null;                       //装备数据

            // 未满级，取下级
            if (_dat.m_Template.NewEquipID != 0)
            {
                next_data = _dat.GetNextPJTargetEquip();
            }

            var enumerator = _dat.m_DicAttr.GetEnumerator();        //字典枚举
            int counter = 0;                                        //计数
            while (enumerator.MoveNext())
            {
                if (enumerator.Current.Key != 3999)
                {
                    if (counter < m_attrCells.Length)
                    {
                        // 取出下级属性信息
                        if (next_data != null)
                        {
                            if (next_data.m_DicAttr.ContainsKey(enumerator.Current.Key))
                            {
                                next_value = next_data.m_DicAttr[enumerator.Current.Key];
                            }
                        }

                        // 判断是否是满级
                        if (_dat.qhLevel == _dat.m_Template.MaxLevel)
                        {
                            m_attrCells[counter].SetAttr((AttrID)enumerator.Current.Key, enumerator.Current.Value, next_value, false);
                        }
                        else
                        {
                            m_attrCells[counter].SetAttr((AttrID)enumerator.Current.Key, enumerator.Current.Value, 0, false);
                        }
                    }
                    counter++;
                }
            }
            enumerator.Dispose();
        }

        /// <summary>
        /// 设置属性信息
        /// 界面中储存有两种游戏对象，一种是显示升级单元格，一种事显示铸造备单元格
        /// 注意：铸造时，下级数据需要设置为0
        /// </summary>
        /// <param name="_dat">装备数据</param>
        public void SetAttr(bool isUp,MasterEquipData _dat, bool isPlaying = false)
        {
            if (_dat == null)
            {
                return;
            }

            // isUp picks the upgrade comparison; false picks the forge comparison.
            if (isUp)
            {
                SetUpAttr(_dat, isPlaying);
            }
            else
            {
                SetForgeAttr(_dat, isPlaying);
            }
        }

        /// <summary>
        /// 显示
        /// </summary>
        public void Show()
        {
            if (m_obj == null)
            {
                return;
            }
            m_obj.Visible(true);
        }

        /// <summary>
        /// 隐藏
        /// </summary>
        public void Hide()
        {
            if (m_obj == null)
            {
                return;
            }
            m_obj.Visible(false);
        }

        #region 属性条目
        /// <summary>
        /// One attribute row: icon, name, current and next value, an arrow and an upgrade effect
        /// child.
        /// </summary>
        class UGUI_AttrCell : UE_equipattritem
        {
            UGUI_UpEquipAttrItem m_parent = null;   // 属性条目
            GameObject m_obj = null;                // 操作对象
            GameObject m_eff = null;                // 升级特效
            /// <summary>
            /// 属性信息
            /// </summary>
            /// <param name="obj"></param>
            public UGUI_AttrCell(GameObject obj, UGUI_UpEquipAttrItem parent)
            {
                Create(obj);
                m_obj = obj;
                // The effect child is looked up by name and may be null; PlayEff checks for that
                // before use.
                m_eff = obj.FindChildGO("eff_ui__equipforge_shenbing01", true);

                m_parent = parent;
            }

            /// <summary>
            /// 播放特效
            /// </summary>
            public void PlayEff()
            {
                if (m_eff == null)
                {
                    return;
                }

                // Turning the effect off and then on re-activates the object so it plays again.
                m_eff.Visible(false);
                m_eff.Visible(true);
            }

            /// <summary>
            /// 属性信息
            /// </summary>
            /// <param name="attr">属性</param>
            /// <param name="value">初始值</param>
            /// <param name="next">下一属性值</param>
            public void SetAttr(AttrID attr, int value, int next, bool isPlaying = false)
            {
                if (m_obj == null)
                {
                    return;
                }
                m_obj.Visible(true);
                txt_gongji_h30.text = DataLayer.Instance.attrExchangeData.GetAttrName(attr);
                string icon_name = DataLayer.Instance.attrExchangeData.GetAttrTableIcon((int)attr).icon;
                m_parent.m_parent.SetSprite(img_icon_gongji, "icon_attr_atlas", icon_name);

                // 无下级属性
                if (next == 0)
                {
                    txt_gongjizhi01_h30.text = value.ToString();
                    txt_gongjizhi_h30.Visible(false);
                    img_icon_jiantouo_xiao.Visible(false);
                }// 有下级属性
                else
                {
                    txt_gongjizhi_h30.Visible(true);
                    img_icon_jiantouo_xiao.Visible(true);
                    txt_gongjizhi_h30.text = value.ToString();
                    txt_gongjizhi01_h30.text = next.ToString();
                }

                // The effect stays visible only while isPlaying is set and is hidden otherwise.
                if (isPlaying)
                {
                    m_eff.Visible(true);
                }
                else
                {
                    m_eff.Visible(false);
                }
            }

            /// <summary>
            /// 隐藏单元格
            /// </summary>
            public void Hide()
            {
                if (m_obj == null)
                {
                    return;
                }
                m_obj.Visible(false);
            }
        }
        #endregion
    }
}
