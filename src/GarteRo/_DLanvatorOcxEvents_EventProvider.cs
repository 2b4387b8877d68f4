/*
 * Bridges the control's .NET events to its COM connection point. Each add builds a
 * _DLanvatorOcxEvents_SinkHelper with only that event's delegate field set, advises it and keeps
 * it in m_sinks together with its cookie. Each remove looks up a matching sink and unadvises it.
 * m_lock guards the list and the connection point, which is looked up on first use. Dispose
 * disconnects every sink at once.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;

namespace GarteRo
{
	/// <summary>
	/// Hooks managed handlers to the control's connection point: every subscription advises its
	/// own sink, and unsubscribing unadvises the sink that holds that handler.
	/// </summary>
	internal sealed class _DLanvatorOcxEvents_EventProvider : _DLanvatorOcxEvents_Event, IDisposable
	{
		/// <summary>
		/// Serialises Add, Remove and Dispose, so the sink list and the connection point change
		/// from one thread at a time.
		/// </summary>
		private readonly object m_lock = new object();

		private readonly List<_DLanvatorOcxEvents_SinkHelper> m_sinks = new List<_DLanvatorOcxEvents_SinkHelper>();

		private readonly IConnectionPointContainer m_container;

		/// <summary>
		/// Null until the first Add; Dispose sets it back to null, so an Add after Dispose looks it
		/// up again.
		/// </summary>
		private IConnectionPoint m_connectionPoint;

		public _DLanvatorOcxEvents_EventProvider(object source)
		{
			this.m_container = (IConnectionPointContainer)source;
		}

		public event _DLanvatorOcxEvents_OnLoadCompleteEventHandler OnLoadComplete
		{
			// The add lambda captures value and writes it into the new sink. The remove lambda
			// only reads that event's field, so Remove compares handlers within one event. Every
			// other event below follows this same pattern.
			add { this.Add(value, s => s.m_OnLoadCompleteDelegate = value); }
			remove { this.Remove(value, s => s.m_OnLoadCompleteDelegate); }
		}

		public event _DLanvatorOcxEvents_OnAutoCapEventHandler OnAutoCap
		{
			add { this.Add(value, s => s.m_OnAutoCapDelegate = value); }
			remove { this.Remove(value, s => s.m_OnAutoCapDelegate); }
		}

		public event _DLanvatorOcxEvents_OnRotationEventHandler OnRotation
		{
			add { this.Add(value, s => s.m_OnRotationDelegate = value); }
			remove { this.Remove(value, s => s.m_OnRotationDelegate); }
		}

		public event _DLanvatorOcxEvents_OnBeforeCapSaveEventHandler OnBeforeCapSave
		{
			add { this.Add(value, s => s.m_OnBeforeCapSaveDelegate = value); }
			remove { this.Remove(value, s => s.m_OnBeforeCapSaveDelegate); }
		}

		public event _DLanvatorOcxEvents_OnBeforeDisplayEventHandler OnBeforeDisplay
		{
			add { this.Add(value, s => s.m_OnBeforeDisplayDelegate = value); }
			remove { this.Remove(value, s => s.m_OnBeforeDisplayDelegate); }
		}

		public event _DLanvatorOcxEvents_OnAreaCapCursorChangeEventHandler OnAreaCapCursorChange
		{
			add { this.Add(value, s => s.m_OnAreaCapCursorChangeDelegate = value); }
			remove { this.Remove(value, s => s.m_OnAreaCapCursorChangeDelegate); }
		}

		public event _DLanvatorOcxEvents_OnDeviceSnapEventHandler OnDeviceSnap
		{
			add { this.Add(value, s => s.m_OnDeviceSnapDelegate = value); }
			remove { this.Remove(value, s => s.m_OnDeviceSnapDelegate); }
		}

		public event _DLanvatorOcxEvents_OnStillCapEventHandler OnStillCap
		{
			add { this.Add(value, s => s.m_OnStillCapDelegate = value); }
			remove { this.Remove(value, s => s.m_OnStillCapDelegate); }
		}

		public event _DLanvatorOcxEvents_OnBeforeDeviceSnapEventHandler OnBeforeDeviceSnap
		{
			add { this.Add(value, s => s.m_OnBeforeDeviceSnapDelegate = value); }
			remove { this.Remove(value, s => s.m_OnBeforeDeviceSnapDelegate); }
		}

		public event _DLanvatorOcxEvents_OnDeviceSwitchStateChangeEventHandler OnDeviceSwitchStateChange
		{
			add { this.Add(value, s => s.m_OnDeviceSwitchStateChangeDelegate = value); }
			remove { this.Remove(value, s => s.m_OnDeviceSwitchStateChangeDelegate); }
		}

		/// <summary>
		/// Finds the connection point on first use, then advises a new sink whose delegate field
		/// the setter fills; a null handler is ignored.
		/// </summary>
		private void Add(Delegate handler, Action<_DLanvatorOcxEvents_SinkHelper> setField)
		{
			if (handler == null)
			{
				return;
			}
			lock (this.m_lock)
			{
				if (this.m_connectionPoint == null)
				{
					Guid iid = typeof(_DLanvatorOcxEvents).GUID;
					// Asks the control for the connection point of the _DLanvatorOcxEvents
					// interface by its IID. The result is kept for every later Advise and
					// Unadvise.
					this.m_container.FindConnectionPoint(ref iid, out this.m_connectionPoint);
				}
				_DLanvatorOcxEvents_SinkHelper sink = new _DLanvatorOcxEvents_SinkHelper();
				// The field is filled before Advise, so the sink already holds its handler when it
				// is connected.
				setField(sink);
				int cookie;
				this.m_connectionPoint.Advise(sink, out cookie);
				// Unadvise needs this cookie to disconnect exactly this sink later.
				sink.m_dwCookie = cookie;
				this.m_sinks.Add(sink);
			}
		}

		/// <summary>
		/// Unadvises the first sink whose selected field holds an equal handler; others stay.
		/// </summary>
		private void Remove(Delegate handler, Func<_DLanvatorOcxEvents_SinkHelper, Delegate> field)
		{
			if (handler == null)
			{
				return;
			}
			lock (this.m_lock)
			{
				// Sinks made for other events hold null in this field and never match. A handler
				// added twice has two sinks, so each remove disconnects one of them. A handler
				// that was never added, or a remove before any add, finds nothing and changes
				// nothing.
				_DLanvatorOcxEvents_SinkHelper sink = this.m_sinks.Find(s => handler.Equals(field(s)));
				if (sink != null)
				{
					this.m_connectionPoint.Unadvise(sink.m_dwCookie);
					this.m_sinks.Remove(sink);
				}
			}
		}

		public void Dispose()
		{
			lock (this.m_lock)
			{
				foreach (_DLanvatorOcxEvents_SinkHelper sink in this.m_sinks)
				{
					// Each sink is disconnected with its own cookie before the list is emptied.
					this.m_connectionPoint.Unadvise(sink.m_dwCookie);
				}
				this.m_sinks.Clear();
				this.m_connectionPoint = null;
			}
		}
	}
}
