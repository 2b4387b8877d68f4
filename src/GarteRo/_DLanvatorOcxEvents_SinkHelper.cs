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

		public void OnAutoCap(string path, int isstillcap)
		{
			if (this.m_OnAutoCapDelegate != null)
			{
				this.m_OnAutoCapDelegate(path, isstillcap);
			}
		}

		public void OnRotation(int width, int height)
		{
			if (this.m_OnRotationDelegate != null)
			{
				this.m_OnRotationDelegate(width, height);
			}
		}

		/// <summary>
		/// The handler may overwrite ret, and the new value flows back to the control through the
		/// ref parameter; with no handler, ret returns unchanged.
		/// </summary>
		public void OnBeforeCapSave(int imageData, int width, int height, int stride, ref int ret)
		{
			if (this.m_OnBeforeCapSaveDelegate != null)
			{
				this.m_OnBeforeCapSaveDelegate(imageData, width, height, stride, ref ret);
			}
		}

		public void OnBeforeDisplay(int imageData, int width, int height, int stride, ref int ret)
		{
			if (this.m_OnBeforeDisplayDelegate != null)
			{
				this.m_OnBeforeDisplayDelegate(imageData, width, height, stride, ref ret);
			}
		}

		public void OnAreaCapCursorChange(int type)
		{
			if (this.m_OnAreaCapCursorChangeDelegate != null)
			{
				this.m_OnAreaCapCursorChangeDelegate(type);
			}
		}

		public void OnDeviceSnap(string path)
		{
			if (this.m_OnDeviceSnapDelegate != null)
			{
				this.m_OnDeviceSnapDelegate(path);
			}
		}

		public void OnStillCap(string path)
		{
			if (this.m_OnStillCapDelegate != null)
			{
				this.m_OnStillCapDelegate(path);
			}
		}

		/// <summary>
		/// A handler can set isProcessed to change what the control does before the snap; without
		/// one, isProcessed is returned as passed in.
		/// </summary>
		public void OnBeforeDeviceSnap(ref bool isProcessed)
		{
			if (this.m_OnBeforeDeviceSnapDelegate != null)
			{
				this.m_OnBeforeDeviceSnapDelegate(ref isProcessed);
			}
		}

		public void OnDeviceSwitchStateChange(int state)
		{
			if (this.m_OnDeviceSwitchStateChangeDelegate != null)
			{
				this.m_OnDeviceSwitchStateChangeDelegate(state);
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
