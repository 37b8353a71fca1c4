using System;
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
    }
}
