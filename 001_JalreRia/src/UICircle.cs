/*
 * Shows a blocking wait overlay with an optional tip, a full-screen mask and a countdown. Creation
 * places the view at z -1000, records the mask's default colour and hides it. Show resets the
 * countdown and applies either a UICircleParam (timeout, tip, image, mask transparency) or an
 * object[] or bool argument. OnUpdate counts down while shown; at zero it runs the param's
 * timeoutAction and hides. Hide resumes a paused world and drops the param. The view reads and
 * clears UICircleCtrl.m_bLateHide.
 */
using UnityEngine;


namespace JalreRia
{
	internal class UICircle : UE_ugui_common_resource_load
	{
		private UICircleCtrl m_ctrl;
		/// <summary>
		/// Countdown in seconds, used when Show gets no param or array.
		/// </summary>
		private static float elapseTimeDef = 10.0f;
		private float elapseTime;
		
		/// <summary>
		/// Captured once at creation so transparent and opaque masks both keep its RGB.
		/// </summary>
		Color default_mask_color;

		private UICircleParam m_param;
		
		protected override bool OnCreate()
		{
			bool result = GetUIObject();
			base.OnCreate();
			
			return result;
		}
		
		public bool GetUIObject()
		{
			if(m_objUI != null)
			{
				m_uiTrans.localPosition = new Vector3(0,0,-1000);

				default_mask_color = img_bg_fullscreen.image.color;
				
				base.Hide();
			}
			base.OnCreate();
			return true;
		}

		public override void SetCtrl(UIController ctrl)
		{
			m_ctrl = ctrl as UICircleCtrl;
		}
		
		public override void Show(object arg = null)
		{
			elapseTime = elapseTimeDef;

			if (txt_Label)
			{
				txt_Label.text = string.Empty;

				txt_Label.Visible(false, true);
			}
			
			// A pending late hide from the controller wins: the view hides instead of showing and
			// clears the request.
			if (m_ctrl != null && m_ctrl.m_bLateHide)
			{
				Hide();
				m_ctrl.m_bLateHide = false;
				return;
			}

			// Applied before the IsShow check, so a circle already on screen still takes the new
			// tip, timeout and mask.
			if (arg is UICircleParam)
			{
				m_param = arg as UICircleParam;

				elapseTime = m_param.timeoutTime;
				img_duanxianchonglian.Visible(m_param.networkException, true);
				txt_Label.text = m_param.circleTip;
				txt_Label.Visible(true, true);
				if (m_param.hide_bg_mask)
				{
					img_bg_fullscreen.image.color = new Color(default_mask_color.r, default_mask_color.g, default_mask_color.b, 0);
				}
				else
				{
					img_bg_fullscreen.image.color = default_mask_color;
				}
			}

			// An already visible circle skips base.Show and the array and bool handling below.
			if (IsShow)
				return;

			base.Show(arg);

			// A UICircleParam matches neither branch, so the image keeps the state the param gave
			// it.
			if (arg != null)
			{
				// 是否显示断线重连 form: UICircleCtrl
				if (arg is object[])
				{
					object[] args = arg as object[];
					// Expects {float timeout, bool image flag}; any other element types throw when
					// unboxed.
					elapseTime = (float)args[0];
					if (img_duanxianchonglian.gameObject.activeSelf != (bool)args[1])
						img_duanxianchonglian.gameObject.SetActive((bool)args[1]);
				}
				else if (arg is bool)
				{
					// true makes the mask fully transparent; false restores the default colour;
					// either way the image is hidden.
					if ((bool)arg)
					{
						img_bg_fullscreen.image.color = new Color(default_mask_color.r, default_mask_color.g, default_mask_color.b, 0);
					}
					else
					{
						img_bg_fullscreen.image.color = default_mask_color;
					}
					if (img_duanxianchonglian.gameObject.activeSelf)
						img_duanxianchonglian.gameObject.SetActive(false);
				}
			}
			else if (img_duanxianchonglian.gameObject.activeSelf)
				img_duanxianchonglian.gameObject.SetActive(false);
		}

		public void ShowTip(string str)
        {
            // The label is hidden for a null or empty string.
            txt_Label.Visible(!string.IsNullOrEmpty(str), true);
            txt_Label.text = str;
        }
		
		public override void Hide()
		{
			base.Hide();
			if (WorldManager.Instance().IsPauseGame())
				WorldManager.Instance().ResumeGame();

			Reset();
		}
		
		public override void OnDestroy()
		{
			base.OnDestroy ();
		}

        protected override void OnUpdate()
        {
            if (!IsShow)
                return;

            // Counts only while positive, so a timeout of 0 means the circle never times out.
            if(elapseTime > 0)
            {
                elapseTime -= Time.deltaTime;

                // e.g. 0.02 s left and a 0.033 s frame give -0.013, clamped to 0, then Timeout and
                // Hide run.
                if(elapseTime < 0f)
                {
					elapseTime = 0f;
                    Timeout();
                    Hide();
                }
            }
        }

        private void Timeout()
        {
            if(m_param != null && m_param.timeoutAction != null)
            {
                m_param.timeoutAction();
            }

            Reset();
        }

        private void Reset()
        {
            m_param = null;
        }			
	}
}
