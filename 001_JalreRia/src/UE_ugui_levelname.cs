/*
 * Binds the widgets of a level-name page and caches each one for reuse. The page component comes
 * from m_uiTrans itself. Every other widget is found by a slash-separated path below m_uiTrans,
 * all under container/subtitles. Each property looks its widget up on first read and keeps it in
 * its backing field. Two sets of decoration images share child names under different title
 * parents.
 */
namespace JalreRia
{
	using UEGUI;
	using UnityEngine;
	using UnityEngine.UI;
	using TMPro;
	
	/// <summary>
	/// Nothing is fetched at creation. A widget is located only when its property is first read, so
	/// the order of access does not matter.
	/// </summary>
	public class UE_ugui_levelname : UGUIBase
	{
		private UEGUI.UEPage _page_ugui_levelname;
		public UEGUI.UEPage page_ugui_levelname
		{
			get
			{
				// If the earlier lookup returned null, the field stays null and the next read
				// searches again.
				if (_page_ugui_levelname==null)
				{
					_page_ugui_levelname=m_uiTrans.GetComponent<UEGUI.UEPage>();
				}
				
				return _page_ugui_levelname;
			}
			
		}
		private UEGUI.UEContainer _container;
		public UEGUI.UEContainer container
		{
			get
			{
				if (_container==null)
				{
					// Paths are relative to m_uiTrans, so renaming or moving a child in the prefab
					// hierarchy makes this return nothing.
					_container=m_uiTrans.FindComponent<UEGUI.UEContainer>("container");
				}
				
				return _container;
			}
			
		}
		private UEGUI.UEContainer _cont_subtitles;
		public UEGUI.UEContainer cont_subtitles
		{
			get
			{
				if (_cont_subtitles==null)
				{
					_cont_subtitles=m_uiTrans.FindComponent<UEGUI.UEContainer>("container/subtitles");
				}
				
				return _cont_subtitles;
			}
			
		}
		private UEGUI.UEImage _img_bg_fullscreen;
		public UEGUI.UEImage img_bg_fullscreen
		{
			get
			{
				if (_img_bg_fullscreen==null)
				{
					_img_bg_fullscreen=m_uiTrans.FindComponent<UEGUI.UEImage>("container/subtitles/bg_fullscreen");
				}
				
				return _img_bg_fullscreen;
			}
			
		}
		private TMPro.TextMeshProUGUI _txt_title_main;
		public TMPro.TextMeshProUGUI txt_title_main
		{
			get
			{
				if (_txt_title_main==null)
				{
					// The main and secondary titles are TextMeshPro texts, while the two "_out"
					// titles further down use UEText.
					_txt_title_main=m_uiTrans.FindComponent<TMPro.TextMeshProUGUI>("container/subtitles/title_main");
				}
				
				return _txt_title_main;
			}
			
		}
		private TMPro.TextMeshProUGUI _txt_title_secondary;
		public TMPro.TextMeshProUGUI txt_title_secondary
		{
			get
			{
				if (_txt_title_secondary==null)
				{
					_txt_title_secondary=m_uiTrans.FindComponent<TMPro.TextMeshProUGUI>("container/subtitles/title_secondary");
				}
				
				return _txt_title_secondary;
			}
			
		}
		private UEGUI.UEImage _img_decorate_left;
		public UEGUI.UEImage img_decorate_left
		{
			get
			{
				if (_img_decorate_left==null)
				{
					// Both this and img_decorate_left_1 look for a child named img_decorate_left.
					// This one sits under title_secondary and the "_1" one under
					// title_secondary_out.
					_img_decorate_left=m_uiTrans.FindComponent<UEGUI.UEImage>("container/subtitles/title_secondary/img_decorate_left");
				}
				
				return _img_decorate_left;
			}
			
		}
		private UEGUI.UEImage _img_decorate_right;
		public UEGUI.UEImage img_decorate_right
		{
			get
			{
				if (_img_decorate_right==null)
				{
					_img_decorate_right=m_uiTrans.FindComponent<UEGUI.UEImage>("container/subtitles/title_secondary/img_decorate_right");
				}
				
				return _img_decorate_right;
			}
			
		}
		private UEGUI.UEText _txt_title_main_out;
		public UEGUI.UEText txt_title_main_out
		{
			get
			{
				if (_txt_title_main_out==null)
				{
					_txt_title_main_out=m_uiTrans.FindComponent<UEGUI.UEText>("container/subtitles/title_main_out");
				}
				
				return _txt_title_main_out;
			}
			
		}
		private UEGUI.UEText _txt_title_secondary_out;
		public UEGUI.UEText txt_title_secondary_out
		{
			get
			{
				if (_txt_title_secondary_out==null)
				{
					_txt_title_secondary_out=m_uiTrans.FindComponent<UEGUI.UEText>("container/subtitles/title_secondary_out");
				}
				
				return _txt_title_secondary_out;
			}
			
		}
		private UEGUI.UEImage _img_decorate_left_1;
		public UEGUI.UEImage img_decorate_left_1
		{
			get
			{
				if (_img_decorate_left_1==null)
				{
					// The "_1" suffix only tells this field apart from img_decorate_left; the
					// child name in the hierarchy is the same.
					_img_decorate_left_1=m_uiTrans.FindComponent<UEGUI.UEImage>("container/subtitles/title_secondary_out/img_decorate_left");
				}
				
				return _img_decorate_left_1;
			}
			
		}
		private UEGUI.UEImage _img_decorate_right_1;
		public UEGUI.UEImage img_decorate_right_1
		{
			get
			{
				if (_img_decorate_right_1==null)
				{
					_img_decorate_right_1=m_uiTrans.FindComponent<UEGUI.UEImage>("container/subtitles/title_secondary_out/img_decorate_right");
				}
				
				return _img_decorate_right_1;
			}
			
		}
		protected override bool OnCreate()
		{
			// Runs the base setup and then reports success with true, whatever base.OnCreate
			// returns.
			base.OnCreate();
			return true;
		}
	}
}
