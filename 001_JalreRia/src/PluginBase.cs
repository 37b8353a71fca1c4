/*
 * Pairs a data holder with a view. PluginBase owns both, hands the same data instance to the view,
 * and forwards refresh, show and destroy calls. Data must be set before Refresh, because views
 * read pluginData while refreshing.
 */
using UnityEngine;

namespace JalreRia
{
    public class PluginBaseData
    {
        public object data;

        public PluginBaseData() { }
        public virtual void OnDestory() { }
        public PluginBaseData(object data)
        {
            SetData(data);
        }
        public void SetData(object data)
        {
            this.data = data;
        }
    }

    public class PluginBaseView
    {
        public GameObject go;
        public GameObject bgGo;
        public PluginBaseData pluginData;

        public virtual void OnCreate() { }
        public virtual void OnDestory() { }
        public virtual void Refresh() { }
        public virtual void SetShow(bool isShow)
        {
            if (go != null)
            {
                go.SetActive(isShow);
            }
        }
    }

	public class PluginBase<T, V>
		where T : PluginBaseView
		where V : PluginBaseData, new()
	{
        public V pluginData;
        public T pluginView;

        public PluginBase(T pluginView)
		{
			this.pluginView = pluginView;

            // OnCreate runs at construction, before any data is attached, so a view's OnCreate
            // cannot rely on pluginData.
            pluginView.OnCreate();
        }

        public virtual void OnDestory()
        {
            if (pluginView != null)
            {
                pluginView.OnDestory();
            }

            if (pluginData != null)
            {
                pluginData.OnDestory();
            }
        }

        public virtual void SetData(V pluginData)
		{
			this.pluginData = pluginData;
            this.pluginView.pluginData = pluginData;
		}

		public virtual void SetData(object data)
		{
			// On first use, the object overload creates a default V through the new() constraint.
			// After that it only swaps the payload, keeping the same holder the view already
			// references.
			if(this.pluginData == null)
			{
				SetData(new V());
			}
            pluginData.data = data;
        }

		public virtual void Refresh()
		{
            this.pluginView.Refresh();
        }

		public virtual void SetRefresh(V pluginData)
		{
			SetData(pluginData);
			Refresh();
		}

		public virtual void SetRefresh(object data)
		{
			SetData(data);
			Refresh();
		}

        public virtual void SetShow(bool isShow)
        {
            this.pluginView.SetShow(isShow);
        }
    }
}
