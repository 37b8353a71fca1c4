/*
 * Shows floating tip text using a pool of up to three reusable item views. Show hands its text to
 * an idle item, or stacks the text when every item is busy. While tips wait, each frame advances a
 * timer that lets one stacked tip onto an idle item every 0.3 seconds. Each item jumps to the
 * centre, waits 0.2 seconds, then rises and shrinks over 0.5 seconds before being parked
 * off-screen and freed.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using System.Collections.Generic;
using UEGUI;

namespace JalreRia
{
 public class UICommonPopTipPanel : UE_ugui_common_poptip
 {
  private static readonly float TIME_DELTA = 0.3f;
  private Stack<string> tipList;
  private List<PopTipItemView> itemList;
  private float timer;

  /// <summary>
  /// 加载生成。只调一次
  /// </summary>
  /// <returns></returns>
  protected override bool OnCreate()
  {
   GetUIObjects();
   return base.OnCreate();
  }

  /// <summary>
  /// 获取物件
  /// </summary>
  private void GetUIObjects()
  {
   timer = 0;
   tipList = new Stack<string>();
   // Only the three optional slots below are added; a null slot is simply left out of the pool.
   itemList = new List<PopTipItemView>(4);
   if (empty_tip1 != null)
   {
    itemList.Add(new PopTipItemView(empty_tip1.gameObject));
   }

   if (empty_tip2 != null)
   {
    itemList.Add(new PopTipItemView(empty_tip2.gameObject));
   }

   if (empty_tip3 != null)
   {
    itemList.Add(new PopTipItemView(empty_tip3.gameObject));
   }
  }

  /// <summary>
  /// 不开启再显示，仅设置显示和激活状态
  /// </summary>
  /// <param name="arg"></param>
  public override void Show(object arg = null)
  {
   base.Show(arg);
   var tip = arg as string;
   var item = GetUnUsedItem();
   if (item == null)
   {
    // Every item is busy, so the tip waits on the stack for UpdateShowTip.
    PushPopTip(tip);
    return;
   }
   item.OnShow(tip);
  }

  /// <summary>
  /// Update
  /// </summary>
  protected override void OnUpdate()
  {
   base.OnUpdate();
   UpdateShowTip();
  }

  /// <summary>
  /// 更新时刻显示
  /// </summary>
  private void UpdateShowTip()
  {
   if (tipList.Count == 0) return;
   // The timer keeps growing while no item is free, so a waiting tip appears on the first frame an
   // item frees up.
   timer += Time.deltaTime;
   if (timer >= TIME_DELTA)
   {
    CheckShowTip();
   }
  }

  /// <summary>
  /// 添加漂浮内容
  /// </summary>
  /// <param name="tip"></param>
  public void PushPopTip(string tip)
  {
   // A stack, so the most recently pushed tip is shown first.
   tipList.Push(tip);
  }

  /// <summary>
  /// 检查是否显示
  /// </summary>
  private void CheckShowTip()
  {
   var item = GetUnUsedItem();
   if (item == null) return;
   // Reset only once an item is found, spacing stacked tips at least 0.3 seconds apart.
   timer = 0;
   item.OnShow(tipList.Pop());
  }

  /// <summary>
  /// 获取一个空闲的
  /// </summary>
  /// <returns></returns>
  private PopTipItemView GetUnUsedItem()
  {
   foreach (var item in itemList)
   {
    if (!item.Used)
    {
     return item;
    }
   }

   return null;
  }
 }

 /// <summary>
 /// PopTip项
 /// </summary>
 public class PopTipItemView
 {
  private static readonly Vector3 targetPos = new Vector3(0, 200, 0);
  private static readonly Vector3 targetScale = new Vector3(0.8f, 0.8f, 0.8f);
  private RectTransform rectTrans;
  private Text text;
  private bool used;

  public bool Used => used;

  public PopTipItemView(GameObject obj)
  {
   rectTrans = obj.GetComponent<RectTransform>();
   text = obj.transform.Find("Text").GetComponent<Text>();
   // Parked far to the right so the idle item stays out of view.
   rectTrans.anchoredPosition3D = Vector3.right * 10000;
  }

  public void OnShow(string tip)
  {
   used = true;
   rectTrans.anchoredPosition3D = Vector3.zero;
   rectTrans.localScale = Vector3.one;
   text.text = tip;
   // Used is already set, so GetUnUsedItem skips this item until the tween ends.
   UETimerManager.Instance.DelayInvoke(0.2f, () => { StartTween(); });
  }

  private void StartTween()
  {
   DOTween.To(() => rectTrans.anchoredPosition3D,
    (pos) => rectTrans.anchoredPosition3D = pos, targetPos, 0.5f
   );
   DOTween.To(() => rectTrans.localScale,
    (scale) => rectTrans.localScale = scale, targetScale, 0.5f
   ).onComplete = () =>
   {
    // Both tweens last 0.5 seconds, so the move is also done when the item is freed and parked.
    used = false;
    rectTrans.anchoredPosition3D = Vector3.right * 10000;
   };
  }
 }
}
