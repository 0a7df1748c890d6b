/*
 * Gives .NET code typed access to a COM component. Each [ComImport] interface maps a
 * GUID-identified COM interface, and the runtime carries calls on it to the native object. A
 * program creates the application object through CP2Application, and its Create methods return
 * connections, messages, message factories, data buffers, data streams and table sets as further
 * interface references. A message is sent over a CP2Connection in one of three ways: by waiting
 * for a reply, by posting it without one, or by passing it to SendAsync or SendAsync2 with an
 * IDispatch event object. Connection and stream notifications reach .NET delegates through the
 * add_ and remove_ methods of the event interfaces, which are backed by the event providers those
 * interfaces name.
 */
namespace P2ClientGateMTA
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The runtime treats an imported dual interface as a vtable, filling slots in declaration
    /// order after the IDispatch methods. Members must therefore keep this order, and none may be
    /// inserted or removed. The DispId values serve IDispatch callers and must match the server's.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("1F5B9148-F21F-4980-A5D5-23CD5F9CA0A5")]
    [ComImport]
    public interface IP2Application
    {
        /// <summary>
        /// With MethodCodeType.Runtime a member has no managed body. The runtime forwards the call
        /// to the COM object and turns a failing HRESULT into an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void StartUp([In, MarshalAs(UnmanagedType.BStr)] string iniFileName);
        /// <summary>
        /// CleanUp takes and returns nothing, so a failure inside it surfaces only as an exception
        /// raised from its HRESULT.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CleanUp();
        /// <summary>
        /// Each Create method returns an interface pointer wrapped in a runtime callable wrapper.
        /// The wrapper keeps a COM reference until it is collected or released with
        /// Marshal.ReleaseComObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CP2Connection CreateP2Connection();
        /// <summary>
        /// This overload takes no name or id, unlike CreateMessageByName and CreateMessageById on
        /// CP2BLMessageFactory.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CP2BLMessage CreateP2BLMessage();
        /// <summary>
        /// The returned factory is the other route to messages, creating them by name or by numeric
        /// id.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CP2BLMessageFactory CreateP2BLMessageFactory();
        /// <summary>
        /// Buffers and streams are made separately; IP2DataBuffer.AttachToStream is what links a
        /// buffer to a stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CP2DataBuffer CreateP2DataBuffer();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        CP2DataStream CreateP2DataStream();
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CP2TableSet CreateP2TableSet();
    }

    /// <summary>
    /// This interface shares IP2Application's GUID, so both names denote one COM interface. The
    /// CoClass attribute lets C# code write new CP2Application(), which creates a
    /// CP2ApplicationClass instance and returns it as this interface.
    /// </summary>
    [Guid("1F5B9148-F21F-4980-A5D5-23CD5F9CA0A5")]
    [CoClass(typeof(CP2ApplicationClass))]
    [ComImport]
    public interface CP2Application : IP2Application
    {
    }

    /// <summary>
    /// This is a pure dispatch interface, so calls reach it only through IDispatch::Invoke. Its
    /// DispId matters, but its member order does not. A .NET class implementing it can be passed as
    /// the event argument of SendAsync, which is marshaled as IDispatch.
    /// </summary>
    [Guid("BEB8ED4A-7EB0-44A0-8F98-9DC9515AB3FF")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface IP2AsyncMessageEvents
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeliveryEvent([In, MarshalAs(UnmanagedType.Interface)] CP2BLMessage reply, [In] uint errCode);
    }

    /// <summary>
    /// This works like IP2AsyncMessageEvents, but its callback also carries a 64-bit eventParam of
    /// the same type as the eventParam of SendAsync2.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("98C080E2-7CB1-43C4-B036-DB144AF3BCDB")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IP2AsyncSendEvent2
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void SendAsync2Reply([In, MarshalAs(UnmanagedType.Interface)] CP2BLMessage reply, [In] uint errCode, [In] long eventParam);
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("A85BC7A3-9CE4-429E-A370-5875DEFEB3E9")]
    [ComImport]
    public interface IP2BLMessage
    {
        /// <summary>
        /// Send takes the connection and an unsigned 32-bit Timeout and returns a reply message.
        /// Post returns nothing and takes no timeout.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CP2BLMessage Send([In, MarshalAs(UnmanagedType.Interface)] CP2Connection conn, [In] uint Timeout);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        void Post([In, MarshalAs(UnmanagedType.Interface)] CP2Connection conn);
        /// <summary>
        /// The event argument is typed object and marshaled as IDispatch, so whatever is passed
        /// must be reachable through IDispatch. A .NET object is wrapped in a COM callable wrapper
        /// for the call.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SendAsync([In, MarshalAs(UnmanagedType.Interface)] CP2Connection conn, [In] uint Timeout, [In, MarshalAs(UnmanagedType.IDispatch)] object @event);
        /// <summary>
        /// SendAsync2 takes the same arguments as SendAsync plus eventParam, a C# long that crosses
        /// as a native signed 64-bit integer.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SendAsync2([In, MarshalAs(UnmanagedType.Interface)] CP2Connection conn, [In] uint Timeout, [In, MarshalAs(UnmanagedType.IDispatch)] object @event, [In] long eventParam);
        /// <summary>
        /// SpecialName marks this as the getter of an indexed COM property. Declared as a method,
        /// it is called as get_FieldAsLONGLONG(name) and returns the named field as a signed 64-bit
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(10)]
        [SpecialName]
        long get_FieldAsLONGLONG([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }

    /// <summary>
    /// This shares IP2BLMessage's GUID. Unlike CP2Application it has no CoClass, so C# cannot
    /// create it with new. Instances come from calls such as CreateP2BLMessage, the factory methods
    /// or the reply of Send.
    /// </summary>
    [Guid("A85BC7A3-9CE4-429E-A370-5875DEFEB3E9")]
    [ComImport]
    public interface CP2BLMessage : IP2BLMessage
    {
    }

    [Guid("0F3918B5-0FA6-4483-9261-EF64A019FA39")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IP2BLMessageFactory
    {
        /// <summary>
        /// Init takes two file names as BSTRs. A null string crosses as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void Init([In, MarshalAs(UnmanagedType.BStr)] string structFile, [In, MarshalAs(UnmanagedType.BStr)] string signFile);
        /// <summary>
        /// The factory offers two lookups: by name as a BSTR here, or by unsigned 32-bit id in
        /// CreateMessageById.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CP2BLMessage CreateMessageByName([In, MarshalAs(UnmanagedType.BStr)] string msgName);
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CP2BLMessage CreateMessageById([In] uint msgId);
    }

    [Guid("0F3918B5-0FA6-4483-9261-EF64A019FA39")]
    [ComImport]
    public interface CP2BLMessageFactory : IP2BLMessageFactory
    {
    }

    /// <summary>
    /// This dual interface follows the same vtable-order rule as IP2Application, so its declaration
    /// order is binding.
    /// </summary>
    [Guid("1E7F68E9-DCA1-44E6-91CB-8B8C17D5601B")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IP2Connection
    {
        /// <summary>
        /// Connect and Connect2 return an unsigned 32-bit value, while Disconnect returns nothing.
        /// Connect2 also takes a connection string.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint Connect();
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Disconnect();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(11)]
        void Login();
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Logout();
        /// <summary>
        /// ProcessMessage hands its result back through the out parameter cookie, while
        /// ProcessMessage2 and ProcessMessage3 return a uint directly. All three take an unsigned
        /// 32-bit poll timeout.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ProcessMessage(out uint cookie, [In] uint pollTimeout);
        /// <summary>
        /// The receiver crosses as an interface pointer. A .NET class implementing
        /// IP2MessageReceiver is exposed to the native side through a COM callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(14)]
        uint RegisterReceiver([In, MarshalAs(UnmanagedType.Interface)] IP2MessageReceiver newReceiver);
        /// <summary>
        /// UnRegisterReceiver takes a uint cookie, the same type that RegisterReceiver returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(15)]
        void UnRegisterReceiver([In] uint cookie);
        /// <summary>
        /// The marshaler converts the returned BSTR to a managed string and frees the native copy.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ResolveService([In, MarshalAs(UnmanagedType.BStr)] string service);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(17)]
        uint ProcessMessage2([In] uint pollTimeout);
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint Connect2([In, MarshalAs(UnmanagedType.BStr)] string connStr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(19)]
        uint ProcessMessage3([In] uint pollTimeout);
    }

    /// <summary>
    /// Besides sharing IP2Connection's GUID, this inherits IP2ConnectionEvent_Event. A connection
    /// reference therefore offers add_ConnectionStatusChanged and remove_ConnectionStatusChanged
    /// next to its own methods.
    /// </summary>
    [Guid("1E7F68E9-DCA1-44E6-91CB-8B8C17D5601B")]
    [ComImport]
    public interface CP2Connection : IP2Connection, IP2ConnectionEvent_Event
    {
    }

    /// <summary>
    /// .NET code does not implement this callback interface directly; it subscribes through
    /// add_ConnectionStatusChanged on a CP2Connection.
    /// </summary>
    [Guid("4EF00151-3499-46D3-BC33-9A1763827D89")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IP2ConnectionEvent
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void ConnectionStatusChanged([In, MarshalAs(UnmanagedType.Interface)] CP2Connection conn, [In] TConnectionStatus newStatus);
    }

    /// <summary>
    /// The parameters match ConnectionStatusChanged one for one, so a callback can be forwarded
    /// unchanged. ComVisible(false) keeps the delegate out of COM's view.
    /// </summary>
    [ComVisible(false)]
    public delegate void IP2ConnectionEvent_ConnectionStatusChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] CP2Connection conn, [In] TConnectionStatus newStatus);

    /// <summary>
    /// .NET side of IP2ConnectionEvent: the runtime creates the provider named here over the
    /// connection when a handler is added.
    /// </summary>
    [ComEventInterface(typeof(IP2ConnectionEvent), typeof(IP2ConnectionEvent_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IP2ConnectionEvent_Event
    {
        /// <summary>
        /// To detach a handler, remove_ must receive a delegate equal to the one added, meaning the
        /// same target and method.
        /// </summary>
        void add_ConnectionStatusChanged(IP2ConnectionEvent_ConnectionStatusChangedEventHandler handler);
        void remove_ConnectionStatusChanged(IP2ConnectionEvent_ConnectionStatusChangedEventHandler handler);
    }

    /// <summary>
    /// This interface is IUnknown-only, with no IDispatch, so calls bind purely by vtable slot and
    /// its member order is fixed.
    /// </summary>
    [Guid("884E2634-00C7-4144-9D4A-A48604F9BC2F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComConversionLoss]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComImport]
    public interface IP2ConnectionPrivate
    {
        /// <summary>
        /// Both methods return OLE_HANDLE-typed values as raw IntPtr. The runtime neither
        /// reference-counts nor frees these values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        IntPtr GetConn();
        [return: ComAliasName("stdole.OLE_HANDLE")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IntPtr GetConnPtr();
    }

    [Guid("48169C9B-8E7F-427C-836B-8BB168CA8042")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IP2DataBuffer : IEnumerable
    {
        /// <summary>
        /// AttachToStream takes a stream interface, and DetachFromStream takes no argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void AttachToStream([In, MarshalAs(UnmanagedType.Interface)] CP2DataStream stream);
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DetachFromStream();
        /// <summary>
        /// CountTables returns a signed 32-bit count over all tables. Count returns the count for
        /// one table, looked up by name.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int CountTables();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        int Count([In, MarshalAs(UnmanagedType.BStr)] string tableName);
        /// <summary>
        /// Clear empties the single table named in the call, and ClearAll empties every table.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear([In, MarshalAs(UnmanagedType.BStr)] string tableName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        void ClearAll();
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the returned IEnumVARIANT as an
        /// IEnumerator, so foreach works over a buffer. The new modifier hides
        /// IEnumerable.GetEnumerator with this COM-bound method.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-4)]
        new IEnumerator GetEnumerator();
    }

    [Guid("48169C9B-8E7F-427C-836B-8BB168CA8042")]
    [ComImport]
    public interface CP2DataBuffer : IP2DataBuffer
    {
    }

    /// <summary>
    /// This interface is also IUnknown-only, so vtable order is binding here as well.
    /// </summary>
    [Guid("B69A8BFE-9C79-43F0-A137-15B6F6C9F09B")]
    [ComConversionLoss]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IP2DataStreamPrivate
    {
        [return: ComAliasName("stdole.OLE_HANDLE")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IntPtr GetScheme();
        /// <summary>
        /// Whatever object is passed must implement the dual IP2DataStreamEvents interface, because
        /// that is the parameter type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LinkDataBuffer([In, MarshalAs(UnmanagedType.Interface)] IP2DataStreamEvents dataBuff);
    }

    /// <summary>
    /// Managed code normally reaches these notifications through the add_ methods on CP2DataStream.
    /// The ComEventInterface attribute on IP2DataStreamEvents_Event points to this interface.
    /// </summary>
    [Guid("7F23A734-2F90-4DC6-9007-E5DC27FDC613")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IP2DataStreamEvents
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StreamStateChanged([In, MarshalAs(UnmanagedType.Interface)] CP2DataStream stream, [In] TDataStreamState newState);
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StreamDataInserted([In, MarshalAs(UnmanagedType.Interface)] CP2DataStream stream, [In, MarshalAs(UnmanagedType.BStr)] string tableName, [In, MarshalAs(UnmanagedType.Interface)] CP2Record rec);
        /// <summary>
        /// StreamDataUpdated and StreamDataDeleted both carry a table name, a signed 64-bit Id and
        /// the record.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StreamDataUpdated([In, MarshalAs(UnmanagedType.Interface)] CP2DataStream stream, [In, MarshalAs(UnmanagedType.BStr)] string tableName, [In] long Id, [In, MarshalAs(UnmanagedType.Interface)] CP2Record rec);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        void StreamDataDeleted([In, MarshalAs(UnmanagedType.Interface)] CP2DataStream stream, [In, MarshalAs(UnmanagedType.BStr)] string tableName, [In] long Id, [In, MarshalAs(UnmanagedType.Interface)] CP2Record rec);
        /// <summary>
        /// Unlike StreamDataDeleted, this event carries a signed 64-bit rev and no record.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        void StreamDatumDeleted([In, MarshalAs(UnmanagedType.Interface)] CP2DataStream stream, [In, MarshalAs(UnmanagedType.BStr)] string tableName, [In] long rev);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StreamDBWillBeDeleted([In, MarshalAs(UnmanagedType.Interface)] CP2DataStream stream);
        /// <summary>
        /// LifeNum crosses as a signed 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        void StreamLifeNumChanged([In, MarshalAs(UnmanagedType.Interface)] CP2DataStream stream, [In] int LifeNum);
        /// <summary>
        /// StreamDataBegin and StreamDataEnd pass only the stream.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StreamDataBegin([In, MarshalAs(UnmanagedType.Interface)] CP2DataStream stream);
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StreamDataEnd([In, MarshalAs(UnmanagedType.Interface)] CP2DataStream stream);
    }

    /// <summary>
    /// Each delegate below copies the parameter list of the matching IP2DataStreamEvents method, so
    /// its calls can be forwarded unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void IP2DataStreamEvents_StreamDBWillBeDeletedEventHandler([In, MarshalAs(UnmanagedType.Interface)] CP2DataStream stream);

    [ComVisible(false)]
    public delegate void IP2DataStreamEvents_StreamDataBeginEventHandler([In, MarshalAs(UnmanagedType.Interface)] CP2DataStream stream);

    [ComVisible(false)]
    public delegate void IP2DataStreamEvents_StreamDataDeletedEventHandler([In, MarshalAs(UnmanagedType.Interface)] CP2DataStream stream, [In, MarshalAs(UnmanagedType.BStr)] string tableName, [In] long Id, [In, MarshalAs(UnmanagedType.Interface)] CP2Record rec);

    [ComVisible(false)]
    public delegate void IP2DataStreamEvents_StreamDataEndEventHandler([In, MarshalAs(UnmanagedType.Interface)] CP2DataStream stream);

    [ComVisible(false)]
    public delegate void IP2DataStreamEvents_StreamDataInsertedEventHandler([In, MarshalAs(UnmanagedType.Interface)] CP2DataStream stream, [In, MarshalAs(UnmanagedType.BStr)] string tableName, [In, MarshalAs(UnmanagedType.Interface)] CP2Record rec);

    [ComVisible(false)]
    public delegate void IP2DataStreamEvents_StreamDataUpdatedEventHandler([In, MarshalAs(UnmanagedType.Interface)] CP2DataStream stream, [In, MarshalAs(UnmanagedType.BStr)] string tableName, [In] long Id, [In, MarshalAs(UnmanagedType.Interface)] CP2Record rec);

    [ComVisible(false)]
    public delegate void IP2DataStreamEvents_StreamDatumDeletedEventHandler([In, MarshalAs(UnmanagedType.Interface)] CP2DataStream stream, [In, MarshalAs(UnmanagedType.BStr)] string tableName, [In] long rev);

    [ComVisible(false)]
    public delegate void IP2DataStreamEvents_StreamLifeNumChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] CP2DataStream stream, [In] int LifeNum);

    [ComVisible(false)]
    public delegate void IP2DataStreamEvents_StreamStateChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] CP2DataStream stream, [In] TDataStreamState newState);

    /// <summary>
    /// .NET side of IP2DataStreamEvents, one add and one remove method per event, as the provider
    /// named here implements them.
    /// </summary>
    [ComEventInterface(typeof(IP2DataStreamEvents), typeof(IP2DataStreamEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IP2DataStreamEvents_Event
    {
        /// <summary>
        /// For each of the nine events, add_ subscribes a handler and remove_ detaches a delegate
        /// equal to the one added.
        /// </summary>
        void add_StreamStateChanged(IP2DataStreamEvents_StreamStateChangedEventHandler handler);
        void remove_StreamStateChanged(IP2DataStreamEvents_StreamStateChangedEventHandler handler);
        void add_StreamDataInserted(IP2DataStreamEvents_StreamDataInsertedEventHandler handler);
        void remove_StreamDataInserted(IP2DataStreamEvents_StreamDataInsertedEventHandler handler);
        void add_StreamDataUpdated(IP2DataStreamEvents_StreamDataUpdatedEventHandler handler);
        void remove_StreamDataUpdated(IP2DataStreamEvents_StreamDataUpdatedEventHandler handler);
        void add_StreamDataDeleted(IP2DataStreamEvents_StreamDataDeletedEventHandler handler);
        void remove_StreamDataDeleted(IP2DataStreamEvents_StreamDataDeletedEventHandler handler);
        void add_StreamDatumDeleted(IP2DataStreamEvents_StreamDatumDeletedEventHandler handler);
        void remove_StreamDatumDeleted(IP2DataStreamEvents_StreamDatumDeletedEventHandler handler);
        void add_StreamDBWillBeDeleted(IP2DataStreamEvents_StreamDBWillBeDeletedEventHandler handler);
        void remove_StreamDBWillBeDeleted(IP2DataStreamEvents_StreamDBWillBeDeletedEventHandler handler);
        void add_StreamLifeNumChanged(IP2DataStreamEvents_StreamLifeNumChangedEventHandler handler);
        void remove_StreamLifeNumChanged(IP2DataStreamEvents_StreamLifeNumChangedEventHandler handler);
        void add_StreamDataBegin(IP2DataStreamEvents_StreamDataBeginEventHandler handler);
        void remove_StreamDataBegin(IP2DataStreamEvents_StreamDataBeginEventHandler handler);
        void add_StreamDataEnd(IP2DataStreamEvents_StreamDataEndEventHandler handler);
        void remove_StreamDataEnd(IP2DataStreamEvents_StreamDataEndEventHandler handler);
    }

    /// <summary>
    /// Open takes the connection to read through, and Close takes no argument.
    /// </summary>
    [Guid("C14F57CF-BEE6-4ADB-85D0-44A307AD9444")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IP2DataStream
    {
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Open([In, MarshalAs(UnmanagedType.Interface)] CP2Connection conn);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        void Close();
    }

    /// <summary>
    /// This interface shares IP2DataStream's GUID and also inherits IP2DataStreamEvents_Event, so a
    /// stream reference carries Open, Close and every add_ and remove_ pair.
    /// </summary>
    [Guid("C14F57CF-BEE6-4ADB-85D0-44A307AD9444")]
    [ComImport]
    public interface CP2DataStream : IP2DataStream, IP2DataStreamEvents_Event
    {
    }

    /// <summary>
    /// This is a dual interface that a .NET class can implement and hand to
    /// IP2Connection.RegisterReceiver.
    /// </summary>
    [Guid("795E97AD-7B4D-4276-AE78-A7443FAC2754")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IP2MessageReceiver
    {
        /// <summary>
        /// Each out parameter is marshaled as UnmanagedType.Struct, which is a VARIANT. An
        /// implementer assigns a boxed value, or null, which crosses as an empty VARIANT.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetFilter([MarshalAs(UnmanagedType.Struct)] out object from, [MarshalAs(UnmanagedType.Struct)] out object type, [MarshalAs(UnmanagedType.Struct)] out object category);
        /// <summary>
        /// pMsg arrives as IDispatch and appears in managed code as an object. It can be cast only
        /// to interfaces that the native object answers in QueryInterface.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PutMessage([In, MarshalAs(UnmanagedType.IDispatch)] object pMsg);
    }

    /// <summary>
    /// A record of a stream table, as the stream events hand it over; nothing here calls its
    /// members, so none are declared.
    /// </summary>
    [Guid("47213B25-194A-4A75-B76F-3022D783E1CA")]
    [ComImport]
    public interface CP2Record
    {
    }

    /// <summary>
    /// Made by IP2Application.CreateP2TableSet; nothing here calls its members, so none are
    /// declared.
    /// </summary>
    [Guid("9546CFF6-045E-4B0E-BDAD-13E59348A4AA")]
    [ComImport]
    public interface CP2TableSet
    {
    }

    /// <summary>
    /// Status of a connection, as IP2ConnectionEvent.ConnectionStatusChanged reports it.
    /// </summary>
    public enum TConnectionStatus
    {
        /// <summary>
        /// By default numbering, Disconnected is 0 and Connected is 1. The enum crosses as a 32-bit
        /// integer, so these values must equal the native ones. Any other value arrives as an
        /// unnamed TConnectionStatus.
        /// </summary>
        Disconnected,
        Connected
    }

    /// <summary>
    /// State of a data stream, as IP2DataStreamEvents.StreamStateChanged reports it.
    /// </summary>
    public enum TDataStreamState
    {
        /// <summary>
        /// By default numbering, Closed is 0 and Opened is 1. The enum crosses as a 32-bit integer,
        /// so these values must equal the native ones, and any other value arrives unnamed.
        /// </summary>
        Closed,
        Opened
    }
}
