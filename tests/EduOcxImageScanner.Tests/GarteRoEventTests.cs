/*
 * Checks the COM event provider for the control's rotation event against an in-memory connection
 * point that records each Advise and Unadvise. Adding a handler must look up the connection point
 * by the event interface's GUID and advise a sink whose OnRotation call reaches that handler.
 * Removing handlers must unadvise by the cookie each one received.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using GarteRo;
using Xunit;

namespace EduOcxImageScanner.Tests
{
	/// <summary>
	/// Drives the event provider against a managed fake connection point, with no COM server.
	/// </summary>
	public class GarteRoEventTests
	{
		[Fact]
		public void OnRotation_AdvisesSink_RaisesHandler_UnadvisesByCookie()
		{
			FakeConnectionPoint cp = new FakeConnectionPoint();
			_DLanvatorOcxEvents_EventProvider provider = new _DLanvatorOcxEvents_EventProvider(cp);
			int width = 0, height = 0;
			_DLanvatorOcxEvents_OnRotationEventHandler handler = (w, h) => { width = w; height = h; };
			_DLanvatorOcxEvents_OnRotationEventHandler other = (w, h) => { };

			provider.OnRotation += handler;
			Assert.Equal(typeof(_DLanvatorOcxEvents).GUID, cp.Iid);
			// The one advised sink is cast to the event interface and called the way the control
			// raises the event.
			KeyValuePair<int, object> advised = Assert.Single(cp.Sinks);
			((_DLanvatorOcxEvents)advised.Value).OnRotation(640, 480);
			Assert.Equal(640, width);
			Assert.Equal(480, height);

			// Removing a second handler must leave the first one's sink advised.
			provider.OnRotation += other;
			// The second handler gets cookie 2, and removing it unadvises that cookie, recorded at
			// Unadvised[0].
			provider.OnRotation -= other;
			Assert.Equal(advised.Key, Assert.Single(cp.Sinks).Key);

			provider.OnRotation -= handler;
			// Cookie 1, which belongs to the first handler, is the second entry recorded.
			Assert.Equal(advised.Key, cp.Unadvised[1]);
			Assert.Empty(cp.Sinks);
		}

		private sealed class FakeConnectionPoint : IConnectionPointContainer, IConnectionPoint
		{
			public readonly Dictionary<int, object> Sinks = new Dictionary<int, object>();

			public readonly List<int> Unadvised = new List<int>();

			public Guid Iid;

			/// <summary>
			/// Cookies start at 1 and grow by one with each Advise.
			/// </summary>
			private int m_nextCookie = 1;

			public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
			{
				this.Iid = riid;
				ppCP = this;
			}

			public void Advise(object pUnkSink, out int pdwCookie)
			{
				pdwCookie = this.m_nextCookie++;
				this.Sinks.Add(pdwCookie, pUnkSink);
			}

			public void Unadvise(int dwCookie)
			{
				this.Unadvised.Add(dwCookie);
				this.Sinks.Remove(dwCookie);
			}

			/// <summary>
			/// Any call to these members throws, which fails the test.
			/// </summary>
			public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }

			public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }

			public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotSupportedException(); }

			public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
		}
	}
}
