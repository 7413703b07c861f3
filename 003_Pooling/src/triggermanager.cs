/*
 * Keeps a static list of trigger sensors, each with reference-counted entries wrapping a
 * Component. RegisterTrigger reuses the entry for a sensor and component pair by adding a
 * reference, or creates the container and entry starting at one reference. UnregisterTrigger drops
 * a reference, removes the entry at zero and removes the container once it is empty. WasPlayed is
 * a per-entry flag that SetData clears.
 */
using UnityEngine;
using System.Collections.Generic;

static public class TriggerManager
{
	private class TriggerContainer
	{
		public TriggerSensor m_TriggerSensor;
		public List<SynchroObjectBase> m_Objects;
	}

	static List<TriggerContainer> m_TriggerContainer = new List<TriggerContainer>();

	public class SynchroObjectBase
	{
		protected Component m_Component;
		protected int m_RefCounts;

		public int GetRefCount(){return m_RefCounts;}
		public void AddRef(){++m_RefCounts;}
		public void RemRef(){--m_RefCounts;}

		public bool WasPlayed{get; set;}
		public Component GetComponent(){return m_Component;}
	}

	public class SynchroObject<T> : SynchroObjectBase where T : Component
	{
		protected T m_ComponentTyped;

		public void SetData(T inComponent)
		{
			m_ComponentTyped = inComponent;
			m_Component = inComponent;
			WasPlayed = false;
		}

		public T GetComponentTyped(){return m_ComponentTyped;}
	}

	static public SynchroObject<C> RegisterTrigger<C>(TriggerSensor inSensor, C inObject) where C : Component
	{
		foreach(TriggerContainer tc in m_TriggerContainer)
		{
			if(tc.m_TriggerSensor == inSensor)
			{
				foreach(SynchroObjectBase synchroObject in tc.m_Objects)
				{
					// Matching uses Unity's Component equality; the as cast returns null if the
					// existing entry was created with a different type argument.
					if(synchroObject.GetComponent() == inObject)
					{
						synchroObject.AddRef();
						return synchroObject as SynchroObject<C>;
					}
				}

				// Known sensor but new component: a fresh entry starts at one reference.
				SynchroObject<C> so = new SynchroObject<C>();
				so.SetData(inObject);
				so.AddRef();
				tc.m_Objects.Add(so);
				return so;
			}
		}

		TriggerContainer newTrigger = new TriggerContainer();
		newTrigger.m_TriggerSensor = inSensor;
		newTrigger.m_Objects = new List<SynchroObjectBase>();
		
		SynchroObject<C> newSObj = new SynchroObject<C>();
		newSObj.SetData(inObject);
		newSObj.AddRef();
		
		newTrigger.m_Objects.Add(newSObj);
		
		m_TriggerContainer.Add(newTrigger);
		return newSObj;
	}

	static public bool UnregisterTrigger<C>(TriggerSensor inSensor, SynchroObject<C> inSynchroObject) where C : Component
	{
		SynchroObjectBase soUn = inSynchroObject;
		if(soUn == null)
			return false;

		int i = 0;
		foreach(TriggerContainer tc in m_TriggerContainer)
		{
			if(tc.m_TriggerSensor == inSensor)
			{
				// After the error is logged, the reference is still decremented.
				if(tc.m_Objects.Contains(soUn) == false)
				{
					Debug.LogError("UnregisterTrigger(): Invalid Synchro Object!");
				}

				inSynchroObject.RemRef();
				if(inSynchroObject.GetRefCount() == 0)
				{
					tc.m_Objects.Remove(soUn);
				}

				// i tracks the foreach position; removing by index and returning immediately keeps
				// the loop from advancing over the modified list, which would throw.
				if(tc.m_Objects.Count == 0)
					m_TriggerContainer.RemoveAt(i);
				return true;
			}
			++i;
		}

		return false;
	}
}
