/*
 * Shows markers at the screen edge for enemy teams whose entity is alive but outside the camera
 * view. Show builds one EnemyInfo per enemy team: the first reuses the designed container, and the
 * rest clone it under the same parent. Once a game and the player's own entity exist, each frame
 * every EnemyInfo reloads its head sprite when the entity's template changes and moves its marker
 * to the left or right edge at the enemy's screen height.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using GameData;

namespace JalreRia
{
    class UIBattleEnemyPosPanel : UE_ugui_battle_sideenemy
    {
        protected override bool OnCreate()
        {
            // The container is a template that stays hidden until an enemy is off screen.
            container.Visible(false);
            return base.OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            CreateHead();
        }

        private void CreateHead()
        {
            var list = WorldManager.Instance().CurLSGame.Main_EntityWorld.PlayerTeamManager.GetEnemyPlayerTeamList();

            // Rebuilt from the current enemy team list on each Show, one entry per team.
            enemyHeadArray = new EnemyInfo[list.Count];
            for (int i = 0; i < list.Count; i++)
            {
                enemyHeadArray[i] = new EnemyInfo();
                enemyHeadArray[i].parent = this;
                enemyHeadArray[i].player = list[i];
                if (i == 0)
                {
                    enemyHeadArray[i].root = container;
                    enemyHeadArray[i].headRoot = cont_headarea;
                    enemyHeadArray[i].headImage = img_enemyhead;
                }
                else
                {
                    // Clones keep the container's layout, so their head parts are found by the
                    // same relative paths.
                    var obj = UnityEngine.Object.Instantiate(container.gameObject, container.transform.parent);
                    enemyHeadArray[i].root = obj.gameObject.GetComponent<UEContainer>();
                    enemyHeadArray[i].headRoot = obj.transform.Find("headarea").GetComponent<UEContainer>();
                    enemyHeadArray[i].headImage = obj.transform.Find("headarea/img_enemyhead").GetComponent<UEImage>();
                }
                enemyHeadArray[i].Init();
            }
        }

        protected override void OnUpdate()
        {
            base.OnUpdate();


            // Skips all markers while there is no game or no own entity.
            if (WorldManager.Instance().CurLSGame == null || WorldManager.Instance().CurLSGame.Main_EntityWorld.EntitySelf == null)
            {
                return;
            }

            for (int i = 0; i < enemyHeadArray.Length; i++)
            {
                enemyHeadArray[i].Update();
            }
        }

        EnemyInfo[] enemyHeadArray;

        class EnemyInfo
        {
            public UIBattleEnemyPosPanel parent;
            public BattleLogic.LSPlayerTeam player;
            public UEContainer root;
            public UEContainer headRoot;
            public UEImage headImage;
            public int templateID;
            int leftX;
            int rightX;

            /// <summary>
            /// Insets both edges by half the head width so the marker stays fully on screen. A
            /// 100-pixel head on a 1920-wide screen gives leftX 50 and rightX 1870.
            /// </summary>
            public void Init()
            {
                var wight = (int)headRoot.GetComponent<RectTransform>().GetUISize().x / 2;
                leftX = wight;
                rightX = Screen.width - wight;
            }

            public void Update()
            {
                UpdateHead();
                UpdateFlag();
            }

            void UpdateHead()
            {
                // A templateID of 0 means no sprite has been loaded yet. After that the sprite is
                // only reloaded when the entity's template differs.
                if (templateID == 0 || templateID != player.CurEntity.TemplateID)
                {
                    templateID = player.CurEntity.TemplateID;
                    var data = GameData.DataLayer.Instance.entityTempData.GetheroTempData(templateID);
                    parent.SetSprite(headImage.image, data.stricon);
                }
            }

            void UpdateFlag()
            {
                Vector3 pos = player.CurEntity.Transform.Pos.LSVector2U3DVector().ToVector3();

                if (player.CurEntity.Attribute.IsAlive && !CameraManager.Instance.IsInSceen(ref pos))
                {
                    root.Visible(true);
                    Vector3 screenPos = CameraManager.Instance.WorldToScreenPoint(ref pos);

                    screenPos.y += 30;  //偏移一个高度

                    Vector2 dir = screenPos;

                    float screenX = leftX;
                    // The side is chosen by the sign of the screen x: above 0 uses the right edge,
                    // and 0 or below uses the left.
                    if (dir.x > 0)
                    {
                        screenX = rightX;
                    }

                    float screenY = screenPos.y;

                    // Shifts from screen pixels measured from the corner to offsets from the
                    // screen centre. For example, rightX 1870 on a 1920 width becomes 910, and y
                    // 570 on a 1080 height becomes 30.
                    screenX -= Screen.width / 2;
                    screenY -= Screen.height / 2;

                    root.transform.localPosition = new Vector3(screenX, screenY);
                }
                else
                {
                    root.Visible(false);
                }
            }
        }
    }
}
