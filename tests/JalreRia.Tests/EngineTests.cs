using System;
using UnityEngine;
using Xunit;

// The engine stand-in keeps one scene and one clock for the process: tests that run frames must not overlap.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JalreRia.Tests
{
    // The engine stand-in's frame loop, driven through first-commit MonoBehaviours.
    [Collection("Engine")]
    public class EngineTests
    {
        static GameObject EffectWithParticle(string name, float duration, float delay)
        {
            GameObject root = new GameObject(name);
            GameObject fx = new GameObject("fx");
            fx.transform.SetParent(root.transform, false);
            ParticleSystem ps = fx.AddComponent<ParticleSystem>();
            ParticleSystem.MainModule main = ps.main;
            main.duration = duration;
            main.startDelayMultiplier = delay;
            return root;
        }

        [Fact]
        public void EffectStopsItselfAfterLongestParticleDurationAndCallsBack()
        {
            FrameLoop.Reset();
            GameObject root = EffectWithParticle("effect", 1f, 0.5f);
            UIEffectRender render = root.AddComponent<UIEffectRender>();
            int calls = 0;
            render.SetCallDelegate(() => calls++);
            GameObject fx = root.transform.Find("fx").gameObject;
            fx.SetActive(false);

            render.Play(true);
            Assert.True(fx.activeSelf);

            // 1.5 s of effect at 30 frames a second: still shown after 40 frames, hidden by frame 50
            for (int i = 0; i < 40; i++) FrameLoop.RunFrame();
            Assert.True(fx.activeSelf);
            Assert.Equal(0, calls);
            for (int i = 0; i < 10; i++) FrameLoop.RunFrame();
            Assert.False(fx.activeSelf);
            Assert.Equal(1, calls);
        }

        [Fact]
        public void InstantiatedEffectOwnsItsCopiedChildAndOutlivesTheDestroyedOriginal()
        {
            FrameLoop.Reset();
            GameObject original = EffectWithParticle("effect", 1f, 0f);
            original.AddComponent<UIEffectRender>();

            UIEffectRender copy = UnityEngine.Object.Instantiate(original).GetComponent<UIEffectRender>();
            Assert.Equal("effect(Clone)", copy.name);
            Transform copyFx = copy.transform.Find("fx");
            Assert.NotSame(original.transform.Find("fx"), copyFx);

            // Awake ran on the copy: Play toggles the copy's own child only
            copy.Play();
            Assert.False(copyFx.gameObject.activeSelf);
            Assert.True(original.transform.Find("fx").gameObject.activeSelf);

            // the copied particle keeps its 1 s duration: auto mode hides the copy's effect after it
            copy.Play(true);
            for (int i = 0; i < 25; i++) FrameLoop.RunFrame();
            Assert.True(copyFx.gameObject.activeSelf);
            for (int i = 0; i < 10; i++) FrameLoop.RunFrame();
            Assert.False(copyFx.gameObject.activeSelf);

            UnityEngine.Object.Destroy(original);
            Assert.False(original == null);   // gone at the end of the frame
            FrameLoop.RunFrame();
            Assert.True(original == null);
            Assert.False(copy == null);
        }

        [Fact]
        public void PlaceholderPrefabHandsBackABlankChildByIndexWhileARealNodeStillThrows()
        {
            // a missing prefab loads as a placeholder: code that takes its boxes by index gets blank ones
            GameObject boxes = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("UI/missing_boxes"));
            Transform third = boxes.transform.GetChild(2);
            Assert.Equal(3, boxes.transform.childCount);
            Assert.Same(third, boxes.transform.GetChild(2));
            Assert.NotNull(third.Find("icon"));

            Assert.Throws<UnityException>(() => new GameObject("real").transform.GetChild(0));
        }

        [Fact]
        public void PlaceholderNodeHasTheChildrenItsPrefabShapeGivesAndNoneWithoutOne()
        {
            // placeholders.json: the rank arena's loading screen has three slots a side
            Transform loading = UnityEngine.Object.Instantiate(Placeholder.Prefab("RUP_UGUIPVPRankLoading")).transform;
            Assert.Equal(3, loading.Find("safetyarea/left/xinxi_blue/jueselist").childCount);
            Assert.Equal(0, loading.Find("safetyarea/left/xinxi_blue/name").childCount);
            Assert.Equal(0, Placeholder.Prefab("RUP_other").transform.Find("safetyarea/left/xinxi_blue/jueselist").childCount);
        }
    }
}
