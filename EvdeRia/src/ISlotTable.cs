/*
 * Declares a second COM dual interface, bound by its own IID, for opening, closing, activating and
 * deactivating named tables in a slot and opening an order book for a board and security code.
 * Declaration order sets the vtable layout here too.
 */
namespace EvdeRia
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[Guid("5DEDDBF1-182D-41BF-AEA2-21C5692212DB"), ComImport, TypeLibType(0x10c0)]
	public interface ISlotTable
	{
		[DispId(101), MethodImpl(MethodImplOptions.InternalCall)]
		int Open([In] int SlotID, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] string Params);
		/// <summary>
		/// Close takes an OpenID, not a SlotID. Its int result is marked UnmanagedType.Error, so
		/// the COM signature types it as an HRESULT instead of a plain long.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(102)]
		[return: MarshalAs(UnmanagedType.Error)]
		int Close([In] int OpenID);
		/// <summary>
		/// DispId 0x67 is 103, which continues the decimal ids 101 and 102 above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x67)]
		int Activate([In] int SlotID, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string Params);
		[DispId(0x68), MethodImpl(MethodImplOptions.InternalCall)]
		int Deactivate([In] int SlotID, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string Params);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x69)]
		int OpenOrderbook([In] int SlotID, [In, MarshalAs(UnmanagedType.BStr)] string SecBoard, [In, MarshalAs(UnmanagedType.BStr)] string SecCode);
	}
}
