/*
 * Declares the managed binding for a COM dual interface that manages numbered slots. Each slot has
 * its own connection properties, timers, visibility and tables, and also exposes order and news
 * operations. Almost every member takes a SlotID first, so one COM object serves several slots and
 * keeps their state on its side. Table members also take a TableID. SetAppVisible, CloseApp and
 * QuitApp take no slot and act on the whole application. Results come back as int return values
 * and, for many calls, as an out BStr message in pResultMsg.
 */
namespace EvdeRia
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// ComImport with this Guid binds the interface to an existing COM interface by its IID.
	/// TypeLibType 0x10c0 combines the FDual, FNonExtensible and FDispatchable flags, so calls go
	/// through the vtable in declaration order. Moving, inserting or deleting a member shifts every
	/// later slot and sends calls to the wrong native method.
	/// </summary>
	[Guid("E2D954DD-91F8-42F5-BF59-7E14E9C62FBC"), ComImport, TypeLibType(0x10c0)]
	public interface ISlotFace
	{
		/// <summary>
		/// A get_/set_ pair marked SpecialName with one shared DispId forms a single COM property
		/// indexed by SlotID. Getter and setter can share DispId 5 because IDispatch tells them
		/// apart by invoke kind, not by id.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(5), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_Server([In] int SlotID);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(5), SpecialName]
		void set_Server([In] int SlotID, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(6), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_Login([In] int SlotID);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(6), SpecialName]
		void set_Login([In] int SlotID, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
		/// <summary>
		/// In COM interface methods bool is marshaled by default as VARIANT_BOOL, so true crosses
		/// as -1 rather than 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(7), SpecialName]
		bool get_Protected([In] int SlotID);
		[DispId(7), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		void set_Protected([In] int SlotID, [In] bool pVal);
		[DispId(8), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_KeyName([In] int SlotID);
		[SpecialName, DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
		void set_KeyName([In] int SlotID, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
		/// <summary>
		/// State has a getter only, like AllFieldNames, UID, ServerVersion, SessionID, BrokerRef
		/// and ServerType, so managed code can read these values but not set them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(9), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_State([In] int SlotID);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(10), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_AllFieldNames([In] int SlotID);
		/// <summary>
		/// FieldNames (DispId 11) is writable, while AllFieldNames (DispId 10) is read-only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(11)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_FieldNames([In] int SlotID);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(11), SpecialName]
		void set_FieldNames([In] int SlotID, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
		[DispId(12), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		int get_UID([In] int SlotID);
		/// <summary>
		/// The result is a raw IDispatch typed as object, so its members can only be reached by
		/// late binding, such as dynamic or InvokeMember.
		/// </summary>
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object get_tables([In] int SlotID);
		[DispId(15), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_ServerVersion([In] int SlotID);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
		int get_Timer1([In] int SlotID);
		[SpecialName, DispId(16), MethodImpl(MethodImplOptions.InternalCall)]
		void set_Timer1([In] int SlotID, [In] int pVal);
		[SpecialName, DispId(17), MethodImpl(MethodImplOptions.InternalCall)]
		int get_Timer2([In] int SlotID);
		[SpecialName, DispId(17), MethodImpl(MethodImplOptions.InternalCall)]
		void set_Timer2([In] int SlotID, [In] int pVal);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
		int get_NoResponseTimeout([In] int SlotID);
		[DispId(18), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		void set_NoResponseTimeout([In] int SlotID, [In] int pVal);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
		bool get_LockedRefresh([In] int SlotID);
		[SpecialName, DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
		void set_LockedRefresh([In] int SlotID, [In] bool pVal);
		/// <summary>
		/// The SlotVisible property (DispId 26) and the SetSlotVisible method (0x3d, which is 61)
		/// are separate dispatch members; only the method returns an int result.
		/// </summary>
		[SpecialName, DispId(26), MethodImpl(MethodImplOptions.InternalCall)]
		bool get_SlotVisible([In] int SlotID);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(26)]
		void set_SlotVisible([In] int SlotID, [In] bool pVal);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
		int get_SessionID([In] int SlotID);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(31), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_BrokerRef([In] int SlotID);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(32)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_ServerType([In] int SlotID);
		/// <summary>
		/// MarshalAs Struct on an object return means the value arrives as a VARIANT and is
		/// converted to whatever managed type it holds, so callers must check its runtime type.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(0x33), MethodImpl(MethodImplOptions.InternalCall)]
		object GetSlot([In] int SlotID);
		/// <summary>
		/// SelectTimer takes the timer number as a plain int; the signature does not limit its
		/// range.
		/// </summary>
		[DispId(0x34), MethodImpl(MethodImplOptions.InternalCall)]
		int SelectTimer([In] int SlotID, [In] int TimerNo);
		/// <summary>
		/// Optional with DefaultParameterValue lets C# callers leave the argument out, so
		/// SetAppVisible() sends true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x3c)]
		int SetAppVisible([In, Optional, DefaultParameterValue(true)] bool Visible);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x3d)]
		int SetSlotVisible([In] int SlotID, [In, Optional, DefaultParameterValue(true)] bool Visible);
		/// <summary>
		/// No member sets PreserveSig, so a failing HRESULT from the COM side is thrown as a
		/// COMException. The int returned here is the separate retval value produced when the call
		/// succeeds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x65)]
		int Open([In] int SlotID);
		[DispId(0x66), MethodImpl(MethodImplOptions.InternalCall)]
		int Close([In] int SlotID);
		/// <summary>
		/// The password travels as a plain BStr argument. pResultMsg is an out BStr that the COM
		/// side allocates and the marshaller converts to a string and frees.
		/// </summary>
		[DispId(0x67), MethodImpl(MethodImplOptions.InternalCall)]
		int Connect([In] int SlotID, [In, MarshalAs(UnmanagedType.BStr)] string Server, [In, MarshalAs(UnmanagedType.BStr)] string Login, [In, MarshalAs(UnmanagedType.BStr)] string Password, [MarshalAs(UnmanagedType.BStr)] out string pResultMsg);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x68)]
		int Disconnect([In] int SlotID, [MarshalAs(UnmanagedType.BStr)] out string pResultMsg);
		/// <summary>
		/// Calling OpenTable(slot, name) sends Params "", ExtTableID 0 and UseSfx false.
		/// OpenTableEx takes the same leading arguments but has an int Flags where this method has
		/// the bool UseSfx.
		/// </summary>
		[DispId(0x69), MethodImpl(MethodImplOptions.InternalCall)]
		int OpenTable([In] int SlotID, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string Params, [In, Optional, DefaultParameterValue(0)] int ExtTableID, [In, Optional, DefaultParameterValue(false)] bool UseSfx);
		[DispId(0x6a), MethodImpl(MethodImplOptions.InternalCall)]
		int CloseTable([In] int SlotID, [In] int TableID);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6b)]
		int ActivateTable([In] int SlotID, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string Params);
		[DispId(0x6c), MethodImpl(MethodImplOptions.InternalCall)]
		int DeactivateTable([In] int SlotID, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string Params);
		[DispId(0x6d), MethodImpl(MethodImplOptions.InternalCall)]
		int OpenTableEx([In] int SlotID, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string Params, [In, Optional, DefaultParameterValue(0)] int ExtTableID, [In, Optional, DefaultParameterValue(0)] int Flags);
		/// <summary>
		/// From here on, members take both SlotID and TableID, so a table is addressed by the pair,
		/// not by TableID alone.
		/// </summary>
		[SpecialName, DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall)]
		int get_TableCode([In] int SlotID, [In] int TableID);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0xca), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_TableName([In] int SlotID, [In] int TableID);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_TableParams([In] int SlotID, [In] int TableID);
		[DispId(0xcc), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_AllTableFieldNames([In] int SlotID, [In] int TableID);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0xcd), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_TableFieldNames([In] int SlotID, [In] int TableID);
		/// <summary>
		/// The TableFieldNames setter shares DispId 0xcd (205) with its getter. UseSfx below is the
		/// per-table property with the same name as the OpenTable argument.
		/// </summary>
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0xcd)]
		void set_TableFieldNames([In] int SlotID, [In] int TableID, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0xce)]
		bool get_UseSfx([In] int SlotID, [In] int TableID);
		[SpecialName, DispId(0xce), MethodImpl(MethodImplOptions.InternalCall)]
		void set_UseSfx([In] int SlotID, [In] int TableID, [In] bool pVal);
		/// <summary>
		/// Arguments go by position only, and twelve of them are strings, so swapping two text
		/// arguments still compiles but sends each value into the wrong field. Price crosses as a
		/// double and Amount as an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x12d)]
		int AddOrder([In] int SlotID, [In, MarshalAs(UnmanagedType.BStr)] string Account, [In, MarshalAs(UnmanagedType.BStr)] string BuySell, [In, MarshalAs(UnmanagedType.BStr)] string MktLimit, [In, MarshalAs(UnmanagedType.BStr)] string SplitFlag, [In, MarshalAs(UnmanagedType.BStr)] string ImmCancel, [In, MarshalAs(UnmanagedType.BStr)] string EnterType, [In, MarshalAs(UnmanagedType.BStr)] string SecBoard, [In, MarshalAs(UnmanagedType.BStr)] string SecCode, [In, MarshalAs(UnmanagedType.BStr)] string IssueCode, [In] double Price, [In] int Amount, [In, MarshalAs(UnmanagedType.BStr)] string BrokerRef, [In, MarshalAs(UnmanagedType.BStr)] string ExtRef, [MarshalAs(UnmanagedType.BStr)] out string pResultMsg);
		/// <summary>
		/// The order to delete is named only by OrderNo within the slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x12e)]
		int DeleteOrder([In] int SlotID, [In] int OrderNo, [MarshalAs(UnmanagedType.BStr)] out string pResultMsg);
		/// <summary>
		/// pNewsNo is a plain out int, so the caller's value is not sent and only the number
		/// written by the COM side is seen.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x12f)]
		int AddNews([In] int SlotID, [In, MarshalAs(UnmanagedType.BStr)] string ContentType, [In, MarshalAs(UnmanagedType.BStr)] string Source, [In, MarshalAs(UnmanagedType.BStr)] string Subject, [In, MarshalAs(UnmanagedType.BStr)] string Body, out int pNewsNo, [MarshalAs(UnmanagedType.BStr)] out string pResultMsg);
		[DispId(0x130), MethodImpl(MethodImplOptions.InternalCall)]
		int ChangeNews([In] int SlotID, [In] int NewsNo, [In, MarshalAs(UnmanagedType.BStr)] string ContentType, [In, MarshalAs(UnmanagedType.BStr)] string Source, [In, MarshalAs(UnmanagedType.BStr)] string Subject, [In, MarshalAs(UnmanagedType.BStr)] string Body, [MarshalAs(UnmanagedType.BStr)] out string pResultMsg);
		[DispId(0x131), MethodImpl(MethodImplOptions.InternalCall)]
		int DeleteNews([In] int SlotID, [In] int NewsNo, [MarshalAs(UnmanagedType.BStr)] out string pResultMsg);
		/// <summary>
		/// OrderNo1 and OrderNo2 are passed by ref with In and Out, so the caller's numbers are
		/// sent and whatever the COM side writes back replaces them after the call. Mode is an int
		/// whose allowed values the signature does not define.
		/// </summary>
		[DispId(0x132), MethodImpl(MethodImplOptions.InternalCall)]
		int MoveOrders([In] int SlotID, [In] int Mode, [In, Out] ref int OrderNo1, [In] double Price1, [In] int Amount1, [In, MarshalAs(UnmanagedType.BStr)] string ExtRef1, [In, Out] ref int OrderNo2, [In] double Price2, [In] int Amount2, [In, MarshalAs(UnmanagedType.BStr)] string ExtRef2, [MarshalAs(UnmanagedType.BStr)] out string pResultMsg);
		/// <summary>
		/// CloseApp and QuitApp (DispIds 0x3e6, which is 998, and 0x3e7, which is 999) take no slot
		/// and return void, so a failure shows up only as a COMException.
		/// </summary>
		[DispId(0x3e6), MethodImpl(MethodImplOptions.InternalCall)]
		void CloseApp();
		[DispId(0x3e7), MethodImpl(MethodImplOptions.InternalCall)]
		void QuitApp();
	}
}
