/*
 * Declares the ten events that callers can subscribe to on the control. LanvatorOcx and
 * LanvatorOcxClass both inherit this interface, so handlers attach directly to a created control.
 */
using System.Runtime.InteropServices;

namespace GarteRo
{
	/// <summary>
	/// Managed events for the control's _DLanvatorOcxEvents source interface; ComEventInterface
	/// makes the runtime route each add and remove to _DLanvatorOcxEvents_EventProvider.
	/// </summary>
	[ComVisible(false)]
	[ComEventInterface(typeof(_DLanvatorOcxEvents), typeof(_DLanvatorOcxEvents_EventProvider))]
	public interface _DLanvatorOcxEvents_Event
	{
		/// <summary>
		/// LanvatorOcxClass declares each event here as an extern event. Adding, renaming or
		/// removing one means changing that class to match, or it no longer implements this
		/// interface.
		/// </summary>
		event _DLanvatorOcxEvents_OnLoadCompleteEventHandler OnLoadComplete;

		event _DLanvatorOcxEvents_OnAutoCapEventHandler OnAutoCap;

		event _DLanvatorOcxEvents_OnRotationEventHandler OnRotation;

		event _DLanvatorOcxEvents_OnBeforeCapSaveEventHandler OnBeforeCapSave;

		event _DLanvatorOcxEvents_OnBeforeDisplayEventHandler OnBeforeDisplay;

		event _DLanvatorOcxEvents_OnAreaCapCursorChangeEventHandler OnAreaCapCursorChange;

		event _DLanvatorOcxEvents_OnDeviceSnapEventHandler OnDeviceSnap;

		event _DLanvatorOcxEvents_OnStillCapEventHandler OnStillCap;

		event _DLanvatorOcxEvents_OnBeforeDeviceSnapEventHandler OnBeforeDeviceSnap;

		event _DLanvatorOcxEvents_OnDeviceSwitchStateChangeEventHandler OnDeviceSwitchStateChange;
	}
}
