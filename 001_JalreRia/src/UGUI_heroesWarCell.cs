/*
 * Shows one hero in a team-deployment list and reports clicks on it to the owning view. SetView
 * binds a GameModel.HeroPosState to a pooled UEHeroIcon, marks the element icon when the hero's
 * five-element value equals the current city's skill attribute, and shows a sign when the hero is
 * already on the matrix. A click on the icon or on the cell's button passes the hero's templateId
 * to the view's OnSelect. The icon path first calls SelectItem, and it stops with a tip when the
 * hero is already placed. _selectTemp keeps the last chosen templateId so a later SetView can
 * redraw the highlight.
 */
using GameData;

using UnityEngine;
namespace JalreRia
{
    public class UGUI_heroesWarCell : UE_herosWarlistcell
    {
        GameObject _obj;
        UGUI_heroesWarTeamDeploymentView _view;
        GameModel.HeroPosState _hero;
        public UGUI_heroesWarCell(GameObject obj, UGUI_heroesWarTeamDeploymentView view)
        {
            // The base setup runs on obj first, and the cell keeps its own references after it.
            Create(obj);
            _obj = obj;
            _view = view;
        }
        void OnClickIcon(BuddyJH data)
        {
            // A click with no hero data is ignored.
            if (data == null) { return; }
            _view.SelectItem(data.templateid);
            // If IsOnMatrix reports the hero as already placed in this city, a localized
            // "key_herowar_on" tip opens and OnSelect is skipped.
            bool flag = GameModel.ModelLayer.Instance.heroesWarModel.IsOnMatrix(_view._cityID, _hero.templateId, new int[1]);
            if (flag)
            {
                var lStr = GameData.DataLayer.Instance.languageData.GetLanguageText("key_herowar_on");
                global::Global.Messenger.Broadcast<string, object>(DgMsgID.UIVIEW_OPEN_PARAM, "UGUI_Prompt_TipsCtrl", lStr);
                return;
            }
            _view.OnSelect(_hero.templateId);
        }
        public void SetView(GameModel.HeroPosState buddyInfo)
        {
            _hero = buddyInfo;
            // Icons come from a pool under cont_heroPt and are scaled to 0.7.
            UEHeroIcon item = UEHeroIcon.GetHeroItemInPool(cont_heroPt.transform, new Vector3(0.7f, 0.7f, 0.7f));
            item.Show(buddyInfo.templateId);
            item.OnClickAction = OnClickIcon;
            item.ShowStar();
            item.SetQualityIcon(false);
            var data = DataLayer.Instance.entityTempData.GetheroTempData(buddyInfo.templateId);
            // With no template data the cell stops here, so the element icon, sign and highlight
            // keep their earlier state.
            if (data == null) { return; }
            var cityInfo= GameData.DataLayer.Instance.heroesWarData.GetCityInfo(_view._cityID);
            item.SetEleIcon(cityInfo.m_nSkillAttr== data.nFiveElements);
            // This check also counts the view's temporary buddies from GetTempBuddies.
            isOn = GameModel.ModelLayer.Instance.heroesWarModel.IsOnMatrix(_view._cityID, buddyInfo.templateId, _view.GetTempBuddies());
            Extension.Visible(cont_sign, isOn);
            Extension.Visible(img_cmn_icon_up01_size140, false);
            // The highlight is restored from _selectTemp, so a rebound cell keeps a selection
            // stored by SetSelect or by a button click.
            Extension.Visible(img_xuanzhong, _hero.templateId == _selectTemp);
        }
        public void SetSelect(int templateid)
        {
            // Until SetView binds a hero, SetSelect does nothing and does not update _selectTemp.
            if (_hero == null) { return; }
            _selectTemp = templateid;
            Extension.Visible(img_xuanzhong, _hero.templateId == templateid);
        }
        bool isOn = false;
        public void SetVisible(bool visible)
        {
            if (_obj == null)
                return;
            Extension.Visible(_obj, visible);
        }
        int _selectTemp = 0;
        public override void On_ClickBtn_button(GameObject btnGo)
        {
            if (_hero == null) { return; }

            // Unlike OnClickIcon, the button path makes no on-matrix check before OnSelect.
            _selectTemp = _hero.templateId;
            _view.OnSelect(_hero.templateId);
        }
    }
}
