namespace JalreRia
{
    public class UGUI_BossWarrecommonderTeamItem :  UE_BossWarrecommonderTeamItem_Base
    {
        public override void SetObjUI(UnityEngine.GameObject objUI)
        {
            base.SetObjUI(objUI);
        }


        /// <summary>
        /// Fills the item from the hero template found by temId, and the passed view supplies the
        /// sprite-setting call.
        /// </summary>
        public void InitView(int temId, int starNum, UGUIBase view)
        {
            var temData = GameData.DataLayer.Instance.entityTempData.GetheroTempData(temId);
            view.SetSprite(img_wj_longma_size70, temData.stricon, false);
            // Setting itemCount to zero leaves the star scroll view with no entries.
            cont_starScrollView.itemCount = 0;
        }
    }
}
