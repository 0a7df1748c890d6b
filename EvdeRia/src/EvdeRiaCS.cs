/*
 * Declares the .NET side of a COM type library: creatable classes whose methods have no managed
 * body, two numeric enums, and coclass interfaces that let a caller write new SfxOrder() and
 * receive an SfxOrderClass. Each extern method is marked InternalCall on a ComImport class, so the
 * runtime forwards the call to the matching method of a COM interface the class implements. Most
 * classes share one layout: Load at DispId 100, then Add, Change and Delete at 0x65, 0x66 and
 * 0x67. Each of these returns an int together with a BSTR result message. Values returned as
 * object are marshaled from VARIANTs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace EvdeRia
{
	/// <summary>
	/// SlotBoxClass is the only class here with ComSourceInterfaces, naming the interface it raises
	/// events through. The string form of that attribute is a null-separated list ended by a double
	/// null, which is why the name ends in two \0 characters. ClassInterfaceType.None stops the
	/// runtime from generating a class interface, so callers reach the methods through ISlotBox and
	/// SlotBox.
	/// </summary>
	[ComImport, Guid("185D9093-2F49-4A74-A7A3-7E7A9D469DDA")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("EvdeRia._ISlotBoxEvents\0\0")]
	public class SlotBoxClass : ISlotBox, SlotBox, _ISlotBoxEvents_Event
	{
		/// <summary>
		/// Init is the only method on SlotBoxClass and sits at DispId 1, apart from the 100-and-up
		/// numbering of the Sfx classes. Every extern here must stay virtual and bodiless, because
		/// the runtime supplies the COM call.
		/// </summary>
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Init();
	}
	/// <summary>
	/// SFE values run from 0 to 32 with no gaps, and each is written out so that inserting or
	/// reordering members can't shift a number. SFE_OK is the only zero member, so default(SFE)
	/// reads as SFE_OK.
	/// </summary>
	public enum SFE
	{
		SFE_OK = 0,
		SFE_WRONGSLOTID = 1,
		SFE_SLOTNOTOPENED = 2,
		SFE_SLOTNOTCONNECTED = 3,
		SFE_ALREADYCONNECTED = 4,
		SFE_SLOTCONNECTFAILED = 5,
		SFE_SLOTDISCONNECTFAILED = 6,
		SFE_HASHPASSWORD = 7,
		SFE_WRONGACCOUNTID = 8,
		SFE_WRONGSECURITY = 9,
		SFE_TABLENOTFOUND = 10,
		SFE_TABLENOTACTIVATED = 11,
		SFE_TABLEALREADYACTIVATED = 12,
		SFE_WRONGTABLEID = 13,
		SFE_TABLENOTIMPLEMENTED = 14,
		SFE_TRANSNOTIMPLEMENTED = 15,
		SFE_ENUMTYPENOTIMPLEMENTED = 16,
		SFE_METHODNOTSUPPORTED = 17,
		SFE_METHODNOTIMPLEMENTED = 18,
		SFE_WRONGBUYSELL = 19,
		SFE_WRONGMKTLIMIT = 20,
		SFE_WRONGSPLITFLAG = 21,
		SFE_WRONGIMMCANCEL = 22,
		SFE_WRONGENTERTYPE = 23,
		SFE_OBJECTNOTFOUND = 24,
		SFE_WRONGTIMERID = 25,
		SFE_FIRMNOTFOUND = 26,
		SFE_CLIENTNOTFOUND = 27,
		SFE_WRONGSTOPTYPE = 28,
		SFE_WRONGBLOCKSECURITIES = 29,
		SFE_WRONGPRICE = 30,
		SFE_WRONGQUANTITY = 31,
		SFE_WRONGMARKETMAKER = 32
	}
	/// <summary>
	/// SS values run from 0 to 10 and are also written out explicitly. SS_DISCONNECTED is 0, so
	/// default(SS) reads as that member.
	/// </summary>
	public enum SS
	{
		SS_DISCONNECTED = 0,
		SS_CONNECTING = 1,
		SS_ENTERING = 2,
		SS_LOADING_MTE = 3,
		SS_LOADING_ADMIN = 4,
		SS_LOADING_CLIENT = 5,
		SS_LOADING_SYSTEM_TABLES = 6,
		SS_READY = 7,
		SS_TRANSACTING = 8,
		SS_DISCONNECTING = 9,
		SS_CLOSING_SYSTEM_TABLES = 10
	}
	/// <summary>
	/// SfxClientClass adds two getters beside the shared Load/Add/Change/Delete set: GetFirm at
	/// 0x68 and GetPositions at 0x69. ChangeLimits takes 0x6A. Add also returns an int through
	/// pClientID.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("0CDB53E2-E393-49C4-BF95-755845CEF588")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class SfxClientClass : ISfxClient, SfxClient
	{
		/// <summary>
		/// The int result and pResultMsg come back together. The marshaler converts the returned
		/// BSTR to a string and then frees the native copy.
		/// </summary>
		[DispId(0x65), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Add(out int pClientID, [MarshalAs(UnmanagedType.BStr)] out string pResultMsg);
		[DispId(0x66), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Change([MarshalAs(UnmanagedType.BStr)] out string pResultMsg);
		[DispId(0x6A), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int ChangeLimits([MarshalAs(UnmanagedType.BStr)] out string pResultMsg);
		[DispId(0x67), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Delete([MarshalAs(UnmanagedType.BStr)] out string pResultMsg);
		/// <summary>
		/// UnmanagedType.Struct on an object return means the native side returns a VARIANT. The
		/// marshaler unwraps it into whatever .NET object it holds, so callers must cast the
		/// result.
		/// </summary>
		[DispId(0x68), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetFirm();
		/// <summary>
		/// DepoID and SecCode are [In] BSTRs: the marshaler builds them for the call and frees them
		/// afterward, and no change made natively reaches the caller's strings.
		/// </summary>
		[DispId(0x69), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetPositions([In, MarshalAs(UnmanagedType.BStr)] string DepoID, [In, MarshalAs(UnmanagedType.BStr)] string SecCode);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(100)]
		public virtual extern int Load();
	}
	/// <summary>
	/// SfxBoardClass follows the shared layout exactly, and its Add returns no id.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("E285D34C-FFD2-4F56-AE54-57910DCD7DB1")]
	public class SfxBoardClass : ISfxBoard, SfxBoard
	{
		[DispId(100), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Load();
		[DispId(0x65), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Add([MarshalAs(UnmanagedType.BStr)] out string pResultMsg);
		[DispId(0x66), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Change([MarshalAs(UnmanagedType.BStr)] out string pResultMsg);
		[DispId(0x67), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Delete([MarshalAs(UnmanagedType.BStr)] out string pResultMsg);
	}
	/// <summary>
	/// SfxFirmClass matches that layout, except that Add returns an int through pFirmID.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("D1311E2F-9FDA-4C8F-B6A6-11726D38125A")]
	public class SfxFirmClass : ISfxFirm, SfxFirm
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(100)]
		public virtual extern int Load();
		[DispId(0x65), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Add(out int pFirmID, [MarshalAs(UnmanagedType.BStr)] out string pResultMsg);
		[DispId(0x66), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Change([MarshalAs(UnmanagedType.BStr)] out string pResultMsg);
		[DispId(0x67), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Delete([MarshalAs(UnmanagedType.BStr)] out string pResultMsg);
	}
	/// <summary>
	/// SfxIndexClass exposes Load alone.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("A3A21ACC-9FFB-413D-A87A-34F2A68EFE8E")]
	public class SfxIndexClass : ISfxIndex, SfxIndex
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(100)]
		public virtual extern int Load();
	}
	/// <summary>
	/// SfxMessageClass reuses the slot numbers with other verbs. Send takes 0x65 and returns
	/// pMessageNo, Reply takes 0x66, and Delete keeps 0x67.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("0504701D-D7BF-4A9B-B9C5-76D3043820E2")]
	public class SfxMessageClass : ISfxMessage, SfxMessage
	{
		[DispId(0x67), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Delete([MarshalAs(UnmanagedType.BStr)] out string pResultMsg);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(100)]
		public virtual extern int Load();
		[DispId(0x66), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Reply([MarshalAs(UnmanagedType.BStr)] out string pResultMsg);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x65)]
		public virtual extern int Send(out int pMessageNo, [MarshalAs(UnmanagedType.BStr)] out string pResultMsg);
	}
	/// <summary>
	/// SfxNewsClass returns pNewsNo from both Add and Change, not from Add only.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("EDE81C4A-EF7E-45C5-A973-181C9490B482"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class SfxNewsClass : ISfxNews, SfxNews
	{
		[DispId(0x65), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Add(out int pNewsNo, [MarshalAs(UnmanagedType.BStr)] out string pResultMsg);
		[DispId(0x66), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Change(out int pNewsNo, [MarshalAs(UnmanagedType.BStr)] out string pResultMsg);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x67)]
		public virtual extern int Delete([MarshalAs(UnmanagedType.BStr)] out string pResultMsg);
		[DispId(100), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Load();
	}
	/// <summary>
	/// SfxOrderClass adds Activate at 0x68 and MoveOrders at 0x69. Add and Change both return
	/// pOrderNo.
	/// </summary>
	[ComImport, Guid("9363AD55-288F-4E2D-89CC-525D91A3F0E6"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class SfxOrderClass : ISfxOrder, SfxOrder
	{
		[DispId(0x68), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Activate([MarshalAs(UnmanagedType.BStr)] out string pResultMsg);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x65)]
		public virtual extern int Add(out int pOrderNo, [MarshalAs(UnmanagedType.BStr)] out string pResultMsg);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x66)]
		public virtual extern int Change(out int pOrderNo, [MarshalAs(UnmanagedType.BStr)] out string pResultMsg);
		[DispId(0x67), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Delete([MarshalAs(UnmanagedType.BStr)] out string pResultMsg);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(100)]
		public virtual extern int Load();
		/// <summary>
		/// MoveOrders takes an int Mode and two parallel groups of order number, price, amount and
		/// external reference. OrderNo1 and OrderNo2 are [In, Out] ref, so their values go to the
		/// native side and whatever it writes back replaces them in the caller's variables. ExtRef1
		/// and ExtRef2 are input-only BSTRs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x69)]
		public virtual extern int MoveOrders([In] int Mode, [In, Out] ref int OrderNo1, [In] double Price1, [In] int Amount1, [In, MarshalAs(UnmanagedType.BStr)] string ExtRef1, [In, Out] ref int OrderNo2, [In] double Price2, [In] int Amount2, [In, MarshalAs(UnmanagedType.BStr)] string ExtRef2, [MarshalAs(UnmanagedType.BStr)] out string pResultMsg);
	}
	/// <summary>
	/// SfxPositionsClass has the shared four methods, with no id returned from Add or Change.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("FEE3C5F3-6099-4005-A027-D59DB729AD50")]
	public class SfxPositionsClass : ISfxPositions, SfxPositions
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x65)]
		public virtual extern int Add([MarshalAs(UnmanagedType.BStr)] out string pResultMsg);
		[DispId(0x66), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Change([MarshalAs(UnmanagedType.BStr)] out string pResultMsg);
		[DispId(0x67), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Delete([MarshalAs(UnmanagedType.BStr)] out string pResultMsg);
		[DispId(100), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Load();
	}
	/// <summary>
	/// SfxSecurityClass adds GetBoard at 0x68, which returns a VARIANT unwrapped to object, the
	/// same way GetFirm does.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("E5B5CD0D-3727-4128-8D4E-E0B6950EE31F"), ComImport, ClassInterface(ClassInterfaceType.None)]
	public class SfxSecurityClass : ISfxSecurity, SfxSecurity
	{
		[DispId(0x65), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Add([MarshalAs(UnmanagedType.BStr)] out string pResultMsg);
		[DispId(0x66), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Change([MarshalAs(UnmanagedType.BStr)] out string pResultMsg);
		[DispId(0x67), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Delete([MarshalAs(UnmanagedType.BStr)] out string pResultMsg);
		[DispId(0x68), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetBoard();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(100)]
		public virtual extern int Load();
	}
	/// <summary>
	/// Coclass interfaces: each carries the Guid of its class's default interface, and [CoClass]
	/// lets a caller write new SlotBox(), new SfxOrder() and so on to create the class.
	/// </summary>
	[ComImport, Guid("3DF4BC57-E55A-4DB8-BE24-4F7927759B48"), CoClass(typeof(SlotBoxClass))]
	public interface SlotBox : ISlotBox, _ISlotBoxEvents_Event
	{
	}
	[ComImport, Guid("80486C96-8EE3-447F-8B60-2B2E58408019"), CoClass(typeof(SfxClientClass))]
	public interface SfxClient : ISfxClient
	{
	}
	[ComImport, Guid("0AA4BF34-CECF-4792-8C9D-AA66912E6559"), CoClass(typeof(SfxBoardClass))]
	public interface SfxBoard : ISfxBoard
	{
	}
	[ComImport, Guid("FFC99B14-ACDD-41C8-8F9B-C2FFEC2B6CAD"), CoClass(typeof(SfxFirmClass))]
	public interface SfxFirm : ISfxFirm
	{
	}
	[ComImport, Guid("788D6D28-1F88-41A5-9DC1-9CDB2BC6BB98"), CoClass(typeof(SfxIndexClass))]
	public interface SfxIndex : ISfxIndex
	{
	}
	[ComImport, Guid("79CFB064-9712-400F-93DF-A8C4292A410B"), CoClass(typeof(SfxMessageClass))]
	public interface SfxMessage : ISfxMessage
	{
	}
	[ComImport, Guid("8334A662-C483-45A2-8F00-FF126C9AC6F8"), CoClass(typeof(SfxNewsClass))]
	public interface SfxNews : ISfxNews
	{
	}
	[ComImport, Guid("9E34081D-23CE-4041-B74B-C5943993A01F"), CoClass(typeof(SfxOrderClass))]
	public interface SfxOrder : ISfxOrder
	{
	}
	[ComImport, Guid("3FF334F0-8E4F-49FC-A047-DB862115EC25"), CoClass(typeof(SfxPositionsClass))]
	public interface SfxPositions : ISfxPositions
	{
	}
	/// <summary>
	/// SfxSecurity adds no members of its own. new SfxSecurity() creates an SfxSecurityClass and
	/// hands it back typed as this interface, so only ISfxSecurity members are reachable without a
	/// cast.
	/// </summary>
	[ComImport, Guid("E9B9BB10-A8EC-439E-A072-9DDF03DCECA0"), CoClass(typeof(SfxSecurityClass))]
	public interface SfxSecurity : ISfxSecurity
	{
	}
}
