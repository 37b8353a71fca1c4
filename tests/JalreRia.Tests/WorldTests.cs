using System;
using Global;
using SDK;
using UnityEngine;
using Xunit;

namespace JalreRia.Tests
{
    // The messenger and the frame clock are static: run these one after another.
    [Collection("ModelLayer")]
    public class WorldTests
    {
        // The item tip's controller lets a tap hide the tip only once its TimeCounter (0.5 s) has
        // run out over the frames.
        [Fact]
        public void ItemTipCanBeHiddenOnlyAfterItsCountdown()
        {
            Type ctrlType = typeof(UICircleCtrl).Assembly.GetType("JalreRia.UIItemSmallTipCtrl");
            UGUIController ctrl = (UGUIController)Activator.CreateInstance(ctrlType, true);
            var canClickHide = ctrlType.GetField("canClickHide");

            FrameLoop.RunFrame();
            ctrl.Update();
            Assert.False((bool)canClickHide.GetValue(ctrl));

            for (int i = 0; i < 30; i++)
            {
                FrameLoop.RunFrame();
                ctrl.Update();
            }
            Assert.True((bool)canClickHide.GetValue(ctrl));
        }

        // A screen buys through the SDK call as the pay screens send it; the SDK stand-in
        // answers unpaid.
        [Fact]
        public void PurchaseThroughTheSdkCallStaysUnpaid()
        {
            SDKBridge.Init();
            var param = new SDKYapParam { Product_Id = "diamond_60", Product_Price = "6" };
            Messenger.Broadcast<string, object>(GMsgID.YAPEL, "yapForProduct", new object[] { 0, 0, 0, param });

            Assert.Equal("diamond_60", SDKBridge.LastPayResult.productId);
            Assert.Equal(SdkPayState.Unpaid, SDKBridge.LastPayResult.state);
        }
    }
}
