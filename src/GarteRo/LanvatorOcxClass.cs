/*
 * Wraps a COM ActiveX control as a managed class. Constructing an instance makes the runtime
 * activate the COM object registered under the class GUID. Every method is extern with no managed
 * body, so each call is forwarded to the COM server under the dispatch id on that member. Strings
 * cross the boundary as BSTRs, which the marshaler converts to and from managed strings. All other
 * arguments are passed by value, except in GetArea, whose four ints are passed by reference so the
 * server can write into them. The control's events are exposed here too, and the runtime wires
 * them to the control.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GarteRo
{
    /// <summary>
    /// The GUID is the class identifier the runtime activates when the class is constructed.
    /// ClassInterfaceType.None means no class interface is generated, so callers reach members
    /// through the implemented interfaces. The source-interface string is a null-separated list
    /// ending in a double null, and it names the one event interface the runtime subscribes to. The
    /// type-library flags mark the class as creatable and as a control.
    /// </summary>
    [ComImport, Guid("D2A54B8E-F469-47AA-93FF-F31A6FC65594")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("GarteRo._DLanvatorOcxEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    public class LanvatorOcxClass : _DLanvatorOcx, LanvatorOcx, _DLanvatorOcxEvents_Event
    {
        // Implementation provided through COM interop at runtime
        // All methods are extern and implemented by the COM server

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000001)]
        public extern virtual void SetRotationMode(int mode);

        /// <summary>
        /// Each member pairs InternalCall with PreserveSig. The runtime supplies the body and
        /// forwards the call, and the signature is used exactly as declared. It is not rewritten
        /// into an HRESULT return with exception translation. The DispId must match the server's
        /// dispatch id for that member; the ids run consecutively from 1 to 0x48, and changing one
        /// sends the call to whichever member owns the new id.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000002)]
        public extern virtual void SetColorMode(int mode);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000003)]
        public extern virtual int GetCameraCount();

        /// <summary>
        /// The returned BSTR is converted into a managed string. nCamID is passed by value, and
        /// this wrapper does no range check on it, so any validation is left to the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000004)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetCameraName(int nCamID);

        /// <summary>
        /// The three ints reach the server in the order id, width, height. The int result is handed
        /// back unchanged, and because of PreserveSig no value of it raises an exception on the
        /// managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000005)]
        public extern virtual int OpenCamera(int nCamID, int nWidth, int nHeight);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000006)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetCameraPixels(int nCamID);

        /// <summary>
        /// Cap has no parameters, so anything it relies on must already be held by the COM object
        /// from earlier calls on this same instance. Its BSTR result comes back as a managed
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000007)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string Cap();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000008)]
        public extern virtual void CloseCamera();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000009)]
        public extern virtual void SetAutoCapThreshold(int threshold);

        /// <summary>
        /// With no MarshalAs attribute, the bool follows the COM interop default and is sent as a
        /// VARIANT_BOOL, where true becomes -1 and false becomes 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x0000000A)]
        public extern virtual void StartAutoCap(bool isStart);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x0000000B)]
        public extern virtual void BeginFind(bool nBeginFind);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x0000000C)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string CapObject();

        /// <summary>
        /// The managed string is copied into a newly allocated BSTR for the duration of the call. A
        /// null string is sent as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x0000000D)]
        public extern virtual void SetWorkSpace([MarshalAs(UnmanagedType.BStr)] string szPath);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x0000000E)]
        public extern virtual void SetImageType([MarshalAs(UnmanagedType.BStr)] string szFileType);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x0000000F)]
        public extern virtual void Display(int wnd);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000010)]
        public extern virtual void PaintDoMouseDown(int x, int y);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000011)]
        public extern virtual void PaintDoMouseUp(int x, int y);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000012)]
        public extern virtual void PaintDoMouseMove(int x, int y);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000013)]
        public extern virtual void PaintSetGraphType(int type);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000014)]
        public extern virtual void PaintSetLineThick(int thick);

        /// <summary>
        /// The color goes over as three separate ints in red, green, blue order rather than as one
        /// packed value, so the caller does no packing for this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000015)]
        public extern virtual void PaintSetLineColor(int r, int g, int b);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000016)]
        public extern virtual void PaintDeleteSelectedItem();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000017)]
        public extern virtual int PaintUnDo();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000018)]
        public extern virtual void PaintSelectAll();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000019)]
        public extern virtual void PaintSetShiftKeyType(int type);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x0000001A)]
        public extern virtual void PaintSetFontSize(int size);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x0000001B)]
        public extern virtual void PaintSetFontPath([MarshalAs(UnmanagedType.BStr)] string path);

        /// <summary>
        /// The float is passed by value as a 4-byte single. No range is enforced on this side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x0000001C)]
        public extern virtual void SetBrightness(float v);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x0000001D)]
        public extern virtual void SetContrast(float v);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x0000001E)]
        public extern virtual void SetSaturation(float v);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x0000001F)]
        public extern virtual void EnableAreaCap(bool nAreaCap);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000020)]
        public extern virtual void SetBeginPoint(int x, int y);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000021)]
        public extern virtual void SetEndPoint(int x, int y);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000022)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string AreaCap();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000023)]
        public extern virtual void SetJpgImageQuality(int quality);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000024)]
        public extern virtual void SetAutoRotation(bool nAutoRotation);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000025)]
        public extern virtual void SetAutoRemoveBlackBorder(bool bAutoRBB);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000026)]
        public extern virtual void SetXDPI(int dpi);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000027)]
        public extern virtual void SetYDPI(int dpi);

        /// <summary>
        /// The bool result comes back through the VARIANT_BOOL conversion, so 0 reads as false and
        /// any nonzero value reads as true.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000028)]
        public extern virtual bool StartRecord();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000029)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string StopRecord();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x0000002A)]
        public extern virtual int GetRecordSecond();

        /// <summary>
        /// The coordinates come first, then the text. The x and y values go over as ints, and the
        /// string is copied into a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x0000002B)]
        public extern virtual void PaintDrawText(int x, int y, [MarshalAs(UnmanagedType.BStr)] string str);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x0000002C)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetCameraGuid(int nCamID);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x0000002D)]
        public extern virtual void PanelSetReaserThick(int thick);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x0000002E)]
        public extern virtual void SetAutoCapConfirmTime(int confirm_time);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x0000002F)]
        public extern virtual bool IfCameraExists();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000030)]
        public extern virtual void SetFps(int fps);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000031)]
        public extern virtual void AreaDoMouseDown(int x, int y);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000032)]
        public extern virtual void AreaDoMouseUp(int x, int y);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000033)]
        public extern virtual void AreaDoMouseMove(int x, int y);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000034)]
        public extern virtual void SetMinArea(int minWidth, int minHeight);

        /// <summary>
        /// Six arguments go over in this fixed order: a BSTR path, an int location, a float alpha
        /// and three ints for a color. Arguments bind by position, so reordering them here would
        /// change what the server receives without any compile error.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000035)]
        public extern virtual void SetWaterMark([MarshalAs(UnmanagedType.BStr)] string markPath, int location, float alpha, int t_r, int t_g, int t_b);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000036)]
        public extern virtual int StillCap();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000037)]
        public extern virtual void SetDeviceSnapStill(bool isStill);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000038)]
        public extern virtual void StillAreaCap();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000039)]
        public extern virtual void SetCameraProperty(int name, int value);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x0000003A)]
        public extern virtual int TextWaterMarkClearAll();

        /// <summary>
        /// Unlike PaintSetLineColor, color and background_color are each a single int here, so
        /// combining components into one value is up to the caller. The int result is returned
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x0000003B)]
        public extern virtual int TextWaterMarkSetFont([MarshalAs(UnmanagedType.BStr)] string font_name, int size, int color, int style, int alpha, int background_color, int charset);

        /// <summary>
        /// autowrap is declared as an int rather than a bool, so it is sent as a 32-bit integer and
        /// not as a VARIANT_BOOL. The content string follows the four box ints as the last
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x0000003C)]
        public extern virtual int TextWaterMarkAdd(int left, int top, int width, int height, int autowrap, [MarshalAs(UnmanagedType.BStr)] string content);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x0000003D)]
        public extern virtual bool StartScreenRecord();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x0000003E)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string StopScreenRecord();

        /// <summary>
        /// The region corners go over as x1, y1, x2, y2, all by value. The bool result goes through
        /// the VARIANT_BOOL conversion, and the paired StopAreaRecord takes no arguments and
        /// returns a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x0000003F)]
        public extern virtual bool StartAreaRecord(int x1, int y1, int x2, int y2);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000040)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string StopAreaRecord();

        /// <summary>
        /// The four ints are passed by reference, so values the server writes show up in the
        /// caller's variables after the call. The parameter order is x1, x2, y1, y2, unlike the x1,
        /// y1, x2, y2 order of StartAreaRecord, so callers must match each position here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000041)]
        public extern virtual void GetArea(ref int x1, ref int x2, ref int y1, ref int y2);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000042)]
        public extern virtual void AreaCanResize(bool resize);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000043)]
        public extern virtual bool StartScreenRecordEx(int x, int y, int w, int h);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000044)]
        public extern virtual bool Is1kwDevice();

        /// <summary>
        /// Unlike most setters in this class, which return void, this one returns an int. The
        /// caller receives whatever value the server reports, untranslated.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000045)]
        public extern virtual int SetVideoType([MarshalAs(UnmanagedType.BStr)] string type);

        /// <summary>
        /// The argument and the result are both bools, so both directions go through the
        /// VARIANT_BOOL conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000046)]
        public extern virtual bool PauseDisplay(bool is_pause);

        /// <summary>
        /// The path goes over as a BSTR, and the result comes back as a bool through the
        /// VARIANT_BOOL conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000047)]
        public extern virtual bool twainSetBitmap([MarshalAs(UnmanagedType.BStr)] string path);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000048)]
        public extern virtual void SetTwainSessionId(int session_id);

        /// <summary>
        /// Events of _DLanvatorOcxEvents; the runtime hooks each one to the control through
        /// _DLanvatorOcxEvents_EventProvider.
        /// </summary>
        public virtual extern event _DLanvatorOcxEvents_OnLoadCompleteEventHandler OnLoadComplete;

        /// <summary>
        /// A handler must match the delegate type named on the event. Nothing in this class raises
        /// the event, so when it fires and with what arguments is decided by the control.
        /// </summary>
        public virtual extern event _DLanvatorOcxEvents_OnAutoCapEventHandler OnAutoCap;

        public virtual extern event _DLanvatorOcxEvents_OnRotationEventHandler OnRotation;

        public virtual extern event _DLanvatorOcxEvents_OnBeforeCapSaveEventHandler OnBeforeCapSave;

        public virtual extern event _DLanvatorOcxEvents_OnBeforeDisplayEventHandler OnBeforeDisplay;

        public virtual extern event _DLanvatorOcxEvents_OnAreaCapCursorChangeEventHandler OnAreaCapCursorChange;

        public virtual extern event _DLanvatorOcxEvents_OnDeviceSnapEventHandler OnDeviceSnap;

        public virtual extern event _DLanvatorOcxEvents_OnStillCapEventHandler OnStillCap;

        public virtual extern event _DLanvatorOcxEvents_OnBeforeDeviceSnapEventHandler OnBeforeDeviceSnap;

        public virtual extern event _DLanvatorOcxEvents_OnDeviceSwitchStateChangeEventHandler OnDeviceSwitchStateChange;
    }
}
