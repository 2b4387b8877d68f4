using System.Runtime.InteropServices;

namespace GarteRo
{
	/// <summary>
	/// Coclass interface: it shares the GUID of _DLanvatorOcx, and CoClass lets callers write
	/// new LanvatorOcx() to create LanvatorOcxClass through COM.
	/// </summary>
	[ComImport, Guid("E54C3E22-67B1-4BB7-9FC1-26253A9EA21B"), CoClass(typeof(LanvatorOcxClass))]
	public interface LanvatorOcx : _DLanvatorOcx, _DLanvatorOcxEvents_Event
	{
	}
}
