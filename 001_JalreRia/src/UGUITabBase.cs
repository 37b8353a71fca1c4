/*
 * Base class for a tab bound to one GameObject that carries a UEToggle. Subclasses call
 * FindUIObject from their constructors to hook up the toggle. After that, a toggle change reaches
 * OnClickToggle, and switching the tab on invokes the callback with the tab id. SetToggleValue
 * lets code select a tab and still get the callback when the tab is already selected.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using System;

namespace JalreRia
{
    public class UGUITabBase : IMsgPipe
    {
        public int m_Id = 0;
        public string m_Name = "";
        public GameObject gameObject = null;
        public Transform transform = null;
        public int m_type = 0;
        //【需求】：单选一组选项时，要求选中后再次点击选项依然响应，需求方为graph team。
        public UEToggle toggle = null;

        public UGUIBase PageContainer { get; set; }

        protected Action<int> m_callback = null;

        public UGUITabBase(int id, int type, string name, UGUIBase view, GameObject go, Action<int> callback)
        {
            m_Id = id;
            m_type = type;
            m_Name = name;
            gameObject = go;
            transform = go.transform;
            m_callback = callback;
        }

        protected virtual void FindUIObject(UGUIBase view)
        {
            toggle = gameObject.GetComponent<UEToggle>();
            // Clears the listeners added from script to the Toggle's onValueChanged before
            // AddToggleAction registers OnClickToggleEvent.
            toggle.GetComponent<Toggle>().onValueChanged.RemoveAllListeners();
            toggle.AddToggleAction(OnClickToggleEvent);
        }

        public void Show(bool show)
        {
            if (gameObject)
            {
                gameObject.SetActive(show);
            }
        }

		public void SetToggleGroup(ToggleGroup group)
		{
			toggle.toggle.group = group;
		}

        //此接口设置Toggle的Value值，会自动触发OnClickToggle方法
        public void SetToggleValue(bool bShow, bool FristClick = false)
        {
            if (toggle)
            {
                // Assigning an unchanged isOn raises no change event, so OnClickToggle is called
                // directly instead; this is what lets an already selected tab respond again.
                if (toggle.isOn != bShow)
                {
                    toggle.isOn = bShow;
                }
                else
                {
                    OnClickToggle(bShow, FristClick);
                }
            }
        }

        // 响应Toggle控件的value值改变事件
        public void OnClickToggleEvent(bool value)
        {
            OnClickToggle(value);
        }

        //设置toggle的状态，子类可以overrider
        public virtual void OnClickToggle(bool value, bool FristClick=false)
        {
            // Only selection fires the callback; a false value, such as a tab being deselected, is
            // ignored.
            if (value && m_callback != null)
            {
                // 触发回调
                m_callback(m_Id);
            }
        }
    }
}
