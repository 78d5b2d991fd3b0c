/*
 * Checks that BroadcastManager queues broadcasts and delivers them on a later frame, in sending
 * order, to the listeners attached for each name. A name no one listens for leaves nothing in the
 * queue. The second test turns on time-limited processing and shows that 1000 queued broadcasts
 * still all arrive, across as many frames as it takes.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class BroadcastTests : World
{
	private class Listener : CustomMonoBehaviour, IBroadcastListener
	{
		public List<object> heard = new List<object>();

		/// <summary>
		/// Stores the name and then the payload, so each delivery adds two entries.
		/// </summary>
		public override void onBroadcast(string broadcastName, IBroadcast broadcast)
		{
			heard.Add(broadcastName);
			heard.Add(broadcast);
		}
	}

	private BroadcastManager m_Manager;

	public BroadcastTests()
	{
		m_Manager = new GameObject("Broadcasts").AddComponent<BroadcastManager>();
		Frames();
	}

	[Fact]
	public void AnAttachedListenerHearsItsBroadcastsInOrderOnTheNextUpdate()
	{
		Listener listener = new GameObject("Listener").AddComponent<Listener>();
		Listener gone = new GameObject("Gone").AddComponent<Listener>();
		new BroadcastListenerHelper(m_Manager, listener, new[] { "Pause", "Restart" }).Attach();
		BroadcastListenerHelper goneHelper = new BroadcastListenerHelper(m_Manager, gone, new[] { "Pause" });
		goneHelper.Attach();
		PauseMenuBroadcast pause = new PauseMenuBroadcast(PauseMenuBroadcast.Content.Settings);

		m_Manager.Broadcast("Restart", null);
		m_Manager.Broadcast("Nobody", null);
		m_Manager.Broadcast("Pause", pause);
		// Detached before any frame runs, so gone never hears the queued Pause.
		goneHelper.Detach();
		Assert.Empty(listener.heard);

		Frames();
		Assert.Equal(new object[] { "Restart", null, "Pause", pause }, listener.heard);
		Assert.Empty(gone.heard);
		Assert.Empty(Field<Queue>(m_Manager, "m_Queue"));
	}

	[Fact]
	public void LimitedProcessingStillEmptiesTheQueueAcrossFrames()
	{
		Listener listener = new GameObject("Listener").AddComponent<Listener>();
		m_Manager.AttachListener(listener, "Tick");
		m_Manager.m_LimitQueueProcessing = true;
		m_Manager.m_QueueProcessTime = 0.001f;
		for (int i = 0; i < 1000; ++i)
			m_Manager.Broadcast("Tick", null);

		for (int frame = 0; frame < 1000 && Field<Queue>(m_Manager, "m_Queue").Count > 0; ++frame)
			Frames();
		// Each delivery adds two entries, so 1000 broadcasts give 2000.
		Assert.Equal(2000, listener.heard.Count);
	}
}
