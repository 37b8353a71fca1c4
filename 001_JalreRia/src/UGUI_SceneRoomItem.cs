/*
 * Fills one member slot of a room list from a MatchMemberInfo: name, fight score, owner and ready
 * markers, and up to three hero cards, each with an icon, an element background and a row of
 * stars. The constructor binds the slot to its GameObject and caches one row of six star images
 * for the big card and one for each of the two small cards. SetView hides the whole slot for null
 * input. Otherwise it sets the texts and markers, puts both small cards back to their empty state
 * through ResetView, collects the non-zero hero templates and draws each into the card that
 * matches its list position. All sprites are set through the parent view.
 */
using System.Collections.Generic;
using GameData;
using GameModel;
using GFramework;
using Tableload;
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    /// <summary>
    /// 场景房间
    /// </summary>
    public class UGUI_SceneRoomItem : UE_sceneroomxinxi1
    {
        GameObject m_obj;
        private UGUI_WesternSceneRoom m_parent;
        bool isOwner;
        /// <summary>
        /// Rebuilt on every SetView and holding only non-zero templates in main, left, right order,
        /// so a card's index follows the count: with no main hero, the left hero lands in the big
        /// card at index 0.
        /// </summary>
        List<SceneItem> m_data = new List<SceneItem>();
        /// <summary>
        /// Row for the big card; starArray2 and starArray3 serve the first and second small cards,
        /// six entries each.
        /// </summary>
        UEGUI.UEImage[] starArray1 = new UEGUI.UEImage[6];
        UEGUI.UEImage[] starArray2 = new UEGUI.UEImage[6];
        UEGUI.UEImage[] starArray3 = new UEGUI.UEImage[6];
        public UGUI_SceneRoomItem(GameObject go,UGUI_WesternSceneRoom parent)
        {
            this.Create(go);
            m_obj = go;
            m_parent = parent;
            for(int i=0; i<this.starArray1.Length; ++i)
            {
                // i + 1 yields the child names xiaoxing01 to xiaoxing06; the "0{0}" pattern only
                // gives two-digit names while the arrays hold nine or fewer entries.
                string starPath1 = string.Format("jiaose_big/xingji/xiaoxing0{0}", i + 1);
                string starPath2 = string.Format("jiaose_xiao1/xingji/xiaoxing0{0}", i + 1);
                string starPath3 = string.Format("jiaose_xiao2/xingji/xiaoxing0{0}", i + 1);
                this.starArray1[i] = UIExtention.FindChild<UEGUI.UEImage>(go, starPath1);
                    
                this.starArray2[i] = UIExtention.FindChild<UEGUI.UEImage>(go, starPath2);
                this.starArray3[i] = UIExtention.FindChild<UEGUI.UEImage>(go, starPath3);
            }
        }

        /// <summary>
        /// Shows the empty backgrounds of both small cards and hides their hero images. Hiding a
        /// transform's parent hides the whole group of star, mark and element images. The big card
        /// has no such reset; its images are only overwritten.
        /// </summary>
        void ResetView()
        {
            Extension.Visible(this.img_kongdi_1, true);
            Extension.Visible(this.img_jiaose_pinzhi_yuan06_1, false);
            Extension.Visible(this.img_wj_longma_size50_1, false);
            Extension.Visible(this.img_xiaoxingdi_1.transform.parent, false);
            Extension.Visible(this.img_pinzhi01_xiao01_1.transform.parent, false);
            Extension.Visible(this.img_huo_xiao_1.transform.parent, false);
         
            Extension.Visible(this.img_kongdi, true);
            Extension.Visible(this.img_jiaose_pinzhi_yuan06, false);
            Extension.Visible(this.img_wj_longma_size50, false);
            Extension.Visible(this.img_xiaoxingdi.transform.parent, false);
            Extension.Visible(this.img_pinzhi01_xiao01.transform.parent, false);
            Extension.Visible(this.img_huo_xiao.transform.parent, false);
        }
        
        /// <summary>
        /// Quality 3, for example, gives "cmn_daojukuang3".
        /// </summary>
        public string GetQualitySpriteName(int quality)
        {
            return string.Format("cmn_daojukuang{0}", quality);
        }
        
        /// <summary>
        ///设置内容
        /// </summary>
        public void SetView(MatchMemberInfo info)
        {
            if (info == null)
            {
                Extension.Visible(m_obj, false);
                return;
            }
            Extension.Visible(m_obj, true);

            // Ownership is a comparison of the room's owner id with this member's user_id, so the
            // result of GetMySelfRoom is dereferenced without a check.
            isOwner = ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom().lHomeOwner == info.user_id;
            this.txt_name_h28.text = info.nickname;
            this.txt_zhanli_h28.text = info.fight_score.ToString();
            
            // The ready image appears only for a non-owner who is ready; the not-ready image is
            // hidden in every case.
            Extension.Visible(this.img_zhunbei, !isOwner && info.ready);
            Extension.Visible(this.img_weizhunbei,false);
            m_parent.SetLanguageSprite(img_zhunbei, "nobattle", "text_ready");
            
            Extension.Visible(this.img_icon_fangzhu, isOwner);
            Extension.Visible(this.img_1p, isOwner);
            Extension.Visible(this.img_2p, !isOwner);
           
            // Runs after the markers and before the hero loop, so the loop only has to reopen the
            // small cards it fills and leaves the rest empty.
            ResetView();


            m_data.Clear();
            if (info.MainHeroTpl != 0)
            {
                SceneItem item;
                item.iTemplate = info.MainHeroTpl;
                item.iStars = info.cur_star;
                m_data.Add(item); 
            }
            if (info.left_heroTpl != 0)
            {
                SceneItem item;
                item.iTemplate = info.left_heroTpl;
                item.iStars = info.left_star;
                m_data.Add(item); 
            }
            if (info.right_heroTpl != 0)
            {
                SceneItem item;
                item.iTemplate = info.right_heroTpl;
                item.iStars = info.right_star;
                m_data.Add(item);                                
            }
            for (int i = 0; i < m_data.Count; i++)
            {   
                if (i < m_data.Count)
                {
                    // A template without BuddyJH data ends SetView entirely, so later heroes stay
                    // undrawn and their cards keep the empty state set by ResetView.
                    BuddyJH buddyJH = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(m_data[i].iTemplate);

                    if (buddyJH == null) return;
                    StrucCTblItem cardItem = DataLayer.Instance.roleData.GetItem(buddyJH.nCardId);
                    GameData.FiveElements fiveElements= (GameData.FiveElements)DataLayer.Instance.entityTempData.GetheroTempData(m_data[i].iTemplate).nFiveElements;
                    // The atlas depends on the card item's type, while the sprite name comes from
                    // its icon field.
                    string atlas = UEItemIcon.GetAtlasNameByType(cardItem.m_nType);
                    // Only the big card also gets a quality frame and a grade mark; the small
                    // cards show just the icon, the element background and the stars.
                    if (i == 0)
                    {
                        int temp = DataLayer.Instance.roleData.GetCurIndexStar(m_data[i].iStars);
                        m_parent.SetSprite(img_wj_longma_size60, atlas, cardItem.m_strIcon);
                        m_parent.SetSprite(img_huo, "uicommon_atlas", IconPluginView.GetUGUIFiveElementSpNameBg(fiveElements));
                        m_parent.SetSprite(img_common_daojukuang06_03, "uicommon_atlas", GetQualitySpriteName(cardItem.m_nQuality)); 
                        string sp = IconPluginView.GetQulityMarkSp(buddyJH.grade);
                        m_parent.SetSprite(img_pinzhi01_xiao, "uicommon_atlas", sp);
                        for (int j = 0; j < starArray1.Length; j++)
                        {
                            Extension.Visible(starArray1[j], false);
                            // Hiding first and then showing leaves star j visible exactly when j <
                            // temp; temp 3 lights stars 0 to 2 and hides 3 to 5.
                            Extension.Visible(starArray1[j], j < temp);
                        }
                    }
                    else if(i==1)
                    {
                        int temp = DataLayer.Instance.roleData.GetCurIndexStar(m_data[i].iStars);
                        // Index 1 fills the first small card, the jiaose_xiao1 branch. It swaps
                        // the empty background for the hero image, star, mark and element groups.
                        Extension.Visible(this.img_kongdi, false);
                        Extension.Visible(this.img_jiaose_pinzhi_yuan06, true);
                        Extension.Visible(this.img_wj_longma_size50, true);
                        Extension.Visible(this.img_xiaoxingdi.transform.parent, true);
                        Extension.Visible(this.img_pinzhi01_xiao01.transform.parent, true);
                        Extension.Visible(this.img_huo_xiao.transform.parent, true);
                        Extension.Visible(this.cont_jiaose_xiao1, true);
                     
                        m_parent.SetSprite(img_wj_longma_size50, atlas, cardItem.m_strIcon);
                        m_parent.SetSprite(img_huo_xiao, "uicommon_atlas", IconPluginView.GetUGUIFiveElementSpNameBg(fiveElements));
                        for (int j = 0; j < starArray2.Length; j++)
                        {
                            Extension.Visible(starArray2[j], false);
                            Extension.Visible(starArray2[j], j < temp);
                        }
                    }
                    else
                    {
                        int temp = DataLayer.Instance.roleData.GetCurIndexStar(m_data[i].iStars);
                        // Any index from 2 up fills the second small card; m_data never holds more
                        // than three entries, so only index 2 reaches here.
                        Extension.Visible(this.cont_jiaose_xiao2, true);
                        Extension.Visible(this.img_kongdi_1, false);
                        Extension.Visible(this.img_jiaose_pinzhi_yuan06_1, true);
                        Extension.Visible(this.img_wj_longma_size50_1, true);
                        Extension.Visible(this.img_xiaoxingdi_1.transform.parent, true);
                        Extension.Visible(this.img_pinzhi01_xiao01_1.transform.parent, true);
                        Extension.Visible(this.img_huo_xiao_1.transform.parent, true);

                        m_parent.SetSprite(img_wj_longma_size50_1, atlas, cardItem.m_strIcon);
                        m_parent.SetSprite(img_huo_xiao_1, "uicommon_atlas", IconPluginView.GetUGUIFiveElementSpNameBg(fiveElements));
                        for (int j = 0; j < starArray3.Length; j++)
                        {
                            Extension.Visible(starArray3[j], false);
                            Extension.Visible(starArray3[j], j < temp);
                        }
                    }
                }
            }
        }
    }
}
