/*
 * Runs the team formation view, where a dropdown and two arrow buttons pick one of five teams. For
 * the picked team, ShowModel loads the heroes into a 3D UI scene, poses the scene camera, places
 * and fills the three slot panels over the model points, and shows the fight value and whether it
 * is the enabled team. Create builds the dropdown options and the three UGUI_RoleInfo slots.
 * dp_DropdownIndex is the shared team index read by the dropdown, the arrows, the slot panels and
 * the enable button. Show resets it to the enabled team only after the controller sets ForwardIn.
 */
using GameData;
using GameModel;
using System.Collections.Generic;
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class UGUI_RoleLayOutConfig : UE_ugui_roleLayout_config
    {

        private Camera pCamera;//摄像机
        private Transform pCameraNode;//摄像机角度
        /// <summary>
        /// Model anchor points from the UI scene, one per slot; InitCamera fills it, and it is null
        /// until then.
        /// </summary>
        private List<Transform> pPoint;//人物位置
        private UEGUI.UETMPDropdown dp_Dropdown;
        /// <summary>
        /// The team being viewed or edited, kept between 0 and 4 by the arrow handlers.
        /// </summary>
        private int dp_DropdownIndex = 0;
        private UEGUI.UETMPText m_dropText;
        private void ShowDropList()
        {
            if (dp_Dropdown == null)
            {
                return;
            }
            dp_Dropdown.dropdown.ClearOptions();
            List<string> list = new List<string>();
            // Five options, one per team, with keys key_roleLayout_team1 to key_roleLayout_team5.
            // ShowModel's label uses the same 0-based index to 1-based key mapping.
            for (int i = 0; i < 5; i++)
            {
                string _text = DataLayer.Instance.languageData.GetLanguageText(string.Format("key_roleLayout_team{0}", i + 1));
                list.Add(_text);

            }

            dp_Dropdown.dropdown.AddOptions(list);

        }

        public override bool Create()
        {
            dp_Dropdown = cont_topright.transform.FindChild<UEGUI.UETMPDropdown>("Dropdown");
            //添加一个属性，用来放text
            m_dropText = dp_Dropdown.transform.FindChild<UEGUI.UETMPText>("Label");
            ShowDropList();

            // Slot panels come from children juesezhenweixinxi1 to juesezhenweixinxi3, matching
            // infoArray's three entries.
            for (int i = 0; i < infoArray.Length; i++)
            {
                infoArray[i] = new UGUI_RoleInfo(cont_center.transform.FindChildGO(string.Format("juesezhenweixinxi{0}", i + 1)), this);
            }

            dp_Dropdown.AddValueChangedAction(OnDropDownIndex);
            dp_Dropdown.AddClickAction(OnClickDropDown);
            // Starts on the enabled team; Show may overwrite this.
            dp_DropdownIndex = ModelLayer.Instance.heroLayOut.CurrentMatrixIndex;

            return base.Create();
        }

        public override void Destroy()
        {

            base.Destroy();
        }


        public override void Show(object arg = null)
        {
            base.Show(arg);
            //设置一个显示条件，只有第一次进行布阵界面才不刷新 ，后面都刷新(关联当前的阵行)
            if (ModelLayer.Instance.heroLayOut.ForwardIn)
            {
                // ForwardIn is set by the controller when the formation scene finishes preloading.
                // It is cleared right after, so later Show calls keep the team the player last
                // viewed.
                dp_DropdownIndex = ModelLayer.Instance.heroLayOut.CurrentMatrixIndex;
            }
            ModelLayer.Instance.heroLayOut.ForwardIn = false;
            // The edit copy for the chosen team is prepared before ShowModel reads it.
            ModelLayer.Instance.heroLayOut.InitEditMatrix(dp_DropdownIndex);
            ShowModel(dp_DropdownIndex);

        }
        public override void Hide()
        {
            //隐藏战力
            Global.Messenger.Broadcast(DgMsgID.DG_MSG_VIEW_HIDE_FIGHT);

            //隐藏兄弟和布阵时的兄弟战力
            Global.Messenger.Broadcast(DgMsgID.DG_MSG_VIEW_HIDE_BUDDY_BUZHEN_FIGHT);
            base.Hide();
        }

        public override void On_ClickBtn_back(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string>(DgMsgID.DG_MSG_VIEW_SHOWDB, "UGUI_RoleLayOutCtrl");
        }

        #region 点击参数
        public void OnClickDropDown(GameObject obj)
        {
            WwiseManager.Instance.PlayAudio("Play_UI_Note");
        }
        public void OnDropDownIndex(int index)
        {
            WwiseManager.Instance.PlayAudio("Play_UI_Tip");
            dp_DropdownIndex = index;
            ShowModel(index);
        }
        public override void On_ClickBtn_qiyong(GameObject btnGo)
        {
            UGUI_RoleLayOutCtrl.Instance.ReqEnableMatrixRequest(dp_DropdownIndex);
        }

        public override void On_ClickBtn_rightjiantou(GameObject btnGo)
        {
            // Moves one team down with wrap-around: from 0 it goes to 5 and then to 4.
            if (dp_DropdownIndex == 0)
            {
                dp_DropdownIndex = 5;
            }
            dp_DropdownIndex--;
            ShowModel(dp_DropdownIndex);
        }

        public override void On_ClickBtn_leftjiantou(GameObject btnGo)
        {
            // Moves one team up with wrap-around: from 4 it goes to -1 and then to 0.
            if (dp_DropdownIndex == 4)
            {
                dp_DropdownIndex = -1;
            }
            dp_DropdownIndex++;
            ShowModel(dp_DropdownIndex);
        }
        #endregion

        private void SetFightNum(long num)
        {

            txt_shuzhi_h40.text = num.ToString();
        }
        private void ShowUIRoleInfo()
        {
            List<LiteEntity> list = ModelLayer.Instance.heroLayOut.GetEditList();
            if (list == null)
                return;
            foreach (var item in list)
            {
                // Entries whose position is outside the three slots are skipped.
                if (item.iPos < infoArray.Length)
                {
                    infoArray[item.iPos].SetVew(item);
                }
            }

        }
        private UGUI_RoleInfo[] infoArray = new UGUI_RoleInfo[3];
        /// <summary>
        /// A negative index shows every model point; otherwise only the point at that index stays
        /// visible. Example: with three points and index 1, points 0 and 2 are hidden.
        /// </summary>
        public void SetModelVisible(int index)
        {
            if (pPoint == null)
            {
                return;
            }
            for (int i = 0; i < pPoint.Count; i++)
            {

                if (index < 0)
                {
                    pPoint[i].Visible(true);
                }
                else if (index == i)
                {
                    pPoint[i].Visible(true);
                }
                else
                {
                    pPoint[i].Visible(false);
                }



            }

        }
        //设置相机
        public void SetSceneCamPosition()
        {
            if (pCamera == null || pCameraNode == null)
            {
                return;
            }
            // Fixed camera pose for the formation scene. After the node is placed, the camera
            // copies its world position and rotation, and then all models are shown again.
            pCameraNode.localPosition = new Vector3(0, 2.64f, 8.14f);
            pCameraNode.localRotation = Quaternion.Euler(8, 180, 0);
            pCamera.fieldOfView = 20f;
            pCamera.transform.SetPositionAndRotation(pCameraNode.position, pCameraNode.rotation);
            SetModelVisible(-1);
        }
        public void InitModelUIPosition()
        {
            // Each model point is projected to the screen by the scene camera, then into
            // cont_center's local space through the UI canvas camera, and the matching slot panel
            // is placed 170 units below it. Every point past index 1 positions the third panel.
            // This needs InitCamera to have set pCamera and pPoint.
            for (int i = 0; i < pPoint.Count; i++)
            {

                //摄像机前面的坐标转UI
                Vector2 nomalPoint = (Vector2)pCamera.WorldToScreenPoint(pPoint[i].position);
                Camera uiCamera = UIManager.Instance().GetLayer().GetUISystem().RootCanvas.worldCamera;
                Vector2 localpoint;
                RectTransformUtility.ScreenPointToLocalPointInRectangle(cont_center.GetComponent<RectTransform>(), nomalPoint, uiCamera, out localpoint);

                if (i == 0)
                {
                    cont_juesezhenweixinxi1.transform.localPosition = new Vector3(localpoint.x, localpoint.y - 170);
                }
                else if (i == 1)
                {
                    cont_juesezhenweixinxi2.transform.localPosition = new Vector3(localpoint.x, localpoint.y - 170);
                }
                else
                {
                    cont_juesezhenweixinxi3.transform.localPosition = new Vector3(localpoint.x, localpoint.y - 170);
                }

            }
        }
        //初始化相机节点
        private void InitCamera()
        {

            // If the scene has no camera node, the camera fields stay as they were and
            // SetSceneCamPosition then returns early.
            if (WorldManager.Instance().uiSceneManager.GetpCameraNode() == null)
            {
                return;
            }
            pCameraNode = WorldManager.Instance().uiSceneManager.GetpCameraNode();
            pPoint = WorldManager.Instance().uiSceneManager.GetModelpPointList();

            Camera_Sidescroll cameraScr = pCameraNode.GetComponentInChildren<Camera_Sidescroll>(true);
            if (cameraScr != null)
            {
                pCamera = cameraScr.CurCamera;
            }

        }

        private void SetCurrentMatrix(int index)
        {
            // For the enabled team, only the grayed enabled button shows; for any other team, the
            // enable button shows.
            bool istrue = ModelLayer.Instance.heroLayOut.CurrentMatrixIndex == index;
            btn_qiyong.Visible(!istrue);
            btn_yiqiyong.Visible(istrue);
            btn_yiqiyong.SetGray(istrue, istrue);
        }
        //获取当前编辑的阵行index
        public int GetCurEditIndex()
        {
            return dp_DropdownIndex;
        }
        public void ShowModel(int index = 0)
        {
            // The dropdown value and label are updated even when the view is hidden or the team
            // has no edit list. The scene work below runs only for a shown view that has a list.
            dp_Dropdown.value = index;
            m_dropText.text = DataLayer.Instance.languageData.GetLanguageText(string.Format("key_roleLayout_team{0}", (index + 1)));

            List<LiteEntity> list = ModelLayer.Instance.heroLayOut.GetEditList(index);
            if (list == null || IsShow == false)
                return;
            UISceneShowParam param = UISceneShowParam.Get();
            param.entityInfos.Clear();
            param.sceneId = DataLayer.Instance.miscData.heroLayoutUISceneId;
            param.actType = UIEntityActType.BUZHEN;
            param.sceneType = EUISceneType.BATTLE;
            for (int i = 0; i < list.Count; i++)
            {
                // Only slots holding a hero, with both a network id and a template id set, become
                // scene entities. Each one's scene index is its slot position plus one.
                if (list[i].lNetID != 0 && list[i].iTemplateID != 0)
                {

                    int tplId = list[i].iTemplateID;
                    int skuId = ModelLayer.Instance.heroModel.GetAttrValueInt(tplId, AttrID.e_iCurrStarSetp);
                    EntityInfo entityInfo = new EntityInfo(tplId, skuId);
                    entityInfo.SetIndex(list[i].iPos + 1);
                    param.entityInfos.Add(entityInfo);
                }
            }
            // The order matters: the scene is shown first, then the camera and points are fetched
            // from it, the camera is posed, the panels are positioned from the posed camera, and
            // then they are filled.
            WorldManager.Instance().uiSceneManager.ShowUISceneImmediate(param);
            InitCamera();
            SetSceneCamPosition();
            InitModelUIPosition();
            ShowUIRoleInfo();

            //设置战斗力 
            long fight = ModelLayer.Instance.heroLayOut.GetMatrixFight(index);
            SetFightNum(fight);

            SetCurrentMatrix(index);
        }
    }
}
