/*
 * Binds a dialog prefab's widgets to typed properties and wires its two buttons to overridable
 * click handlers. Each property searches for its component by a path relative to m_uiTrans on
 * first read and keeps it in a backing field, so later reads skip the search. OnCreate runs the
 * base setup, then hooks btn_queding and btn_quxiao. A subclass supplies the actual behavior by
 * overriding On_ClickBtn_queding and On_ClickBtn_quxiao.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
namespace JalreRia
{
   public class UE_BossWar_BugtimeDialog : UGUIBase
   {
       /// <summary>
       /// Cached lookup result. A null here makes the getter search again, and that includes a
       /// destroyed Unity object, since it compares equal to null.
       /// </summary>
       private UEContainer _cont_safetyarea = null;
       public UEContainer cont_safetyarea
       {
           get
           {
               if (_cont_safetyarea == null)
               {
                   _cont_safetyarea = m_uiTrans.FindUEComponent<UEContainer>("safetyarea");
               }
               return _cont_safetyarea;
           }
       }
       private UEContainer _cont_center = null;
       public UEContainer cont_center
       {
           get
           {
               if (_cont_center == null)
               {
                   _cont_center = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center");
               }
               return _cont_center;
           }
       }
       private UETMPText _txt_title = null;
       public UETMPText txt_title
       {
           get
           {
               if (_txt_title == null)
               {
                   // The title, the description text and both buttons sit under the same
                   // "safetyarea/center/tishitankuang" node, so moving or renaming that node in
                   // the prefab breaks all four lookups.
                   _txt_title = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tishitankuang/title");
               }
               return _txt_title;
           }
       }
       private UETMPText _txt_shuoming_h34 = null;
       public UETMPText txt_shuoming_h34
       {
           get
           {
               if (_txt_shuoming_h34 == null)
               {
                   _txt_shuoming_h34 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tishitankuang/shuoming_h34");
               }
               return _txt_shuoming_h34;
           }
       }
       private UETMPButton _btn_queding = null;
       public UETMPButton btn_queding
       {
           get
           {
               if (_btn_queding == null)
               {
                   _btn_queding = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/tishitankuang/queding");
               }
               return _btn_queding;
           }
       }
       private UETMPButton _btn_quxiao = null;
       public UETMPButton btn_quxiao
       {
           get
           {
               if (_btn_quxiao == null)
               {
                   _btn_quxiao = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/tishitankuang/quxiao");
               }
               return _btn_quxiao;
           }
       }
       protected override bool OnCreate()
       {
           // The button getters below search under m_uiTrans, so it must already be set when this
           // runs.
           base.OnCreate();
           btn_queding.AddClickAction(On_ClickBtn_queding);
           btn_quxiao.AddClickAction(On_ClickBtn_quxiao);
           return true;
       }
       /// <summary>
       /// Empty by default, so clicks do nothing until a subclass overrides it; the clicked
       /// button's GameObject arrives as btnGo.
       /// </summary>
       public virtual void On_ClickBtn_queding(GameObject btnGo)
       {
       }
       public virtual void On_ClickBtn_quxiao(GameObject btnGo)
       {
       }
   }
}
