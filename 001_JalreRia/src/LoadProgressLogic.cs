/*
 * Drives a loading progress ratio that eases toward a target count instead of jumping to it, and
 * raises events when loading starts and when it reaches full. A session begins with
 * OnStartProgress(true) and then takes one update call per tick. OnUpdataProgress sums the current
 * and maximum asset counts from LoadSceneModel and UISystem. OnUpdataProgressByClient turns those
 * same sums into a percentage and passes it to OnUpdataProgressByServer, which treats its input as
 * a value out of 100. Every path stops once m_bLoad is cleared on reaching full.
 */
namespace JalreRia
{
using UnityEngine;
using GameModel;
using Global;
using GameData;

public class LoadProgressLogic : LoadProgress
{
    public delegate void OnEmptyProgress();
    public event OnEmptyProgress EmptyProgress;

    public delegate void OnFullProgress();
    public event OnFullProgress FullProgress;

    /// <summary>
    /// Set true only at the moment the eased counter reaches the target, and cleared again by the
    /// next OnStartProgress.
    /// </summary>
    public bool bIsFullProgress = false;

    public LoadProgressLogic()
    {

    }

    void GetHeroLoadCount()
    {
    }

    void GetHeroMaxCount()
    {
    }

    /// <summary>
    /// Clears the displayed ratio and both counters but leaves m_bLoad untouched, so an update
    /// already running keeps going from zero.
    /// </summary>
    public void Reset()
    {
        m_fRatio = 0;
        m_nCurFramFlag = 0;
        m_nCurLoadedCount = 0;
    }


    /// <summary>
    /// With bLoad false, only the current count is set to the need count and m_bLoad is left as it
    /// was. EmptyProgress fires in both cases.
    /// </summary>
    public override void OnStartProgress(bool bLoad)
    {
        if (bLoad)
        {
            m_bLoad = bLoad;
            m_nCurFramFlag = 0;
            m_nCurLoadedCount = 0;
        }
        else
        {
            m_nCurLoadedCount = m_nNeedLoadedCount;
        }

        bIsFullProgress = false;

        if (EmptyProgress != null)
            EmptyProgress();
    }

    /// <summary>
    /// Each call moves m_nCurFramFlag at most one step toward the loaded count, so the bar needs
    /// several ticks to catch up.
    /// </summary>
    public override void OnUpdataProgress()
    {
        if (m_bLoad)
        {
            m_nCurLoadedCount = LoadSceneModel.CurAssetCount + UISystem.CurAssetCount + UISystem.CurUISceneCount + LoadSceneModel.CurCityAssetCount;
            m_nNeedLoadedCount = LoadSceneModel.MaxAssetCount + UISystem.MaxAssetCount + UISystem.MaxUISceneCount + LoadSceneModel.MaxCityAssetCount;

            if (m_nCurFramFlag < m_nCurLoadedCount)
            {
                // The step is about a twentieth of the remaining gap, and never less than 1. For
                // example, a gap of 45 gives 2.25 (or 2), so the counter advances by 3; a gap of
                // 10 gives less than 1, so it advances by 1.
                m_fStepScale = (m_nCurLoadedCount - m_nCurFramFlag) / 20;
                m_nCurFramFlag += m_fStepScale < 1 ? 1 : (int)m_fStepScale + 1;
                m_fRatio = m_nCurFramFlag / (float)m_nNeedLoadedCount;
            }
            // If the need count is 0, this check passes at once and full is reported on the first
            // tick.
            if (m_nCurFramFlag >= m_nNeedLoadedCount)
            {
                m_nCurFramFlag = m_nNeedLoadedCount;
                m_fRatio = 1;
                m_bLoad = false;
                bIsFullProgress = true;

                if (FullProgress != null)
                    FullProgress();
            }
        }
    }

    public void OnUpdataProgressByClient()
    {
        if (m_bLoad)
        {
            m_nCurLoadedCount = LoadSceneModel.CurAssetCount + UISystem.CurAssetCount + UISystem.CurUISceneCount + LoadSceneModel.CurCityAssetCount;
            m_nNeedLoadedCount = LoadSceneModel.MaxAssetCount + UISystem.MaxAssetCount + UISystem.MaxUISceneCount + LoadSceneModel.MaxCityAssetCount;
            // Returns early so that no total of zero reaches the division below; m_bLoad stays
            // set, so later calls try again.
            if (m_nNeedLoadedCount <= 0)
            {
                return;
            }
            // The percentage is truncated by the int cast, so 199 of 200 loaded gives 99 and full
            // is reached only when every count is done.
            float curValue = (float)m_nCurLoadedCount / (float)m_nNeedLoadedCount;
            OnUpdataProgressByServer((int)(curValue * 100));
        }
    }

    public void OnUpdataProgressByServer(int currentValue)
    {
        if (m_bLoad)
        {
            // Replaces the real counts with a 0 to 100 scale, so the same easing and completion
            // check run on percent values.
            m_nCurLoadedCount = currentValue;
            m_nNeedLoadedCount = 100;

            if (m_nCurFramFlag < m_nCurLoadedCount)
            {
                m_fStepScale = (m_nCurLoadedCount - m_nCurFramFlag) / 20;
                m_nCurFramFlag += m_fStepScale < 1 ? 1 : (int)m_fStepScale + 1;
                m_fRatio = m_nCurFramFlag / (float)m_nNeedLoadedCount;
            }

            if (m_nCurFramFlag >= m_nNeedLoadedCount)
            {
                m_nCurFramFlag = m_nNeedLoadedCount;
                m_fRatio = 1;
                m_bLoad = false;
                bIsFullProgress = true;

                if (FullProgress != null)
                {
                    FullProgress();
                    bIsFullProgress = true;
                }
            }
        }
    }
}
}
