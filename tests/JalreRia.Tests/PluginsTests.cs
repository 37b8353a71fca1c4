using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace JalreRia.Tests
{
    // The engine plugins' stand-ins, driven through first-commit code.
    [Collection("Engine")]
    public class PluginsTests
    {
        // A pop-up tip slot: 0.2 s of wait, then 0.5 s of DOTween tweens rising and shrinking it; the
        // scale tween's onComplete frees the slot and parks it, after the rise has reached its end.
        [Fact]
        public void PopTipSlotRisesOverItsTweensThenIsFreedAndParked()
        {
            FrameLoop.Reset();
            GameObject slot = new GameObject("tip", typeof(RectTransform));
            GameObject label = new GameObject("Text", typeof(RectTransform));
            label.transform.SetParent(slot.transform, false);
            label.AddComponent<Text>();
            PopTipItemView item = new PopTipItemView(slot);
            RectTransform rt = (RectTransform)slot.transform;

            item.OnShow("hello");
            Assert.True(item.Used);
            Assert.Equal(Vector3.zero, rt.anchoredPosition3D);

            // 12 frames at 30 fps: 0.4 s, the tweens are under way
            for (int i = 0; i < 12; i++) FrameLoop.RunFrame();
            Assert.True(item.Used);
            Assert.InRange(rt.anchoredPosition3D.y, 1f, 199f);
            Assert.InRange(rt.localScale.x, 0.81f, 0.99f);

            // 0.8 s: both tweens have ended
            for (int i = 0; i < 12; i++) FrameLoop.RunFrame();
            Assert.False(item.Used);
            Assert.Equal(new Vector3(10000f, 0f, 0f), rt.anchoredPosition3D);
            Assert.Equal(0.8f, rt.localScale.x, 4);
        }
    }
}
