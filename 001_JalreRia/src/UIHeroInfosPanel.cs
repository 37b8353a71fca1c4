/*
 * A popup that shows one hero's name, title, job, element and attribute list for the template ID
 * passed to Show. Show resolves the hero's GUID and fills the text fields. GetAttriData then
 * either builds the attribute rows from attributes already held in heroModel, or requests them
 * from the server when the first normal attribute is not positive. SetData merges normal and
 * expand attributes into finalDictProp and grows or hides cloned rows under content to match their
 * count; ShowData restores the scroll offset and writes each row. OnResBuddyInfo broadcasts the
 * received buddy data and then reruns SetData and ShowData, which read heroModel again.
 * UIPlayerPanelHeroAttr wraps one cloned row.
 */
using System.Collections.Generic;
using GameData;
using GameModel;
using ProtoBuf;
using protocol;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UIHeroInfosPanel : UE_ugui_playerpanel_heroinfo
    {
        private GameData.EntityTempData entityData
        {
            get
            {
                return GameData.DataLayer.Instance.entityTempData;
            }
        }
        private GameData.LanguageData languageData
        {
            get
            {
                return GameData.DataLayer.Instance.languageData;
            }
        }
        private GameModel.HeroModel heroModel
        {
            get
            {
                return GameModel.ModelLayer.Instance.heroModel;
            }
        }

        /// <summary>
        /// One wrapper per cloned row, in creation order; ShowData pairs it by index with
        /// finalDictProp.
        /// </summary>
        private List<UIPlayerPanelHeroAttr> attrList = new List<UIPlayerPanelHeroAttr>();
        private int tempID;
        private long heroGuid;
        private List<AttrStructTemp> finalDictProp = new List<AttrStructTemp>();
        /// <summary>
        /// Vertical scroll offset saved in SetData before rows change and restored in ShowData, so
        /// a refresh does not move the list.
        /// </summary>
        private float posiontY;

        protected override bool OnCreate()
        {
            // Turning raycastTarget on lets the full-screen background receive the click that
            // closes the popup.
            img_bg_fullcreen.image.GetComponent<Image>().raycastTarget = true;
            img_bg_fullcreen.AddClickAction(On_btn_popup_close);
            return base.OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            // arg must be a boxed int; null or another type makes this cast throw.
            tempID = (int)arg;
            heroGuid = heroModel.GetHeroGuidByTemplateId(tempID);
            RefreshInfo();
            GetAttriData();
        }

        public override void Hide()
        {
            base.Hide();
        }

        public void RefreshInfo()
        {
            BuddyJH jhData;
            entityData.GetBuddyLanguage(tempID, out jhData);
            txt_discribe.text = languageData.GetLanguageText(jhData.strName);
            txt_title_1.text = languageData.GetLanguageText(jhData.strBuddyZi); 

            HeroTplData tempData = entityData.GetheroTempData(tempID);
            // The numeric fields are cast to enums so IconPluginView can give their language keys.
            FiveElements element = (FiveElements)tempData.nFiveElements;
            BuddyJob job = (BuddyJob)tempData.nJob;
            txt_discribe_2.text = languageData.GetLanguageText(IconPluginView.GetJobName(job));
            txt_discribe_1.text = languageData.GetLanguageText(IconPluginView.GetFiveElementName(element));
        }

        public void GetAttriData()
        {
            // The list must have at least one entry, because the check below reads index 0. A
            // value of zero or less there is taken to mean the attributes have not been loaded
            // yet.
            List<AttrStructTemp> heroListAttr = heroModel.GetOneHeroAttrAll(heroGuid, AttrType.Normal);
            //根据attrvalue判断是否存在英雄属性
            if (heroListAttr[0].attrValue <= 0)
            {
                //请求英雄属性信息进行加载
                List<long> heroList = new List<long>();
                heroList.Add(heroGuid);
                // The request is asynchronous; in this case SetData and ShowData run later, from
                // OnResBuddyInfo.
                OnReqBuddyInfo(heroList);
            }
            else
            {
                SetData();
                ShowData();
            }
        }

        public void SetData()
        {
            finalDictProp.Clear();
            // Read before any row is added or hidden below.
            posiontY = cont_attr_root.GetComponent<LoopScrollRect>().content.anchoredPosition.y;
            List<AttrStructTemp> heroListAttr = heroModel.GetOneHeroAttrAll(heroGuid, AttrType.Normal);
            List<AttrStructTemp> heroListAttrexpand = heroModel.GetOneHeroAttrAll(heroGuid, AttrType.Expand);
            finalDictProp = new List<AttrStructTemp>(heroListAttr);
            finalDictProp.AddRange(heroListAttrexpand);
            // One child of content is not counted as a row (index 0 is never hidden below), so
            // childCount - 1 is the number of cloned rows, and <= 1 means none exist yet.
            if (content.transform.childCount <= 1)
            {
                attrList.Clear();
                cont_hero_attrcell.gameObject.Visible(true);
                // The template is made visible before cloning so that clones start active; it is
                // hidden again at the end.
                GameObject itemGO = cont_hero_attrcell.gameObject;
                for (int j = 0; j < finalDictProp.Count; j++)
                {
                    GameObject newitem = GameObject.Instantiate(itemGO);
                    newitem.transform.SetParent(content.transform);
                    newitem.transform.localPosition = Vector3.zero;
                    newitem.transform.localScale = Vector3.one;
                    attrList.Add(new UIPlayerPanelHeroAttr(newitem, this));
                }
            }
            else if (finalDictProp.Count > content.transform.childCount - 1)
            {
                cont_hero_attrcell.gameObject.Visible(true);
                GameObject itemGO = cont_hero_attrcell.gameObject;
                // With 12 attributes and a childCount of 9 (8 rows), 4 rows are added.
                int addCount = finalDictProp.Count - (content.transform.childCount - 1);
                for (int k = 0; k < addCount; k++)
                {
                    GameObject newitem = GameObject.Instantiate(itemGO);
                    newitem.transform.SetParent(content.transform);
                    newitem.transform.localPosition = Vector3.zero;
                    newitem.transform.localScale = Vector3.one;
                    attrList.Add(new UIPlayerPanelHeroAttr(newitem, this));
                }
                //全部显示
                for (int i = 0; i < content.transform.childCount; i++)
                {
                    content.transform.GetChild(i).Visible(true);
                }
            }
            else if (finalDictProp.Count < content.transform.childCount - 1)
            {
                // With 10 attributes and a childCount of 13, k runs 12 and 11, hiding those two
                // and leaving indices 1 to 10 visible.
                for (int k = content.transform.childCount - 1; k > finalDictProp.Count; k--)
                {
                    content.transform.GetChild(k).Visible(false);
                }
                //隐藏控件
            }
            // Runs in every branch, including when the row count already matches.
            cont_hero_attrcell.gameObject.Visible(false);
        }

        public void ShowData()
        {
            cont_attr_root.GetComponent<LoopScrollRect>().content.anchoredPosition = new Vector2(cont_attr_root.GetComponent<LoopScrollRect>().content.anchoredPosition.x, posiontY);
            for (int i = 0; i < attrList.Count; i++)
            {
                // Rows past finalDictProp.Count are left as SetData left them. Row.Show makes each
                // row it fills visible again.
                if (i < finalDictProp.Count)
                {
                    attrList[i].Show(finalDictProp[i].attrId, finalDictProp[i].attrValue);
                }
            }
        }

        public override void On_btn_popup_close(GameObject obj)
        {
            // Closing goes through a broadcast naming the controller, not through Hide.
            Global.Messenger.Broadcast(DgMsgID._CloseUiCtrl2,  "UIHeroInfosCtrl");
        }

        //----------------------------------------------
        //  英雄信息
        public void OnReqBuddyInfo(List<long> heroList)//英雄列表
        {
            // The loading circle opened here is closed at the start of OnResBuddyInfo, before any
            // result check.
            UICircleCtrl.OpenCircle();
            C2SBuddyInfoRequest data = new C2SBuddyInfoRequest();
            for (int i = 0; i < heroList.Count; i++)
            {
                data.buddy_guid_list.Add(heroList[i]);
            }
            ((C2SBuddyService)RpcNet.stubBuddyS).BuddyInfo(RpcNet.Instance.SetCallBack(OnResBuddyInfo), data);
        }

        /// <summary>
        /// The result is first checked for an error, then for a missing response. Only then are the
        /// rows rebuilt.
        /// </summary>
        public void OnResBuddyInfo(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            UICircleCtrl.CloseCircle();
            if (errorStub != null)
            {
                Error info = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID._OpenPromptCtrl, "UGUI_Prompt_TipsCtrl", info.code);
                LSLog.LogError(info.code + " OnResBuddyInfo " + info.info);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SItemUseResponse responseStub==null");
                return;
            }
            C2SBuddyInfoResponse resp = null;
            try
            {
                C2SBuddyInfoRequest req = (C2SBuddyInfoRequest)requestStub;
                resp = (C2SBuddyInfoResponse)responseStub;
                // Listeners get the buddy list before SetData reads heroModel again. Any exception
                // in the cast, the broadcast or the rebuild is caught, and only its message is
                // logged.
                Global.Messenger.Broadcast(DgMsgID._MsgOnReqBuddyInfo, resp.buddys);
                SetData();
                ShowData();
            }
            catch (System.Exception e)
            {
                LSLog.LogError(e.Message);
            }
        }

    }

    public class UIPlayerPanelHeroAttr : UE_hero_attrcell
    {
        private AttrExchangeData attrData
        {
            get
            {
                return GameData.DataLayer.Instance.attrExchangeData;
            }
        }
        private UIHeroInfosPanel parent;

        public UIPlayerPanelHeroAttr(GameObject go, UIHeroInfosPanel par)
        {
            parent = par;
            Create(go);
        }

        /// <summary>
        /// Sets the row visible on each call, undoing a hide from SetData.
        /// </summary>
        public void Show(int attrID, long curValue)
        {
            m_objUI.Visible(true);
            txt_title.text = attrData.GetAttrName(attrID);
            // The raw value goes through GetAttrValueView to get its display form before it
            // becomes text.
            txt_target_numb.text = attrData.GetAttrValueView(attrID, curValue).ToString();
        }
    }
}
