/*
 * Places one strategy-map stage on the UI from its SMStageData and answers position queries about
 * its doors. SetStageData must run first, because it caches rectTrans, finds the door, player and
 * boss children, places the item and the boss, and clones the door template once per door entry
 * into doorDict. Every Get method reads doorDict, and GetItemBorderPos also reads rectTrans. Each
 * Get method returns Vector3.zero for a door id that is not in the dictionary. Destruction is
 * requested by setting isDestory and is carried out in the next Update.
 */
using DG.Tweening;
using GameModel;
using protocol.game.smap;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class StrategyMapItem: MonoBehaviour
    {
        public SMStageData m_stage;

        //地图属性
        RectTransform rectTrans;

        //门组合
        GameObject door;
        GameObject player;
        GameObject boss;
        /// <summary>
        /// Keyed by door id from the stage data. It holds the cloned door transforms, never the
        /// template.
        /// </summary>
        public Dictionary<int, RectTransform> doorDict = new Dictionary<int, RectTransform> ();

        Vector3 offsetToPos = new Vector3 (0, 20, 0);

        /// <summary>
        /// Set from outside so that this item destroys itself on its next Update instead of at
        /// once.
        /// </summary>
        public bool isDestory = false; 


        public void SetStageData (SMStageData stageData)
        {
            m_stage = stageData;
            rectTrans = GetComponent<RectTransform> ();
            door = transform.Find ("door").gameObject;
            player = transform.Find ("player").gameObject;
            boss = transform.Find ("boss").gameObject;
            player.SetActive (stageData.hasPlayer);
            boss.SetActive (stageData.hasBoss);
            RectTransform bossRectTrans = boss.transform.GetComponent<RectTransform> ();
            RectTransform parentRectTrans = rectTrans.parent.GetComponent<RectTransform>();
            bossRectTrans.anchoredPosition3D = stageData.bossPos;
            rectTrans.anchoredPosition3D = stageData.pos;
           
            //根据数据生成门位置
            foreach (var item in stageData.doorDict)
            {
                // The door child serves only as a template. Each entry gets its own clone,
                // parented to this item with unit scale, and the template itself is never stored
                // in doorDict.
                GameObject newDoor = GameObject.Instantiate (door);
                newDoor.transform.SetParent (transform);
                newDoor.transform.localScale = Vector3.one;
                // The clone for id 0 is deactivated but still stored, so its positions can still
                // be looked up.
                newDoor.gameObject.SetActive(item.Key != 0);//右门不能通行
                RectTransform doorTrans = newDoor.GetComponent<RectTransform> ();
                doorTrans.anchoredPosition3D = item.Value.pos;
                doorTrans.localRotation = Quaternion.Euler (item.Value.rot);
                doorDict[item.Key] = doorTrans;
            }
        }

        /// <summary>
        /// 全局门的位置
        /// </summary>
        /// <param name="doorId"></param>
        /// <returns></returns>
        public Vector3 GetDoorPos (int doorId)
        {
            if (doorDict.ContainsKey(doorId))
            {
                // Returns the world-space position, unlike GetDoorAnchoredPos, which returns a
                // position relative to the item's parent.
                return doorDict[doorId].position;
            }
            return Vector3.zero;
        }

        /// <summary>
        /// item边界是否在门处有路口
        /// </summary>
        public Vector3 GetItemBorderPos (int doorId)
        {
            Vector3 doorPos = GetDoorAnchoredPos (doorId);
            Vector3 doorDir = GetDoorDirection (doorId);
            Vector2 rectSize = rectTrans.sizeDelta;
            Vector3 itemPos = rectTrans.anchoredPosition3D;
            float angle = Vector3.Angle (doorDir, Vector3.right);
            // Chooses the item edge the door faces: the door's right vector is compared with
            // right, up and left, each within 5 degrees, and the door's coordinate along that edge
            // is kept. Example: a door rotated 90 degrees about z points up, giving (door x, item
            // y + height/2, 0). Any other direction falls to the bottom edge.
            if (Vector3.Angle (doorDir, Vector3.right) < 5)
            {
                return new Vector3 (itemPos.x + rectSize.x * 0.5f, doorPos.y, 0);
            }
            else if (Vector3.Angle (doorDir, Vector3.up) < 5)
            {
                return new Vector3 (doorPos.x, itemPos.y + rectSize.y * 0.5f, 0);
            }
            else if (Vector3.Angle (doorDir, - Vector3.right) < 5)
            {
                return new Vector3 (itemPos.x - rectSize.x * 0.5f, doorPos.y, 0);
            }
            else
            {
                return new Vector3 (doorPos.x, itemPos.y - rectSize.y * 0.5f, 0);
            }

        }

        /// <summary>
        /// 相对父节点坐标
        /// </summary>
        /// <param name="doorId"></param>
        /// <returns></returns>
        public Vector3 GetDoorAnchoredPos (int doorId)
        {
            Vector3 doorDir = GetDoorDirection(doorId);
            if (doorDict.ContainsKey(doorId))
            {
                // The door is a child of this item, so adding the two anchored positions places
                // the door relative to the item's parent.
                return (rectTrans.anchoredPosition3D + doorDict[doorId].anchoredPosition3D);
            }
            return Vector3.zero;
        }

        public Vector3 GetDoorDirection(int doorId)
        {
            if (doorDict.ContainsKey(doorId))
            {
                // The door's x axis in world space serves as its facing direction, set by the
                // rotation applied in SetStageData.
                return doorDict[doorId].right;
            }
            return Vector3.zero;
        }

        public Vector3 GetDoorOffset(int doorId)
        {
            if (doorDict.ContainsKey(doorId))
            {
                // The facing direction scaled to a length of 15.
                return doorDict[doorId].right * 15;
            }
            return Vector3.zero;
        }

        void Update ()
        {
            if(isDestory)
            {
                // The flag is cleared before DestroyImmediate removes this GameObject.
                isDestory = false;
                DestroyImmediate(gameObject);
            }
        }
    }
}
