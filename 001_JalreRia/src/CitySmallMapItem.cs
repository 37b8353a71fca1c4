/*
 * Drives one marker on the city's small map. Show records an entity uid and marker kind, turns on
 * the matching sub-container and, for jump points, fills in the door name. OnUpdate is called
 * repeatedly with a scale ratio. It finds the entity again by uid and moves the marker. For NPC
 * markers, it also shows or hides the marker to follow whether the entity is enabled. The player
 * marker uses the entity manager's current entity rather than the stored uid.
 */
using GameModel;
using UnityEngine;
using GameData;
using UnityEngine.UI;

namespace JalreRia
{
    public class CitySmallMapItem : UE_small_citymap_item
    {
        /// <summary>
        /// Narrowed from the entity's UId in Show. For jump points it doubles as the door id passed
        /// to the door lookup.
        /// </summary>
        int entityUid;
        SmallMapItemType type;
        /// <summary>
        /// Gates UpdatePos, and is compared against the NPC's enabled state so Show or Hide runs
        /// only when that state changes.
        /// </summary>
        bool enable;
        TimeCounter timeCounter = new TimeCounter(0);
        RectTransform rectTrans;
        public CitySmallMapItem(GameObject go)
        {
            Create(go);
            rectTrans = m_objUI.GetComponent<RectTransform>();
        }
        public void Hide()
        {
            m_objUI.Visible(false);

            enable = false;
        }
        /// <summary>
        /// Can be re-entered from UpdateNpcShow to refresh the view when a hidden NPC becomes
        /// enabled again.
        /// </summary>
        public void Show(CityEntity target, SmallMapItemType _type)
        {
            entityUid = (int)target.UId;
            type = _type;

            m_objUI.Visible(true);
            enable = true;

            UpdateItemView();
        }

        void UpdateItemView()
        {
            // Exactly one of the three containers is turned on. Monster and DropItem markers leave
            // all three hidden.
            cont_self.Visible(type == SmallMapItemType.Player);
            cont_npc.Visible(type == SmallMapItemType.Npc);
            cont_jump.Visible(type == SmallMapItemType.JumpPoint);

            switch (type)
            {
                case SmallMapItemType.Player:
                    break;
                case SmallMapItemType.Npc:
                    {
                        UpdateNpcTip();
                    }
                    break;
                case SmallMapItemType.JumpPoint:
                    {
                        var str = "";
                        var doorId = entityUid;
                        var doorinfo = DataLayer.Instance.citySceneData.GetDoorInfo(doorId);
                        // With no door info for this id, the label is set to an empty string.
                        if (doorinfo != null)
                        {
                            str = doorinfo.strName.GetLanguageStr();
                        }
                        txt_jumpname.text = str;
                    }
                    break;
                case SmallMapItemType.Monster:
                    break;
                case SmallMapItemType.DropItem:
                    break;
                default:
                    break;
            }
        }

        public void OnUpdate(float RatioScale)
        {
            UpdatePos(RatioScale);
            UpdateNpcTip();
            UpdateNpcShow();
        }

        void UpdatePos(float RatioScale)
        {
            if (enable)
            {
                if(type == SmallMapItemType.Player)
                {
                    Vector3 targetPos = WorldManager.Instance().m_CityGame.city.entityManager.curEntity.Transform.Pos.LSVector2U3DVector().ToVector3();
                    // The world position is negated and scaled, and its x and z become the
                    // marker's x and y. For example, RatioScale 2 and position (3, 0, 5) give
                    // showPos (-6, 0, -10) and an anchored position of (-6, -10, 0).
                    Vector3 showPos = -1 * RatioScale * targetPos;
                    rectTrans.anchoredPosition3D = new Vector3(showPos.x, showPos.z, 0);
                }
                else
                {
                    CityEntity cEntity = null;
                    if (type == SmallMapItemType.Npc)
                    {
                        cEntity = WorldManager.Instance().m_CityGame.city.entityManager.GetNpcCityEntityByUid(entityUid);
                    }
                    else if (type == SmallMapItemType.JumpPoint)
                    {
                        cEntity = WorldManager.Instance().m_CityGame.city.entityManager.GetJumppointCityEntityByUid(entityUid);
                    }

                    // Monster and DropItem kinds perform no lookup, and an entity that is not
                    // found also leaves cEntity null. In either case the marker stays where it
                    // was.
                    if (cEntity != null)
                    {
                        Vector3 NpcPos = cEntity.Transform.Pos.LSVector2U3DVector().ToVector3();
                        Vector3 _showPos = -1 * RatioScale * NpcPos;
                        rectTrans.anchoredPosition3D = new Vector3(_showPos.x, _showPos.z, 0);
                    }
                }
            }
        }

        void UpdateNpcTip()
        {
        }

        void UpdateNpcShow()
        {
            if (type == SmallMapItemType.Npc)
            {
                CityEntity cEntity = WorldManager.Instance().m_CityGame.city.entityManager.GetNpcCityEntityByUid(entityUid);
                // If the NPC can no longer be found, the marker keeps its current visibility.
                if (cEntity != null)
                {
                    if (enable != cEntity.IsEnable())
                    {
                        if (cEntity.IsEnable())
                        {
                            Show(cEntity, type);
                        }
                        else
                        {
                            Hide();
                        }
                    }
                }
            }
        }
    }
}
