/*
 * Wraps one pooled UIBase and records where its object should be shown: a target transform, a
 * local scale and a local position. InitItem or InitItemDetail parks the object, inactive, under
 * the pool's root and marks it reserved (neither free nor used). UseItem moves it under the target
 * and activates it. UnUseItem sends it back to the root, inactive and free. NeedUse and NeedUnUse
 * compare the object's real active state with these flags, so a poller can bring the two back in
 * line.
 */
using GameData;
using UnityEngine;

namespace JalreRia
{
    public class PoolItem
    {
        private UIBase uiBase;
        private UISubPool parentPool;

        public Transform TargetTrans => targetTrans;
        private Transform targetTrans;
        private Vector3 targetScale;
        private Vector3 targetPosition;

        private bool isFree = true;
        private bool isUsed = false;

        public bool IsFree { get { return isFree; } }
        public bool IsUsed { get { return isUsed; } }

        /// <summary>
        /// DebugLogError writes output only while this is true.
        /// </summary>
        private static bool bLogOpen = false;
        /// <summary>
        /// Shared by every PoolItem. Ids are pre-incremented, so the first item created gets id 1.
        /// </summary>
        private static long countNum = 0;
        public long id = 0;

        public PoolItem(UISubPool parentPool)
        {
            id = ++countNum;
            this.parentPool = parentPool;
        }

        /// <summary>
        /// Uses activeInHierarchy, so an object that is switched on but sits under an inactive
        /// parent counts as inactive.
        /// </summary>
        public bool IsActive()
        {
            if (uiBase == null)
                return false;

            GameObject outObj = uiBase.GetUIObj();
            if (outObj == null)
                return false;

            return outObj.activeInHierarchy;
        }

        public GameObject GetObj()
        {
            if (uiBase == null)
                return null;
            return uiBase.GetUIObj();
        }

        public UIBase GetUIBase()
        {
            return uiBase;
        }

        /// <summary>
        /// Creates a fresh T, marks it as pooled and records the placement. The returned object is
        /// the same one kept in uiBase.
        /// </summary>
        public T InitItem<T>(Transform target, Vector3 scale, Vector3 pos) where T : UIBase, new()
        {
            T outUiBase = new T();
            uiBase = outUiBase;
            outUiBase.UsePool = true;
            InitItemDetail(target, scale, pos);

            LogInitItem();
            return outUiBase;
        }

        /// <summary>
        /// The flags change only when the UIBase already has an object. If GetObj returns null, a
        /// new item keeps isFree true.
        /// </summary>
        public void InitItemDetail(Transform target, Vector3 scale, Vector3 pos)
        {
            targetTrans = target;
            targetScale = scale;
            targetPosition = pos;

            GameObject outObj = GetObj();
            if (outObj != null)
            {
                outObj.transform.SetParent(parentPool.initRootTran);
                if (outObj.activeSelf)
                {
                    outObj.SetActive(false);
                }
                
                isFree = false;
                isUsed = false;
            }
        }

        /// <summary>
        /// Requires InitItem to have run, because uiBase is dereferenced. UsePool is cleared before
        /// OnDestroy is called.
        /// </summary>
        public void OnDestory()
        {

            uiBase.UsePool = false;
            uiBase.OnDestroy();
        }

        /// <summary>
        /// Without a target the object keeps its current parent. Deactivating and then reactivating
        /// forces an inactive-to-active transition on every call, even when the object was already
        /// active, so Unity's enable callbacks fire again.
        /// </summary>
        public void UseItem()
        {
            GameObject outObj = GetObj();
            if (outObj != null)
            {
                if (targetTrans != null)
                {
                    outObj.transform.SetParent(targetTrans);
                }

                outObj.transform.localScale = targetScale;
                outObj.transform.localPosition = targetPosition;
                if (outObj.activeSelf)
                {
                    outObj.SetActive(false);
                }
                if (!outObj.activeSelf)
                {
                    outObj.SetActive(true);
                }
                isFree = false;
                isUsed = true;

                LogUseItem();
            }
        }

        public void UnUseItem()
        {
            GameObject outObj = GetObj();
            if(outObj != null)
            {
                outObj.transform.SetParent(parentPool.initRootTran);
                if (outObj.activeSelf)
                {
                    outObj.SetActive(false);
                }

                isFree = true;
                isUsed = false;

                LogUnUseItem();
            }
        }

        /// <summary>
        /// True when the object was activated outside UseItem, for example by the caller after
        /// Spawn, while not yet marked used. The poller then adopts it into the target.
        /// </summary>
        public bool NeedUse()
        {
            return IsActive() && !isUsed;
        }

        /// <summary>
        /// True when a used item's object has gone inactive, so it should return to the pool. A
        /// merely reserved item (used false) never qualifies.
        /// </summary>
        public bool NeedUnUse()
        {
            return !IsActive() && isUsed && !isFree;
        }

        public void LogInitItem()
        {
            DebugLogError("生成PoolItem的UIBase：" + uiBase.ToString() + " id = " + id.ToString()
                + " 被挂的位置：" + targetTrans);
        }

        public void LogUseItem()
        {
            DebugLogError("使用PoolItem的UIBase：" + uiBase.ToString() + " id = " + id.ToString()
                + " 被挂的位置：" + targetTrans);
        }

        public void LogUnUseItem()
        {
            DebugLogError("回收PoolItem的UIBase：" + uiBase.ToString() + " id = " + id.ToString()
                + " 被挂的位置：" + targetTrans);
        }

        public static void DebugLogError(object message)
        {
            if(bLogOpen)
            {
                Debug.LogError(message);
            }
        }
    }
}
