/*
 * Drives a network-signal indicator built from the children of a given root object: a wifi item, a
 * mobile item, a "no network" object, an optional ping label, an optional reconnect spinner and an
 * optional tips panel with its own wifi and mobile items. SetNetState is the entry point. It
 * records the reachability type, toggles the spinner by level, shows one of the three indicators
 * and passes the level and value to the matching items and the colored ping text. ShowXinhaoTips
 * toggles the tips panel but reads the state left by the last SetNetState call.
 */
using UnityEngine;

namespace JalreRia
{
	public class Xinhao
	{
        //item
        public XinhaoItem itemWifi;
		public XinhaoItem itemYidong;
		public GameObject itemNo;
        public GameObject mainObj;
        HDLabel pingLb;
        XinhaoItem itemYidongTip;
        XinhaoItem itemWifiTip;
		GameObject itemXinhaoTips;
        public GameObject itemReconnectWhirl;
        /// <summary>
        /// Holds the last nType passed to SetNetState. Its default of 0 equals
        /// NetworkReachability.NotReachable, so ShowXinhaoTips keeps the tips hidden until a
        /// connection type has been reported.
        /// </summary>
        int NetType;

		//构造
		public Xinhao(GameObject obj)
        {
            mainObj = obj;

            // The wifi, yidong and no children are used without a null check, while ping,
            // duanxianchonglian and xinhaotip are optional and their fields stay null when absent.
            itemWifi 	= new XinhaoItem(obj.transform.Find("wifi").gameObject);
			itemYidong 	= new XinhaoItem(obj.transform.Find("yidong").gameObject);
            itemNo 	    = obj.transform.Find("no").gameObject;
            var pingTr  = obj.transform.Find("ping");
            if (pingTr != null)
            {
                pingLb = pingTr.GetComponent<HDLabel>();
                // Starts empty so no latency shows before the first SetNetState.
                pingLb.text = "";
            }
            var itemReconnect = obj.transform.Find("duanxianchonglian");
            if (itemReconnect != null)
            {
                itemReconnectWhirl = itemReconnect.gameObject;
            }
            var xinhaotipTr = obj.transform.Find("xinhaotip");
		    if (xinhaotipTr != null)
		    {
                // The tip items are only created when the xinhaotip panel exists, and the panel
                // starts hidden.
                itemYidongTip = new XinhaoItem(obj.transform.Find("xinhaotip/yidong").gameObject);
                itemWifiTip = new XinhaoItem(obj.transform.Find("xinhaotip/wifi").gameObject);
                itemXinhaoTips = xinhaotipTr.gameObject;
                itemXinhaoTips.SetActive(false);
            }
		}

        public void ShowXinhaoTips()
		{
            // 正在断线重连或者没有网络链接，则强制隐藏，不管当前是否是显示状态
            if(NetType == (int)NetworkReachability.NotReachable)
            {
                SetTipsActive(false);
                return;
            }
            // An active spinner means the last SetNetState reported level -1.
            if (itemReconnectWhirl != null && itemReconnectWhirl.activeSelf)
            {
                SetTipsActive(false);
                return;
            }
            if (null != itemXinhaoTips)
            {
                SetTipsActive(!itemXinhaoTips.activeSelf);
            }
		}
        public void SetTipsActive(bool bActive)
        {
            if (null != itemXinhaoTips) {
                itemXinhaoTips.SetActive(bActive);
            }
        }
        public bool IsShow()
        {
            if (mainObj != null)
            {
                return mainObj.activeSelf;
            }
            return false;
        }
        public void SetActive(bool active)
        {
            if (mainObj != null && mainObj.activeSelf != active)
            {
                mainObj.SetActive(active);
            }
        }
        void SetItemWhirlActive(bool active)
        {
            if (itemReconnectWhirl != null)
            {
                itemReconnectWhirl.SetActiveByMoving(active);
            }
        }
        /// <summary>
        /// Level -1 shows the spinner and hides the tips. If the type is NotReachable, the branch
        /// below hides the spinner again, so it stays only alongside a wifi or carrier type.
        /// </summary>
        public void SetNetState(int nType, int nLevel, long nNetPower)
        {
            if (nLevel == -1)
            {
                SetItemWhirlActive(true);
                SetTipsActive(false);
            }
            else
            {
                SetItemWhirlActive(false);
            }
            NetType = nType;
            // An nType that matches none of the three branches leaves the indicators and ping
            // unchanged and updates only NetType and the spinner.
            if (nType == (int)NetworkReachability.NotReachable)//0=无网络
            {
                itemNo.SetActive(true);
                itemWifi.SetActive(false);
                itemYidong.SetActive(false);
                SetItemWhirlActive(false);
                SetPingActive(false);
			}
            else if(nType == (int)NetworkReachability.ReachableViaLocalAreaNetwork)//wifi
			{
                itemNo.SetActive(false);
                itemWifi.SetActive(true);
                itemWifi.SetXinhao(nLevel, nNetPower);
                itemYidong.SetActive(false);
                // Only the tip item for the current type is shown, and it gets the same level and
                // value as the main item.
                if (itemYidongTip != null)
                {
                    itemYidongTip.SetActive(false);
                }
                if (itemWifiTip != null)
                {
                    itemWifiTip.SetXinhao(nLevel, nNetPower);
                    itemWifiTip.SetActive(true);
                }
                SetPingActive(true);
                SetMainPingView(nLevel, nNetPower);
            }
            else if(nType == (int)NetworkReachability.ReachableViaCarrierDataNetwork)//运营商
			{
                itemNo.SetActive(false);
                itemWifi.SetActive(false);
                itemYidong.SetActive(true);
                itemYidong.SetXinhao(nLevel, nNetPower);
                if (itemWifiTip != null)
                {
                    itemWifiTip.SetActive(false);
                }
                if (itemYidongTip != null)
                {
                    itemYidongTip.SetXinhao(nLevel, nNetPower);
                    itemYidongTip.SetActive(true);
                }
                SetPingActive(true);
                SetMainPingView(nLevel, nNetPower);
			}
		}
        // 显示网络延时数值
        void SetMainPingView(int nLevel, long value)
        {
            // For example, level 2 with value 85 gives "[ffa800]85ms[-]". Level -1 clears the
            // text. A level outside -1 to 3 keeps the plain "85ms" with no color tags.
            var showStr = value + "ms";
            if (nLevel == -1)
            {
                showStr = "";
            }
            else if (nLevel == 0 || nLevel == 1)
            {
                showStr = "[FF0000]" + showStr + "[-]";
            }
            else if (nLevel == 2)
            {
                showStr = "[ffa800]" + showStr + "[-]";
            }
            else if(nLevel == 3)
            {
                showStr = "[90FF00]" + showStr + "[-]";
            }
            if (pingLb != null)
            {
                pingLb.text = showStr;
            }
        }
        void SetPingActive(bool bActive)
        {
            // Calls SetActive only when the state actually changes.
            if (pingLb != null && pingLb.gameObject.activeSelf != bActive)
            {
                pingLb.gameObject.SetActive(bActive);
            }
        }
    }
}
