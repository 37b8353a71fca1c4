/*
 * Screen controller for demon spirit comparison; each of its four overrides only calls the
 * matching base controller method, so it adds no behaviour of its own.
 */
using UnityEngine;
using UnityEngine.UI;
using protocol;
using GameData;

namespace JalreRia
{
    public class UGUI_demonSpirit_compareCtrl : UGUIController {

        public override void InitCtrl () {
            base.InitCtrl ();
        }

        public override void Show (object arg = null) {
            base.Show (arg);
        }

        public override void Update () {
            base.Update ();
        }

        public override void Finalized () {
            base.Finalized ();
        }
    }
}
