/*
 * Plays the ranked-match result banner, then hands over to the settlement screen. Show reads a
 * time value from its argument and chooses between the victory, defeat and time-up banners. When
 * the center move tween ends, it broadcasts to show the result controller and to open the
 * settlement controller with the same time value.
 */
using DG.Tweening;
using System.IO;
using UnityEngine;
using UEGUI;
using protocol;
using UnityEngine.SceneManagement;
using Global;

namespace JalreRia
{
    public class UGUI_ugui_pvpRankResultPanel : UE_UGUI_PVPRankResult
	{
        #region Model

        #region Model-属性

        private GameModel.PkModuleModel pkModel { get { return GameModel.ModelLayer.Instance.pkModuleModel; } }
		#endregion
		#endregion

		#region UI事件

		public override bool Create()
		{
			this.OnCreate();
			return base.Create();
		}
        public override void Destroy ()
		{
			base.Destroy();
        }
	    public override void Show( object arg = null )
        {
            base.Show( arg );
            // arg must be an object[] whose first element is a boxed int; anything else fails on
            // the cast or the index.
            var vals = arg as object[];

            int time = (int)vals[0];
            SetLanguageSprite(img_wenzi_sfyf,"battle","txt_youwin");
            SetLanguageSprite(img_wenzi_shijianjieshu02,"battle","txt_time");
            SetLanguageSprite(img_wenzi_shijianjieshu01,"battle","txt_out");
            SetLanguageSprite(img_wenzi_daociweizhi,"battle","txt_youlose");
            if ( time > 0 )
            {               
                tran_SJJS.gameObject.SetActive( false );
                // With no model or no score info the win banner is shown; a result of 1 means a
                // win, and any other value a loss.
                bool bWin = true;
                if( pkModel!=null && pkModel.PKScoreInfo!=null )
                    bWin = pkModel.PKScoreInfo.result == 1;
                if ( bWin )
                {
                    tran_SFYF.gameObject.SetActive( true );
                    tran_DCWZ.gameObject.SetActive( false );
                }
                else
                {
                    tran_SFYF.gameObject.SetActive( false );
                    tran_DCWZ.gameObject.SetActive( true );
                }
            }
            else
            {
                // A time of zero or less shows the time-up group and leaves DCWZ as it was.
                tran_SFYF.gameObject.SetActive( false );
                tran_SJJS.gameObject.SetActive( true );
            }
            cont_center.GetComponent<UETweenPosition>().AddOnFinished( () =>
            {
                // The center container is put back at the origin before the next screen opens.
                cont_center.transform.localPosition = Vector3.zero;
                Global.Messenger.Broadcast<string>( DgMsgID.UIShowPanel, "UGUI_ugui_pvpRankResultCtrl" );
                Global.Messenger.Broadcast<string, object>( DgMsgID.OpenAndShowUIPanel, "UGUI_ugui_pvpRankSettlementCtrl", new object[] { time } );
            } );
            cont_center.GetComponent<UETweenScale>().OpenTween();
        }

 
        public override void Hide()
        {
            base.Hide();
        }

        #endregion
    }
}
