/*
 * A generic listener registry backed by a private C# event, plus a message struct that pairs an id
 * with an optional context object; AddListener and RemoveListener combine and remove delegates on
 * that event.
 */
using System.Collections.Generic;

namespace Dravevia
{
	public class Broadcaster<T>
	{
		public delegate void Listener(T message);
        private event Listener m_Event;

		private List<Listener> m_ListenerList;

		public Broadcaster()
		{
		}

		public void AddListener(Listener listener)
		{
			m_Event += listener;
		}

		public void RemoveListener(Listener listener)
		{
			// Removing a delegate that was never added leaves the event unchanged.
			m_Event -= listener;
		}
	}

	public struct BasicMessage<T>
	{
		public T m_Id;
		public object m_Context;

		/// <summary>
		/// The context defaults to null when only an id is given.
		/// </summary>
		public BasicMessage(T id)
		{
			m_Id = id;
			m_Context = null;
		}
		public BasicMessage(T id, object context)
		{
			m_Id = id;
			m_Context = context;
		}
	}
}
