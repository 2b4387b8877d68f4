/*
 * Declares two IDispatch-based COM interfaces for importing an existing component: _DLanvatorOcx,
 * whose 72 methods a client calls, and _DLanvatorOcxEvents, a separate dispatch interface of 10
 * On-prefixed methods. Because both use InterfaceIsIDispatch, every call goes through
 * IDispatch::Invoke and is matched by its DispId, not by its position in the declaration.
 * Reordering members is harmless, but changing a DispId sends the call to a different member of
 * the component. No managed code implements either interface: the runtime supplies the call stubs,
 * and strings cross the boundary as BSTRs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GarteRo
{
	#region COM Interface Declarations

	/// <summary>
	/// ComImport with this Guid binds the declaration to the component's existing interface ID.
	/// FHidden marks it as hidden in type library browsers. FDispatchable together with
	/// InterfaceIsIDispatch means each method is reached through IDispatch rather than a vtable
	/// slot. The DispIds run from 1 to 72 without gaps.
	/// </summary>
	[ComImport]
	[Guid("E54C3E22-67B1-4BB7-9FC1-26253A9EA21B")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DLanvatorOcx
	{
		/// <summary>
		/// Every member repeats this pair of attributes. InternalCall leaves the body to the
		/// runtime's COM interop layer. PreserveSig keeps the declared return type as written
		/// instead of rewriting it into an HRESULT-returning signature.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SetRotationMode(int mode);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SetColorMode(int mode);

		/// <summary>
		/// The nCamID arguments of GetCameraName, OpenCamera, GetCameraPixels and GetCameraGuid go
		/// straight to the component; nothing on the managed side checks them against this count.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int GetCameraCount();

		/// <summary>
		/// The marshaller converts the returned BSTR into a managed string and releases the native
		/// copy, so callers free nothing themselves.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCameraName(int nCamID);

		/// <summary>
		/// The int result comes back as a plain value whose meaning the component decides; it is
		/// not turned into an exception, so callers must inspect it themselves.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int OpenCamera(int nCamID, int nWidth, int nHeight);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCameraPixels(int nCamID);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Cap();

		[DispId(8)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void CloseCamera();

		[DispId(9)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SetAutoCapThreshold(int threshold);

		/// <summary>
		/// bool arguments travel inside the VARIANT arguments of IDispatch::Invoke and are
		/// converted to VARIANT_BOOL on the way.
		/// </summary>
		[DispId(10)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void StartAutoCap(bool isStart);

		[DispId(11)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void BeginFind(bool nBeginFind);

		[DispId(12)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string CapObject();

		[DispId(13)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SetWorkSpace([MarshalAs(UnmanagedType.BStr)] string szPath);

		[DispId(14)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SetImageType([MarshalAs(UnmanagedType.BStr)] string szFileType);

		[DispId(15)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Display(int wnd);

		[DispId(16)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void PaintDoMouseDown(int x, int y);

		[DispId(17)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void PaintDoMouseUp(int x, int y);

		[DispId(18)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void PaintDoMouseMove(int x, int y);

		[DispId(19)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void PaintSetGraphType(int type);

		[DispId(20)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void PaintSetLineThick(int thick);

		/// <summary>
		/// The colour here is three separate ints, whereas TextWaterMarkSetFont takes each colour
		/// as a single int. Passing a colour from one to the other means packing or unpacking it.
		/// </summary>
		[DispId(21)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void PaintSetLineColor(int r, int g, int b);

		[DispId(22)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void PaintDeleteSelectedItem();

		[DispId(23)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int PaintUnDo();

		[DispId(24)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void PaintSelectAll();

		[DispId(25)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void PaintSetShiftKeyType(int type);

		[DispId(26)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void PaintSetFontSize(int size);

		[DispId(27)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void PaintSetFontPath([MarshalAs(UnmanagedType.BStr)] string path);

		[DispId(28)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SetBrightness(float v);

		[DispId(29)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SetContrast(float v);

		[DispId(30)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SetSaturation(float v);

		[DispId(31)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void EnableAreaCap(bool nAreaCap);

		[DispId(32)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SetBeginPoint(int x, int y);

		[DispId(33)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SetEndPoint(int x, int y);

		[DispId(34)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string AreaCap();

		[DispId(35)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SetJpgImageQuality(int quality);

		[DispId(36)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SetAutoRotation(bool nAutoRotation);

		[DispId(37)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SetAutoRemoveBlackBorder(bool bAutoRBB);

		[DispId(38)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SetXDPI(int dpi);

		[DispId(39)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SetYDPI(int dpi);

		/// <summary>
		/// Recording comes as separate start and stop calls for three sources:
		/// StartRecord/StopRecord, StartScreenRecord/StopScreenRecord and
		/// StartAreaRecord/StopAreaRecord. Each start returns a bool and each stop returns a BSTR.
		/// </summary>
		[DispId(40)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool StartRecord();

		[DispId(41)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string StopRecord();

		[DispId(42)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int GetRecordSecond();

		[DispId(43)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void PaintDrawText(int x, int y, [MarshalAs(UnmanagedType.BStr)] string str);

		[DispId(44)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCameraGuid(int nCamID);

		[DispId(45)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void PanelSetReaserThick(int thick);

		[DispId(46)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SetAutoCapConfirmTime(int confirm_time);

		[DispId(47)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool IfCameraExists();

		[DispId(48)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SetFps(int fps);

		[DispId(49)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AreaDoMouseDown(int x, int y);

		[DispId(50)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AreaDoMouseUp(int x, int y);

		[DispId(51)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AreaDoMouseMove(int x, int y);

		[DispId(52)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SetMinArea(int minWidth, int minHeight);

		/// <summary>
		/// alpha here is a float, while TextWaterMarkSetFont takes its alpha as an int. The same
		/// kind of value needs a different type depending on which watermark call receives it.
		/// </summary>
		[DispId(53)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SetWaterMark([MarshalAs(UnmanagedType.BStr)] string markPath, int location, float alpha, int t_r, int t_g, int t_b);

		/// <summary>
		/// Unlike Cap, CapObject and AreaCap, which return strings, this capture call returns an
		/// int.
		/// </summary>
		[DispId(54)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int StillCap();

		[DispId(55)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SetDeviceSnapStill(bool isStill);

		[DispId(56)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void StillAreaCap();

		[DispId(57)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SetCameraProperty(int name, int value);

		[DispId(58)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int TextWaterMarkClearAll();

		[DispId(59)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int TextWaterMarkSetFont([MarshalAs(UnmanagedType.BStr)] string font_name, int size, int color, int style, int alpha, int background_color, int charset);

		[DispId(60)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int TextWaterMarkAdd(int left, int top, int width, int height, int autowrap, [MarshalAs(UnmanagedType.BStr)] string content);

		[DispId(61)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool StartScreenRecord();

		[DispId(62)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string StopScreenRecord();

		/// <summary>
		/// The area is given as two corner pairs in the order x1, y1, x2, y2.
		/// </summary>
		[DispId(63)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool StartAreaRecord(int x1, int y1, int x2, int y2);

		[DispId(64)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string StopAreaRecord();

		/// <summary>
		/// All four values are passed by ref so the component can write them back. The parameter
		/// order is x1, x2, y1, y2, which differs from StartAreaRecord's x1, y1, x2, y2, so
		/// arguments moved between the two calls must be reordered.
		/// </summary>
		[DispId(65)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void GetArea(ref int x1, ref int x2, ref int y1, ref int y2);

		[DispId(66)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AreaCanResize(bool resize);

		/// <summary>
		/// The parameters are a position plus w and h rather than the two corner pairs that
		/// StartAreaRecord takes.
		/// </summary>
		[DispId(67)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool StartScreenRecordEx(int x, int y, int w, int h);

		[DispId(68)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool Is1kwDevice();

		/// <summary>
		/// The int result is returned unchanged for the caller to interpret, like OpenCamera's.
		/// </summary>
		[DispId(69)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int SetVideoType([MarshalAs(UnmanagedType.BStr)] string type);

		[DispId(70)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool PauseDisplay(bool is_pause);

		[DispId(71)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool twainSetBitmap([MarshalAs(UnmanagedType.BStr)] string path);

		[DispId(72)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SetTwainSessionId(int session_id);
	}

	// Event interface
	[ComImport]
	[Guid("BB7C9ADD-F5A2-485B-9BFC-CED5ACB45BA5")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DLanvatorOcxEvents
	{
		/// <summary>
		/// This interface has its own DispId numbering, 1 to 10, independent of _DLanvatorOcx.
		/// Invoke calls are matched by these numbers, so they must stay in step with the component.
		/// The delegates named _DLanvatorOcxEvents_On...EventHandler copy each method's signature.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnLoadComplete();

		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnAutoCap([MarshalAs(UnmanagedType.BStr)] string path, int isstillcap);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnRotation(int width, int height);

		/// <summary>
		/// ref int ret lets the receiver hand a value back through the dispatch call. imageData
		/// arrives as a 32-bit int alongside width, height and stride.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnBeforeCapSave(int imageData, int width, int height, int stride, ref int ret);

		/// <summary>
		/// This method has the same parameter shape as OnBeforeCapSave, including the writable ret.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnBeforeDisplay(int imageData, int width, int height, int stride, ref int ret);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnAreaCapCursorChange(int type);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnDeviceSnap([MarshalAs(UnmanagedType.BStr)] string path);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnStillCap([MarshalAs(UnmanagedType.BStr)] string path);

		/// <summary>
		/// isProcessed is passed by ref, so whatever the receiver sets is returned to the component
		/// through the dispatch call.
		/// </summary>
		[DispId(9)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnBeforeDeviceSnap(ref bool isProcessed);

		[DispId(10)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnDeviceSwitchStateChange(int state);
	}

	#endregion
}
