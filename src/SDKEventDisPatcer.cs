/*
 * Keeps one multicast delegate per ushort key. Adding combines listeners in order; dispatching
 * calls them all with one argument and does nothing for a key without listeners.
 */
using System;
using System.Collections.Generic;

public class SDKEventDisPatcer
{
	private Dictionary<ushort, Action<object>> m_Listeners = new Dictionary<ushort, Action<object>> ();

	public void AddEventListener (ushort key, Action<object> listener)
	{
		// A new key reads null, and null plus a listener is that listener; adding the same one
		// twice calls it twice.
		m_Listeners[key] = m_Listeners.GetValueOrDefault (key) + listener;
	}

	public void RemoveEventListener (ushort key, Action<object> listener)
	{
		// Throws KeyNotFoundException for a key never added; removing the last listener leaves the
		// key mapped to null.
		m_Listeners[key] -= listener;
	}

	public void DispatchEvent (ushort key, object obj)
	{
		m_Listeners.GetValueOrDefault (key)?.Invoke (obj);
	}
}
