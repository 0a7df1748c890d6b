#pragma warning disable 1591

namespace EvdeRia
{
    /// <summary>
    /// ComImport means instances are created through COM, with the Guid as the class identifier,
    /// rather than by managed code. TypeLibType 2 is TypeLibTypeFlags.FCanCreate, and
    /// ClassInterface 0 is ClassInterfaceType.None, so no class interface is produced and the
    /// object is reached only through the interfaces it lists. ComSourceInterfaces names the event
    /// source interface; the string is a null-separated list of names ended by a double null, and
    /// the runtime uses it to hook the add_ and remove_ members to COM connection points.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("476C816B-16BB-495A-8E35-C3BFD7DBCFB8")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("EvdeRia._ISlotFaceEvents\0\0")]
    public class SlotFaceClass : ISlotFace, SlotFace, _ISlotFaceEvents_Event
    {
        
        /// <summary>
        /// Getter half of the indexed COM property Server: it shares DispId 5 with set_Server,
        /// which is how COM pairs a property's get and put, and SlotID is the index, so each slot
        /// keeps its own value. The BStr return is copied into a new managed string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Server([global::System.Runtime.InteropServices.InAttribute()] int SlotID);
        
        /// <summary>
        /// Setter half of Server, same DispId 5 as the getter. pVal is marshalled to a BSTR for the
        /// call; a null managed string crosses as a null BSTR, and whether the COM side accepts
        /// that is decided there.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void set_Server([global::System.Runtime.InteropServices.InAttribute()] int SlotID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pVal);
        
        /// <summary>
        /// Getter of the per-slot Login property, DispId 6 shared with set_Login. Like Server, it
        /// is read per SlotID, so two slots can hold different logins at the same time.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Login([global::System.Runtime.InteropServices.InAttribute()] int SlotID);
        
        /// <summary>
        /// Setter of Login for one slot; pVal goes over as a BSTR. Connect also takes a Login
        /// argument of its own, and nothing in this class ties that argument to the value stored
        /// here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void set_Login([global::System.Runtime.InteropServices.InAttribute()] int SlotID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pVal);
        
        /// <summary>
        /// Getter of the per-slot bool Protected, DispId 7. With no MarshalAs on the return, the
        /// bool follows the default COM interop marshalling for Boolean, which is VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern bool get_Protected([global::System.Runtime.InteropServices.InAttribute()] int SlotID);
        
        /// <summary>
        /// Setter of Protected, sharing DispId 7; the bool pVal crosses with the same default
        /// marshalling as the getter's return.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void set_Protected([global::System.Runtime.InteropServices.InAttribute()] int SlotID, [global::System.Runtime.InteropServices.InAttribute()] bool pVal);

        /// <summary>
        /// Getter of the per-slot string KeyName, DispId 8, marshalled from a BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_KeyName([global::System.Runtime.InteropServices.InAttribute()] int SlotID);
        
        /// <summary>
        /// Setter of KeyName, DispId 8; SlotID picks which slot's value changes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void set_KeyName([global::System.Runtime.InteropServices.InAttribute()] int SlotID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pVal);
        
        /// <summary>
        /// State is read-only through this class: DispId 9 has only this getter, so there is no
        /// set_State and callers cannot assign it. The string comes back from a BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_State([global::System.Runtime.InteropServices.InAttribute()] int SlotID);
        
        /// <summary>
        /// AllFieldNames, DispId 10, has only a getter, unlike FieldNames at DispId 11 which can
        /// also be set. The two are separate properties, and whether setting FieldNames changes
        /// what this returns is decided by the COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_AllFieldNames([global::System.Runtime.InteropServices.InAttribute()] int SlotID);
        
        /// <summary>
        /// Getter of FieldNames, DispId 11, read per slot as a BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_FieldNames([global::System.Runtime.InteropServices.InAttribute()] int SlotID);
        
        /// <summary>
        /// Setter of FieldNames, same DispId 11; pVal replaces the slot's value as a single string,
        /// so any list structure inside it is up to the caller and the COM side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void set_FieldNames([global::System.Runtime.InteropServices.InAttribute()] int SlotID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pVal);

        /// <summary>
        /// Read-only int UID per slot, DispId 12; no setter exists in this class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern int get_UID([global::System.Runtime.InteropServices.InAttribute()] int SlotID);

        /// <summary>
        /// Returns tables as an IDispatch pointer, so the managed result is a plain COM object with
        /// no interface declared here; its members can only be reached late-bound, through dynamic
        /// or reflection's InvokeMember. The lowercase name is kept because DispId 13, not the
        /// name, routes the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object get_tables([global::System.Runtime.InteropServices.InAttribute()] int SlotID);

        /// <summary>
        /// Read-only ServerVersion string per slot, DispId 15, copied out of a BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_ServerVersion([global::System.Runtime.InteropServices.InAttribute()] int SlotID);
        
        /// <summary>
        /// Getter of the per-slot int Timer1, DispId 16; the unit of the value is not given in this
        /// class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern int get_Timer1([global::System.Runtime.InteropServices.InAttribute()] int SlotID);
        
        /// <summary>
        /// Setter of Timer1, same DispId 16; any Int32 can be passed, and range checks, if any,
        /// happen on the COM side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern void set_Timer1([global::System.Runtime.InteropServices.InAttribute()] int SlotID, [global::System.Runtime.InteropServices.InAttribute()] int pVal);
        
        /// <summary>
        /// Getter of Timer2, DispId 17, a second per-slot int separate from Timer1.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern int get_Timer2([global::System.Runtime.InteropServices.InAttribute()] int SlotID);
        
        /// <summary>
        /// Setter of Timer2, DispId 17, taking the slot and the new int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern void set_Timer2([global::System.Runtime.InteropServices.InAttribute()] int SlotID, [global::System.Runtime.InteropServices.InAttribute()] int pVal);

        /// <summary>
        /// Getter of the per-slot int NoResponseTimeout, DispId 18; the unit is not stated in this
        /// class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern int get_NoResponseTimeout([global::System.Runtime.InteropServices.InAttribute()] int SlotID);
        
        /// <summary>
        /// Setter of NoResponseTimeout, DispId 18; the int is passed through unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern void set_NoResponseTimeout([global::System.Runtime.InteropServices.InAttribute()] int SlotID, [global::System.Runtime.InteropServices.InAttribute()] int pVal);

        /// <summary>
        /// Getter of the per-slot bool LockedRefresh, DispId 20.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern bool get_LockedRefresh([global::System.Runtime.InteropServices.InAttribute()] int SlotID);
        
        /// <summary>
        /// Setter of LockedRefresh, DispId 20, taking the slot and the new flag.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern void set_LockedRefresh([global::System.Runtime.InteropServices.InAttribute()] int SlotID, [global::System.Runtime.InteropServices.InAttribute()] bool pVal);

        /// <summary>
        /// Getter of SlotVisible, DispId 26. The setter below returns nothing, while SetSlotVisible
        /// at DispId 61 does the same kind of job but returns an int code, so use the method when
        /// the outcome has to be checked.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual extern bool get_SlotVisible([global::System.Runtime.InteropServices.InAttribute()] int SlotID);
        
        /// <summary>
        /// Property setter for SlotVisible, DispId 26; any failure can only show up as an exception
        /// from the COM call, since there is no return value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual extern void set_SlotVisible([global::System.Runtime.InteropServices.InAttribute()] int SlotID, [global::System.Runtime.InteropServices.InAttribute()] bool pVal);

        /// <summary>
        /// Read-only int SessionID per slot, DispId 30.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(30)]
        public virtual extern int get_SessionID([global::System.Runtime.InteropServices.InAttribute()] int SlotID);

        /// <summary>
        /// Read-only per-slot BrokerRef string, DispId 31. AddOrder also takes a BrokerRef
        /// argument, and this class does not link the two.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(31)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_BrokerRef([global::System.Runtime.InteropServices.InAttribute()] int SlotID);

        /// <summary>
        /// Read-only per-slot ServerType string, DispId 32.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(32)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_ServerType([global::System.Runtime.InteropServices.InAttribute()] int SlotID);

        /// <summary>
        /// UnmanagedType.Struct marks the return as a VARIANT, and the runtime converts it to the
        /// managed type matching its variant type, such as a string, a number, an array or a COM
        /// object. Callers must test the runtime type of the result before casting it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(51)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetSlot([global::System.Runtime.InteropServices.InAttribute()] int SlotID);
        
        /// <summary>
        /// Takes a slot and a TimerNo and returns an int, DispId 52; how TimerNo relates to Timer1
        /// and Timer2 is not shown.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(52)]
        public virtual extern int SelectTimer([global::System.Runtime.InteropServices.InAttribute()] int SlotID, [global::System.Runtime.InteropServices.In] int TimerNo);

        /// <summary>
        /// Acts on the whole application rather than a slot, since it takes no SlotID. Calling
        /// SetAppVisible() with no argument passes true, because the default is filled in at the
        /// call site.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(60)]
        public virtual extern int SetAppVisible([global::System.Runtime.InteropServices.In] bool Visible = true);
        
        /// <summary>
        /// Method form of slot visibility, DispId 61, returning an int code; SetSlotVisible(id)
        /// passes Visible = true.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(61)]
        public virtual extern int SetSlotVisible([global::System.Runtime.InteropServices.InAttribute()] int SlotID, [global::System.Runtime.InteropServices.In] bool Visible = true);

        /// <summary>
        /// Opens the given slot and returns an int result code; its meaning is decided by the COM
        /// object, and this class passes it through unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(101)]
        public virtual extern int Open([global::System.Runtime.InteropServices.InAttribute()] int SlotID);
        
        /// <summary>
        /// Closes the given slot; like Open, it returns an int code straight from the COM call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(102)]
        public virtual extern int Close([global::System.Runtime.InteropServices.InAttribute()] int SlotID);
        
        /// <summary>
        /// Server, Login and Password are each marshalled into a fresh BSTR for the call.
        /// pResultMsg is an out BSTR, so C# demands a variable at the call site, and after the call
        /// it holds the text the COM side wrote back. The int return is the status code of the
        /// connect attempt.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(103)]
        public virtual extern int Connect([global::System.Runtime.InteropServices.InAttribute()] int SlotID, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Server, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Login, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Password, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string pResultMsg);
        
        /// <summary>
        /// Takes only the slot and returns an int code plus the message text in pResultMsg, the
        /// same result shape that Connect uses.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(104)]
        public virtual extern int Disconnect([global::System.Runtime.InteropServices.InAttribute()] int SlotID, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string pResultMsg);
        
        /// <summary>
        /// Only SlotID and Name are required; Params, ExtTableID and UseSfx may be omitted. C#
        /// copies default values into each caller at compile time, so changing a default here only
        /// reaches callers once they are rebuilt.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(105)]
        public virtual extern int OpenTable([global::System.Runtime.InteropServices.InAttribute()] int SlotID, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Params = "", [global::System.Runtime.InteropServices.In] int ExtTableID = 0, [global::System.Runtime.InteropServices.In] bool UseSfx = false);
        
        /// <summary>
        /// Takes the slot plus a TableID and returns an int code; there is no out message, unlike
        /// Connect and the order methods.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(106)]
        public virtual extern int CloseTable([global::System.Runtime.InteropServices.InAttribute()] int SlotID, [global::System.Runtime.InteropServices.In] int TableID);
        
        /// <summary>
        /// Takes a table Name and optional Params for one slot and returns an int code, DispId 107.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(107)]
        public virtual extern int ActivateTable([global::System.Runtime.InteropServices.InAttribute()] int SlotID, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Params = "");
        
        /// <summary>
        /// Mirror of ActivateTable at DispId 108, with the same arguments and the same optional
        /// Params default.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(108)]
        public virtual extern int DeactivateTable([global::System.Runtime.InteropServices.InAttribute()] int SlotID, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Params = "");
        
        /// <summary>
        /// Same leading arguments as OpenTable, but the last one is an int Flags in place of the
        /// bool UseSfx, and it goes through a separate DispId 109. Omitted Flags passes 0.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(109)]
        public virtual extern int OpenTableEx([global::System.Runtime.InteropServices.InAttribute()] int SlotID, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Params = "", [global::System.Runtime.InteropServices.In] int ExtTableID = 0, [global::System.Runtime.InteropServices.In] int Flags = 0);

        /// <summary>
        /// Read-only int TableCode, indexed by both SlotID and TableID, so each table in each slot
        /// has its own value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(201)]
        public virtual extern int get_TableCode([global::System.Runtime.InteropServices.InAttribute()] int SlotID, [global::System.Runtime.InteropServices.In] int TableID);

        /// <summary>
        /// Read-only TableName for one table of one slot, returned as a BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(202)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_TableName([global::System.Runtime.InteropServices.InAttribute()] int SlotID, [global::System.Runtime.InteropServices.In] int TableID);

        /// <summary>
        /// Read-only TableParams string for a slot and table pair, DispId 203.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(203)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_TableParams([global::System.Runtime.InteropServices.InAttribute()] int SlotID, [global::System.Runtime.InteropServices.In] int TableID);
        
        /// <summary>
        /// Read-only AllTableFieldNames, DispId 204, the table-level counterpart of AllFieldNames.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(204)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_AllTableFieldNames([global::System.Runtime.InteropServices.InAttribute()] int SlotID, [global::System.Runtime.InteropServices.In] int TableID);
        
        /// <summary>
        /// Getter of TableFieldNames, DispId 205, indexed by SlotID and TableID.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(205)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_TableFieldNames([global::System.Runtime.InteropServices.InAttribute()] int SlotID, [global::System.Runtime.InteropServices.In] int TableID);
        
        /// <summary>
        /// Setter of TableFieldNames, DispId 205; with two index arguments, pVal comes last, after
        /// both indices.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(205)]
        public virtual extern void set_TableFieldNames([global::System.Runtime.InteropServices.InAttribute()] int SlotID, [global::System.Runtime.InteropServices.In] int TableID, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pVal);
        
        /// <summary>
        /// Getter of the per-table bool UseSfx, DispId 206. OpenTable also takes a UseSfx argument,
        /// and this class does not link the two.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(206)]
        public virtual extern bool get_UseSfx([global::System.Runtime.InteropServices.InAttribute()] int SlotID, [global::System.Runtime.InteropServices.In] int TableID);
        
        /// <summary>
        /// Setter of UseSfx for one table of one slot, sharing DispId 206 with the getter.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(206)]
        public virtual extern void set_UseSfx([global::System.Runtime.InteropServices.InAttribute()] int SlotID, [global::System.Runtime.InteropServices.In] int TableID, [global::System.Runtime.InteropServices.In] bool pVal);

        /// <summary>
        /// All fifteen inputs are positional, and most are strings, so swapping two of them, such
        /// as BuySell and MktLimit, still compiles and reaches the COM side in the wrong slots;
        /// named arguments guard against that. Price is a double and Amount an int. The outcome
        /// comes back as the int return plus the pResultMsg text.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(301)]
        public virtual extern int AddOrder([global::System.Runtime.InteropServices.InAttribute()] int SlotID, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Account, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string BuySell, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string MktLimit, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string SplitFlag, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ImmCancel, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string EnterType, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string SecBoard, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string SecCode, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string IssueCode, [global::System.Runtime.InteropServices.In] double Price, [global::System.Runtime.InteropServices.In] int Amount, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string BrokerRef, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ExtRef, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string pResultMsg);
        
        /// <summary>
        /// Takes a slot and an int OrderNo and returns an int code plus a message in pResultMsg.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(302)]
        public virtual extern int DeleteOrder([global::System.Runtime.InteropServices.InAttribute()] int SlotID, [global::System.Runtime.InteropServices.In] int OrderNo, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string pResultMsg);
        
        /// <summary>
        /// Four strings go in, and two values come out: an int written to pNewsNo and the message
        /// text. Both out variables are assigned by the COM call, not by managed code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(303)]
        public virtual extern int AddNews([global::System.Runtime.InteropServices.InAttribute()] int SlotID, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ContentType, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Source, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Subject, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Body, out int pNewsNo, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string pResultMsg);
        
        /// <summary>
        /// Takes an int NewsNo plus the same four strings as AddNews, in the same order, and
        /// returns an int code and a message.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(304)]
        public virtual extern int ChangeNews([global::System.Runtime.InteropServices.InAttribute()] int SlotID, [global::System.Runtime.InteropServices.In] int NewsNo, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ContentType, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Source, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Subject, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Body, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string pResultMsg);
        
        /// <summary>
        /// Takes a slot and a NewsNo, and returns an int code plus the message text.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(305)]
        public virtual extern int DeleteNews([global::System.Runtime.InteropServices.InAttribute()] int SlotID, [global::System.Runtime.InteropServices.In] int NewsNo, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string pResultMsg);
        
        /// <summary>
        /// OrderNo1 and OrderNo2 are ref parameters marked In and Out, so their current values are
        /// sent and whatever the COM side leaves in them is copied back into the caller's
        /// variables. Read them again after the call. Each number has its own Price, Amount and
        /// ExtRef, and Mode is passed through as an int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(306)]
        public virtual extern int MoveOrders([global::System.Runtime.InteropServices.InAttribute()] int SlotID, [global::System.Runtime.InteropServices.In] int Mode, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out()] ref int OrderNo1, [global::System.Runtime.InteropServices.In] double Price1, [global::System.Runtime.InteropServices.In] int Amount1, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ExtRef1, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out()] ref int OrderNo2, [global::System.Runtime.InteropServices.In] double Price2, [global::System.Runtime.InteropServices.In] int Amount2, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ExtRef2, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string pResultMsg);

        /// <summary>
        /// Takes no arguments and returns nothing, DispId 998; any failure can only surface as an
        /// exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(998)]
        public virtual extern void CloseApp();
        
        /// <summary>
        /// Also takes no arguments, DispId 999, a separate call from CloseApp; what differs between
        /// them is decided by the COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(999)]
        public virtual extern void QuitApp();
        
        /// <summary>
        /// The add_ and remove_ pairs of _ISlotFaceEvents_Event. On the runtime-callable wrapper
        /// the runtime routes them to an _ISlotFaceEvents_EventProvider over this object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Ping(_ISlotFaceEvents_PingEventHandler eventHandler);
        
        /// <summary>
        /// To unsubscribe, pass the same delegate that was added; keep a reference to it, because
        /// writing the lambda or method group again creates a new delegate.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Ping(_ISlotFaceEvents_PingEventHandler eventHandler);
        
        /// <summary>
        /// Writing obj.Opened += h on a SlotFace reference compiles to this add_Opened call, and -=
        /// compiles to remove_Opened below.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Opened(_ISlotFaceEvents_OpenedEventHandler eventHandler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Opened(_ISlotFaceEvents_OpenedEventHandler eventHandler);
        
        /// <summary>
        /// Closed has its own delegate type, so a handler written for Opened cannot be attached
        /// here unless the two signatures match.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Closed(_ISlotFaceEvents_ClosedEventHandler eventHandler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Closed(_ISlotFaceEvents_ClosedEventHandler eventHandler);
        
        /// <summary>
        /// Slot-level PropertyChanged, distinct from TablePropertyChanged further down; the two
        /// take different delegate types.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_PropertyChanged(_ISlotFaceEvents_PropertyChangedEventHandler eventHandler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_PropertyChanged(_ISlotFaceEvents_PropertyChangedEventHandler eventHandler);
        
        /// <summary>
        /// Connected and Disconnected subscriptions follow the same add and remove pattern as the
        /// other events.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Connected(_ISlotFaceEvents_ConnectedEventHandler eventHandler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Connected(_ISlotFaceEvents_ConnectedEventHandler eventHandler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Disconnected(_ISlotFaceEvents_DisconnectedEventHandler eventHandler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Disconnected(_ISlotFaceEvents_DisconnectedEventHandler eventHandler);
        
        /// <summary>
        /// Synchronized subscription; its handler signature comes from
        /// _ISlotFaceEvents_SynchronizedEventHandler.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Synchronized(_ISlotFaceEvents_SynchronizedEventHandler eventHandler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Synchronized(_ISlotFaceEvents_SynchronizedEventHandler eventHandler);
        
        /// <summary>
        /// Format is the slot-level event; TableFormat below is the separate table-level one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Format(_ISlotFaceEvents_FormatEventHandler eventHandler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Format(_ISlotFaceEvents_FormatEventHandler eventHandler);
        
        /// <summary>
        /// Update subscription; the arguments the handler receives are fixed by its delegate type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Update(_ISlotFaceEvents_UpdateEventHandler eventHandler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Update(_ISlotFaceEvents_UpdateEventHandler eventHandler);
        
        /// <summary>
        /// Error is the slot-level error event; TableError at the end is a separate subscription.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Error(_ISlotFaceEvents_ErrorEventHandler eventHandler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Error(_ISlotFaceEvents_ErrorEventHandler eventHandler);
        
        /// <summary>
        /// Table lifecycle subscriptions, TableOpened and TableClosed, each with its own delegate
        /// type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_TableOpened(_ISlotFaceEvents_TableOpenedEventHandler eventHandler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_TableOpened(_ISlotFaceEvents_TableOpenedEventHandler eventHandler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_TableClosed(_ISlotFaceEvents_TableClosedEventHandler eventHandler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_TableClosed(_ISlotFaceEvents_TableClosedEventHandler eventHandler);
        
        /// <summary>
        /// TablePropertyChanged, the table-level counterpart of PropertyChanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_TablePropertyChanged(_ISlotFaceEvents_TablePropertyChangedEventHandler eventHandler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_TablePropertyChanged(_ISlotFaceEvents_TablePropertyChangedEventHandler eventHandler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_TableFormat(_ISlotFaceEvents_TableFormatEventHandler eventHandler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_TableFormat(_ISlotFaceEvents_TableFormatEventHandler eventHandler);
        
        /// <summary>
        /// ClearTable, AddRow, UpdateRow and DeleteRow each need their own subscription; adding one
        /// does not attach the others.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_ClearTable(_ISlotFaceEvents_ClearTableEventHandler eventHandler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_ClearTable(_ISlotFaceEvents_ClearTableEventHandler eventHandler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_AddRow(_ISlotFaceEvents_AddRowEventHandler eventHandler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_AddRow(_ISlotFaceEvents_AddRowEventHandler eventHandler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_UpdateRow(_ISlotFaceEvents_UpdateRowEventHandler eventHandler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_UpdateRow(_ISlotFaceEvents_UpdateRowEventHandler eventHandler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_DeleteRow(_ISlotFaceEvents_DeleteRowEventHandler eventHandler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_DeleteRow(_ISlotFaceEvents_DeleteRowEventHandler eventHandler);
        
        /// <summary>
        /// ReplBegin and ReplEnd are separate events, so a handler that tracks the span between
        /// them must subscribe to both.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_ReplBegin(_ISlotFaceEvents_ReplBeginEventHandler eventHandler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_ReplBegin(_ISlotFaceEvents_ReplBeginEventHandler eventHandler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_ReplEnd(_ISlotFaceEvents_ReplEndEventHandler eventHandler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_ReplEnd(_ISlotFaceEvents_ReplEndEventHandler eventHandler);
        
        /// <summary>
        /// TableError subscription, separate from the slot-level Error event.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_TableError(_ISlotFaceEvents_TableErrorEventHandler eventHandler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_TableError(_ISlotFaceEvents_TableErrorEventHandler eventHandler);
    }

    /// <summary>
    /// The coclass interface of SlotFaceClass: it carries the Guid of ISlotFace, the default
    /// interface, and [CoClass] lets a caller write new SlotFace().
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("E2D954DD-91F8-42F5-BF59-7E14E9C62FBC")]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(SlotFaceClass))]
    public interface SlotFace : ISlotFace, _ISlotFaceEvents_Event
    {
    }
}
#pragma warning restore 1591
