/*
 * Controls a UI particle effect held as the first child of this object: it shows, hides or toggles
 * that child, and can hide it automatically once the longest particle system under this object has
 * run. Awake finds the child and computes that longest time. Play(true) starts a countdown that
 * Update lowers each frame, and StopAutoMode hides the child and runs the callback set by
 * SetCallDelegate.
 */
using UnityEngine;
using System;

public class UIEffectRender : MonoBehaviour
{
	private bool bFirst = true;

	private GameObject m_effectObj;
	private Transform m_effectTran;

	private bool m_bAutoStop;

	private float m_fMaxDuration; 
	
	private float m_fCurDuration; 

	System.Action callmethod = null;

  
    
	void Awake()
	{
		// bFirst keeps the child lookup and duration scan from running more than once.
		if(!bFirst)
		{
			return;
		}

		bFirst = false;

		if(transform.childCount > 0)
		{
			m_effectTran = transform.GetChild(0);
			m_effectObj = m_effectTran.gameObject;
		}
		FindAllEffect(this.transform);
	}

	private void FindAllEffect(Transform tran)
	{
		if(tran == null)
		{
			return;
		}

		float fEffectDuration = 0;
		ParticleSystem effect = null;
		effect = tran.GetComponent<ParticleSystem>();
		if(effect != null)
		{
			// An effect's length is its duration plus its start delay; for example, systems of
			// 2s+0.5s and 1.5s+1s give a maximum of 2.5. The scan below includes this transform
			// and inactive children, so the root is checked twice, which does not change the
			// maximum.
			fEffectDuration = effect.main.duration + effect.main.startDelayMultiplier;
			if (fEffectDuration > m_fMaxDuration)
			{
				m_fMaxDuration = fEffectDuration;
			}
		}

		ParticleSystem[] effects = tran.GetComponentsInChildren<ParticleSystem>(true);
		int i = effects.Length;
		for (i = 0; i < effects.Length; i++)
		{
			fEffectDuration = effects[i].main.duration + effects[i].main.startDelayMultiplier;
			if (fEffectDuration > m_fMaxDuration)
			{
				m_fMaxDuration = fEffectDuration;
			}
		}
	}

	public void Reset()
	{
		// Cancels the countdown only; a visible effect stays visible.
		m_bAutoStop = false;
		m_fCurDuration = 0;
	}

	public void SetCallDelegate(System.Action callback)
	{
		callmethod = callback;
	}

	public void Play()
	{
		if(m_effectObj == null)
		{
			return;
		}

		if(m_effectObj.activeSelf)
		{
			m_effectObj.SetActive(false);
		}
		else
		{
			m_effectObj.SetActive(true);		
		}
	}
	
	public void StartPlay()
	{
		if(m_effectObj == null)
		{
			return;
		}
		if(!m_effectObj.activeSelf)
		{
			m_effectObj.SetActive(true);		
		}
	}

	
	public void Play(bool bAutoStop)
	{
		if(m_effectObj == null)
		{
			return;
		}

		// An effect that is already showing is stopped first, which also fires the callback, and
		// is then shown again, so the particles restart.
		if(m_effectObj.activeSelf)
		{
			StopAutoMode();
		}

		if(!m_effectObj.activeSelf)
		{
			m_effectObj.SetActive(true);		
		}


		m_bAutoStop = bAutoStop;
		m_fCurDuration = m_fMaxDuration;
	}

	public void StopAutoMode()
	{
		Stop();
		m_bAutoStop = false;
		if (callmethod != null)
		{
			callmethod();
		}
	}

	public void Stop()
	{
		if(m_effectObj != null)
		{
			if(m_effectObj.activeSelf)
			{
				m_effectObj.SetActive(false);
			}
		}
	}

	void Update()
	{
		if (m_bAutoStop)
		{
			// With no particle systems the maximum stays 0, so auto stop never triggers.
			if (m_fMaxDuration > 0)
			{
				m_fCurDuration -= Time.deltaTime;
				if (m_fCurDuration < 0)
				{
					StopAutoMode();
				}
			}
		}
	}
}
