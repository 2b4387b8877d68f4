/*
 * Declares one delegate per method of the _DLanvatorOcxEvents dispatch interface, each copying
 * that method's parameters, including BSTR marshaling on strings and ref parameters. All are
 * [ComVisible(false)], so they serve managed code only and stay out of exported COM type
 * information.
 */
using System.Runtime.InteropServices;

namespace GarteRo
{
	[ComVisible(false)]
	public delegate void _DLanvatorOcxEvents_OnAreaCapCursorChangeEventHandler(int type);
	[ComVisible(false)]
	public delegate void _DLanvatorOcxEvents_OnAutoCapEventHandler([MarshalAs(UnmanagedType.BStr)] string path, int isstillcap);
	/// <summary>
	/// ret is passed by ref so a handler can write a value back to its invoker, as isProcessed does
	/// in the next delegate.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DLanvatorOcxEvents_OnBeforeCapSaveEventHandler(int imageData, int width, int height, int stride, ref int ret);
	[ComVisible(false)]
	public delegate void _DLanvatorOcxEvents_OnBeforeDeviceSnapEventHandler(ref bool isProcessed);
	[ComVisible(false)]
	public delegate void _DLanvatorOcxEvents_OnBeforeDisplayEventHandler(int imageData, int width, int height, int stride, ref int ret);
	[ComVisible(false)]
	public delegate void _DLanvatorOcxEvents_OnDeviceSnapEventHandler([MarshalAs(UnmanagedType.BStr)] string path);
	[ComVisible(false)]
	public delegate void _DLanvatorOcxEvents_OnDeviceSwitchStateChangeEventHandler(int state);
	[ComVisible(false)]
	public delegate void _DLanvatorOcxEvents_OnLoadCompleteEventHandler();
	[ComVisible(false)]
	public delegate void _DLanvatorOcxEvents_OnRotationEventHandler(int width, int height);
	[ComVisible(false)]
	public delegate void _DLanvatorOcxEvents_OnStillCapEventHandler([MarshalAs(UnmanagedType.BStr)] string path);
}
