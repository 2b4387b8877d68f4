using System.Runtime.InteropServices;

namespace GarteRo
{
	/// <summary>
	/// Event sink for the control's COM connection point; ClassInterfaceType.None exposes only the
	/// _DLanvatorOcxEvents interface to COM, and FHidden keeps the type out of browsing tools.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _DLanvatorOcxEvents_SinkHelper : _DLanvatorOcxEvents
	{
		/// <summary>
		/// Connection cookie; zero means not yet advised, and the same value is needed to unadvise.
		/// </summary>
		public int m_dwCookie = 0;

		/// <summary>
		/// Each delegate field stays null until a handler is attached; a null field makes that
		/// event a silent no-op.
		/// </summary>
		public _DLanvatorOcxEvents_OnLoadCompleteEventHandler m_OnLoadCompleteDelegate = null;

		public _DLanvatorOcxEvents_OnAutoCapEventHandler m_OnAutoCapDelegate = null;

		public _DLanvatorOcxEvents_OnRotationEventHandler m_OnRotationDelegate = null;

		public _DLanvatorOcxEvents_OnBeforeCapSaveEventHandler m_OnBeforeCapSaveDelegate = null;

		public _DLanvatorOcxEvents_OnBeforeDisplayEventHandler m_OnBeforeDisplayDelegate = null;

		public _DLanvatorOcxEvents_OnAreaCapCursorChangeEventHandler m_OnAreaCapCursorChangeDelegate = null;

		public _DLanvatorOcxEvents_OnDeviceSnapEventHandler m_OnDeviceSnapDelegate = null;

		public _DLanvatorOcxEvents_OnStillCapEventHandler m_OnStillCapDelegate = null;

		public _DLanvatorOcxEvents_OnBeforeDeviceSnapEventHandler m_OnBeforeDeviceSnapDelegate = null;

		public _DLanvatorOcxEvents_OnDeviceSwitchStateChangeEventHandler m_OnDeviceSwitchStateChangeDelegate = null;

		public void OnLoadComplete()
		{
			if (this.m_OnLoadCompleteDelegate != null)
			{
				this.m_OnLoadCompleteDelegate();
			}
		}

		public void OnAutoCap(string a, int b)
		{
			if (this.m_OnAutoCapDelegate != null)
			{
				this.m_OnAutoCapDelegate(a, b);
			}
		}

		public void OnRotation(int a, int b)
		{
			if (this.m_OnRotationDelegate != null)
			{
				this.m_OnRotationDelegate(a, b);
			}
		}

		/// <summary>
		/// The handler may overwrite e, and the new value flows back to the control through the ref
		/// parameter; with no handler, e returns unchanged.
		/// </summary>
		public void OnBeforeCapSave(int a, int b, int c, int d, ref int e)
		{
			if (this.m_OnBeforeCapSaveDelegate != null)
			{
				this.m_OnBeforeCapSaveDelegate(a, b, c, d, ref e);
			}
		}

		public void OnBeforeDisplay(int a, int b, int c, int d, ref int e)
		{
			if (this.m_OnBeforeDisplayDelegate != null)
			{
				this.m_OnBeforeDisplayDelegate(a, b, c, d, ref e);
			}
		}

		public void OnAreaCapCursorChange(int a)
		{
			if (this.m_OnAreaCapCursorChangeDelegate != null)
			{
				this.m_OnAreaCapCursorChangeDelegate(a);
			}
		}

		public void OnDeviceSnap(string a)
		{
			if (this.m_OnDeviceSnapDelegate != null)
			{
				this.m_OnDeviceSnapDelegate(a);
			}
		}

		public void OnStillCap(string a)
		{
			if (this.m_OnStillCapDelegate != null)
			{
				this.m_OnStillCapDelegate(a);
			}
		}

		/// <summary>
		/// A handler can set a to change what the control does before the snap; without one, a is
		/// returned as passed in.
		/// </summary>
		public void OnBeforeDeviceSnap(ref bool a)
		{
			if (this.m_OnBeforeDeviceSnapDelegate != null)
			{
				this.m_OnBeforeDeviceSnapDelegate(ref a);
			}
		}

		public void OnDeviceSwitchStateChange(int a)
		{
			if (this.m_OnDeviceSwitchStateChangeDelegate != null)
			{
				this.m_OnDeviceSwitchStateChangeDelegate(a);
			}
		}

		/// <summary>
		/// Internal so only code in this assembly creates sinks and hooks them to the control.
		/// </summary>
		internal _DLanvatorOcxEvents_SinkHelper()
		{
		}
	}
}
