using System;
using System.Collections.Generic;
using TMPro;
using UEGUI;
using UnityEngine;
using Xunit;

namespace JalreRia.Tests
{
    // The UEGUI widgets, driven through first-commit views on blank placeholder prefabs.
    [Collection("Engine")]
    public class UeguiTests
    {
        static GameObject PrefabInstance(string name)
        {
            return UnityEngine.Object.Instantiate(Resources.Load<GameObject>("ui/" + name));
        }

        // The screen prompt shows its text while its alpha tween runs; the tween's finished
        // callback hides the prompt once the tween's duration has passed, not before.
        [Fact]
        public void ScreenPromptHidesWhenItsFadeHasRunItsDuration()
        {
            FrameLoop.Reset();
            Type type = typeof(UGUIBase).Assembly.GetType("JalreRia.UIScreenPrompt");
            UGUIBase prompt = (UGUIBase)Activator.CreateInstance(type, true);
            GameObject root = PrefabInstance("RUP_ScreenPrompt");
            prompt.SetObjUI(root);
            Assert.True(prompt.Create());
            root.transform.Find("centerAnchor/center").GetComponent<UETweenAlpha>().duration = 1f;

            prompt.Show("saved");
            TextMeshProUGUI lab = root.transform.Find("centerAnchor/center/lab").GetComponent<TextMeshProUGUI>();
            Assert.Equal("saved", lab.text);

            // 1 s at 30 frames a second
            for (int i = 0; i < 20; i++) FrameLoop.RunFrame();
            Assert.True(prompt.IsShow && root.activeSelf);
            for (int i = 0; i < 20; i++) FrameLoop.RunFrame();
            Assert.False(prompt.IsShow || root.activeSelf);
        }

        // A view whose Create runs its OnCreate and then the base's wires its buttons twice (the
        // sports' hero pick): the same action is wired once, so a tap acts once.
        [Fact]
        public void SameClickActionWiredTwiceActsOnce()
        {
            UEButton button = new GameObject("btn").AddComponent<UEButton>();
            int taps = 0;
            UnityEngine.Events.UnityAction<GameObject> onTap = go => taps++;
            button.AddClickAction(onTap);
            button.AddClickAction(onTap);
            button.GetComponent<UEClickHandler>().Fire(null);
            Assert.Equal(1, taps);
        }

        class LoginRewardCell : UE_loginRewardItem_base
        {
            public int claims;
            public int claimedTaps;
            public override void On_ClickBtn_BTN_lingqu(GameObject btnGo) { claims++; }
            public override void On_ClickBtn_BTN_yilingqu(GameObject btnGo) { claimedTaps++; }
        }

        // A tap on a day's claimed button is the claimed tap, not another claim.
        [Fact]
        public void ClaimedLoginRewardTapDoesNotClaimAgain()
        {
            LoginRewardCell cell = new LoginRewardCell();
            cell.Create(PrefabInstance("RUP_loginRewardItem"));
            cell.btn_BTN_yilingqu.GetComponent<UEClickHandler>().Fire(null);
            Assert.Equal(0, cell.claims);
            Assert.Equal(1, cell.claimedTaps);
        }

        static List<protocol.MasterInfo.Prop> Props(params int[] values)
        {
            List<protocol.MasterInfo.Prop> list = new List<protocol.MasterInfo.Prop>();
            for (int i = 0; i < values.Length; i++)
            {
                list.Add(new protocol.MasterInfo.Prop { id = 1003 + i, value = values[i] });
            }
            return list;
        }

        // The attribute panel sets its list's item count and fills the content's children by
        // index: the list makes one active row per prop from its row template, in order, and a
        // shorter list leaves only its own rows in the content.
        [Fact]
        public void AttributeListMakesOneRowPerPropInOrder()
        {
            FrameLoop.Reset();
            UGUI_Common_itemPartDetail_shuxing panel = new UGUI_Common_itemPartDetail_shuxing();
            panel.SetObject(PrefabInstance("RUP_itemDetail_shuxing"));
            Transform content = panel.scv_shuxingScrollView.scrollRect.content;

            UGUIBase view = new UGUIBase();
            panel.InitView("Hero", Props(250, 17, 9), view);
            Assert.Equal(3, content.childCount);
            for (int i = 0; i < 3; i++)
            {
                Assert.True(content.GetChild(i).gameObject.activeSelf);
            }
            Assert.Equal("17", content.GetChild(1).Find("gongjili01_left").GetComponent<TextMeshProUGUI>().text);

            panel.InitView("Hero", Props(40), view);
            Assert.Equal(1, content.childCount);
            Assert.Equal("40", content.GetChild(0).Find("gongjili01_left").GetComponent<TextMeshProUGUI>().text);
        }

        // Removing slot 3 of a list keeps slot 30 registered.
        [Fact]
        public void RemovingARedPointKeepsTheSiblingItsKeyBegins()
        {
            RedPointManager manager = RedPointManager.Instance();
            manager.InsertRedPoint("Hero", "List", PrefabInstance("RUP_redPoint"));
            try
            {
                manager.InsertRedPoint("Hero.List", "3", PrefabInstance("RUP_redPoint"));
                manager.InsertRedPoint("Hero.List", "30", PrefabInstance("RUP_redPoint"));
                manager.RemoveRedPointNode("Hero.List.3");
                Assert.Null(manager.GetRedPointNode("Hero.List.3"));
                Assert.NotNull(manager.GetRedPointNode("Hero.List.30"));
            }
            finally
            {
                manager.RemoveRedPointNode("Hero.List");
            }
        }
    }
}
