/*
 * Bridges COM connection-point events from two components to .NET delegates. Each outgoing
 * dispinterface is paired with a sink helper that implements it and with a ComEventInterface that
 * names the event provider type supplying its add_ and remove_ methods. When the component fires
 * an event through IDispatch, the call lands on the sink helper method of the same name, which
 * invokes the matching delegate field if one is set. _ISlotBoxEvents_EventProvider gets the event
 * source's IConnectionPointContainer in its constructor, and Init then uses that container, so
 * construction must come before Init.
 */
namespace EvdeRia
{

using System;
    using System.Collections;
    using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Implements the empty _ISlotBoxEvents, so it has no callbacks to forward.
    /// ClassInterfaceType.None means COM sees only the interfaces it implements, with no generated
    /// class interface. FHidden keeps the type out of type-library browsing.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ISlotBoxEvents_SinkHelper : EvdeRia._ISlotBoxEvents 
    {
    public int m_dwCookie;

    /// <summary>
    /// Internal, so only code in this assembly can create a sink; the cookie starts at 0.
    /// </summary>
    internal _ISlotBoxEvents_SinkHelper()
    {
        m_dwCookie = 0;
    }
    }

    /// <summary>
    /// Event proxy class for connection point IID__ISlotBoxEvents
    /// </summary>
    internal sealed partial class _ISlotBoxEvents_EventProvider : EvdeRia._ISlotBoxEvents_Event, IDisposable
    {
        /// <summary>
        /// The event source as given to the constructor; Init asks it for the connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null until Init runs, then created empty. ArrayList is untyped, so entries need a cast
        /// when read back.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until Init's lookup succeeds.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Initialize the event proxy for the connection identified by IID__ISlotBoxEvents
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmp;
            // Kept in a local because FindConnectionPoint takes the IID by ref.
            Guid tmpGuid = new Guid(0x65B8237F,0xF7B8,0x4BEB,0xBF,
                                                0x3A,0x65,0xF0,0x95,0x37,
                                                0x79,0xCC);
            // ComTypes declares FindConnectionPoint without PreserveSig, so a failing HRESULT is
            // thrown as an exception before either field below is assigned. That includes the case
            // where the source has no connection point for this IID.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tmp);
            m_ConnectionPoint = tmp;
            // Created only after a successful lookup, so a failed lookup leaves this list null.
            m_aEventSinkHelpers = new ArrayList();
        }
   
        public void Dispose()
        {
            // Reflection invokes Finalize on this instance; because the call dispatches virtually,
            // whatever finalizer the type has runs now. SuppressFinalize then keeps the garbage
            // collector from running it a second time.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="tmpTarget">Connection point container of the event source</param>
        public _ISlotBoxEvents_EventProvider (Object tmpTarget)
        {
            // The cast throws InvalidCastException if the object does not expose
            // IConnectionPointContainer. Nothing else is set here, so the connection point and
            // list stay null until Init.
            m_ConnectionPointContainer = (IConnectionPointContainer)tmpTarget;
        }
    }

    /// <summary>
    /// Implements _ISlotFaceEvents, so COM routes each DispId to the method of the same name here.
    /// Each method only forwards its arguments, unchanged, to the matching delegate field.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ISlotFaceEvents_SinkHelper : EvdeRia._ISlotFaceEvents 
    {
    /// <summary>
    /// One public delegate field per event, named after it. A multicast delegate stored here runs
    /// all of its handlers for a single callback, in the order they were combined.
    /// </summary>
    public _ISlotFaceEvents_PingEventHandler m_PingDelegate;
    public _ISlotFaceEvents_OpenedEventHandler m_OpenedDelegate;
    public _ISlotFaceEvents_ClosedEventHandler m_ClosedDelegate;
    public _ISlotFaceEvents_PropertyChangedEventHandler m_PropertyChangedDelegate;
    public _ISlotFaceEvents_ConnectedEventHandler m_ConnectedDelegate;
    public _ISlotFaceEvents_DisconnectedEventHandler m_DisconnectedDelegate;
    public _ISlotFaceEvents_SynchronizedEventHandler m_SynchronizedDelegate;
    public _ISlotFaceEvents_FormatEventHandler m_FormatDelegate;
    public _ISlotFaceEvents_UpdateEventHandler m_UpdateDelegate;
    public _ISlotFaceEvents_ErrorEventHandler m_ErrorDelegate;
    public _ISlotFaceEvents_TableOpenedEventHandler m_TableOpenedDelegate;
    public _ISlotFaceEvents_TableClosedEventHandler m_TableClosedDelegate;
    public _ISlotFaceEvents_TablePropertyChangedEventHandler m_TablePropertyChangedDelegate;
    public _ISlotFaceEvents_TableFormatEventHandler m_TableFormatDelegate;
    public _ISlotFaceEvents_ClearTableEventHandler m_ClearTableDelegate;
    public _ISlotFaceEvents_AddRowEventHandler m_AddRowDelegate;
    public _ISlotFaceEvents_UpdateRowEventHandler m_UpdateRowDelegate;
    public _ISlotFaceEvents_DeleteRowEventHandler m_DeleteRowDelegate;
    public _ISlotFaceEvents_ReplBeginEventHandler m_ReplBeginDelegate;
    public _ISlotFaceEvents_ReplEndEventHandler m_ReplEndDelegate;
    public _ISlotFaceEvents_TableErrorEventHandler m_TableErrorDelegate;
    public int m_dwCookie;

    /// <summary>
    /// A null delegate means nobody handles the event, and the call returns without doing anything.
    /// The same guard protects every method below.
    /// </summary>
    public void Ping(int nWindowHandle,int nMsg)
    {
        if (m_PingDelegate != null) m_PingDelegate.Invoke(nWindowHandle,nMsg);
    }

    public void Opened(int nWindowHandle,int nMsg)
    {
        if (m_OpenedDelegate != null) m_OpenedDelegate.Invoke(nWindowHandle,nMsg);
    }

    public void Closed(int nWindowHandle,int nMsg)
    {
        if (m_ClosedDelegate != null) m_ClosedDelegate.Invoke(nWindowHandle,nMsg);
    }

    /// <summary>
    /// pValue is the managed form of a VARIANT, so its runtime type depends on what the component
    /// sent; handlers must check it before casting.
    /// </summary>
    public void PropertyChanged(int nWindowHandle,int nMsg,string bstrProperty,object pValue)
    {
        if (m_PropertyChangedDelegate != null) m_PropertyChangedDelegate.Invoke(nWindowHandle,nMsg,bstrProperty,pValue);
    }

    /// <summary>
    /// nSlotType and bstrServer are passed on as received, with no check on their values;
    /// Disconnected does the same.
    /// </summary>
    public void Connected(int nWindowHandle,int nMsg,int nSlotType,string bstrServer)
    {
        if (m_ConnectedDelegate != null) m_ConnectedDelegate.Invoke(nWindowHandle,nMsg,nSlotType,bstrServer);
    }

    public void Disconnected(int nWindowHandle,int nMsg,int nSlotType,string bstrServer)
    {
        if (m_DisconnectedDelegate != null) m_DisconnectedDelegate.Invoke(nWindowHandle,nMsg,nSlotType,bstrServer);
    }

    public void Synchronized(int nWindowHandle,int nMsg)
    {
        if (m_SynchronizedDelegate != null) m_SynchronizedDelegate.Invoke(nWindowHandle,nMsg);
    }

    /// <summary>
    /// pTable is handed to the delegate untouched, as is the pTable of Update.
    /// </summary>
    public void Format(int nWindowHandle,int nMsg,object pTable)
    {
        if (m_FormatDelegate != null) m_FormatDelegate.Invoke(nWindowHandle,nMsg,pTable);
    }

    public void Update(int nWindowHandle,int nMsg,object pTable)
    {
        if (m_UpdateDelegate != null) m_UpdateDelegate.Invoke(nWindowHandle,nMsg,pTable);
    }

    /// <summary>
    /// The helper neither interprets nStatus nor throws on it. Any reaction to an error is up to
    /// the delegate.
    /// </summary>
    public void Error(int nWindowHandle,int nMsg,int nStatus,string bstrMessage)
    {
        if (m_ErrorDelegate != null) m_ErrorDelegate.Invoke(nWindowHandle,nMsg,nStatus,bstrMessage);
    }

    public void TableOpened(int nWindowHandle,int nMsg,int nTableID)
    {
        if (m_TableOpenedDelegate != null) m_TableOpenedDelegate.Invoke(nWindowHandle,nMsg,nTableID);
    }

    public void TableClosed(int nWindowHandle,int nMsg,int nTableID)
    {
        if (m_TableClosedDelegate != null) m_TableClosedDelegate.Invoke(nWindowHandle,nMsg,nTableID);
    }

    public void TablePropertyChanged(int nWindowHandle,int nMsg,int nTableID,string bstrProperty,object pValue)
    {
        if (m_TablePropertyChangedDelegate != null) m_TablePropertyChangedDelegate.Invoke(nWindowHandle,nMsg,nTableID,bstrProperty,pValue);
    }

    /// <summary>
    /// Carries two VARIANT-derived objects, pFields and pTable, both passed on unchanged.
    /// </summary>
    public void TableFormat(int nWindowHandle,int nMsg,int nTableID,object pFields,object pTable)
    {
        if (m_TableFormatDelegate != null) m_TableFormatDelegate.Invoke(nWindowHandle,nMsg,nTableID,pFields,pTable);
    }

    public void ClearTable(int nWindowHandle,int nMsg,int nTableID)
    {
        if (m_ClearTableDelegate != null) m_ClearTableDelegate.Invoke(nWindowHandle,nMsg,nTableID);
    }

    /// <summary>
    /// nPosition is not range-checked here, so handlers must validate it against their own row
    /// store. UpdateRow and DeleteRow pass it the same way.
    /// </summary>
    public void AddRow(int nWindowHandle,int nMsg,int nTableID,int nPosition,object pRow)
    {
        if (m_AddRowDelegate != null) m_AddRowDelegate.Invoke(nWindowHandle,nMsg,nTableID,nPosition,pRow);
    }

    public void UpdateRow(int nWindowHandle,int nMsg,int nTableID,int nPosition,object pRow)
    {
        if (m_UpdateRowDelegate != null) m_UpdateRowDelegate.Invoke(nWindowHandle,nMsg,nTableID,nPosition,pRow);
    }

    /// <summary>
    /// Unlike AddRow and UpdateRow, no row object comes with a delete; only the table ID and
    /// position identify the row.
    /// </summary>
    public void DeleteRow(int nWindowHandle,int nMsg,int nTableID,int nPosition)
    {
        if (m_DeleteRowDelegate != null) m_DeleteRowDelegate.Invoke(nWindowHandle,nMsg,nTableID,nPosition);
    }

    /// <summary>
    /// ReplBegin and ReplEnd carry only the table ID. Any pairing of the two has to be tracked by
    /// the handlers.
    /// </summary>
    public void ReplBegin(int nWindowHandle,int nMsg,int nTableID)
    {
        if (m_ReplBeginDelegate != null) m_ReplBeginDelegate.Invoke(nWindowHandle,nMsg,nTableID);
    }

    public void ReplEnd(int nWindowHandle,int nMsg,int nTableID)
    {
        if (m_ReplEndDelegate != null) m_ReplEndDelegate.Invoke(nWindowHandle,nMsg,nTableID);
    }

    /// <summary>
    /// Same shape as Error plus the table ID, so handlers can tell which table failed.
    /// </summary>
    public void TableError(int nWindowHandle,int nMsg,int nTableID,int nStatus,string bstrMessage)
    {
        if (m_TableErrorDelegate != null) m_TableErrorDelegate.Invoke(nWindowHandle,nMsg,nTableID,nStatus,bstrMessage);
    }

    /// <summary>
    /// Every delegate starts null, so until a field is assigned its callback is a no-op. The
    /// explicit assignments match the defaults the fields would have anyway.
    /// </summary>
    internal _ISlotFaceEvents_SinkHelper()
    {
        m_dwCookie = 0;
        m_PingDelegate = null;
        m_OpenedDelegate = null;
        m_ClosedDelegate = null;
        m_PropertyChangedDelegate = null;
        m_ConnectedDelegate = null;
        m_DisconnectedDelegate = null;
        m_SynchronizedDelegate = null;
        m_FormatDelegate = null;
        m_UpdateDelegate = null;
        m_ErrorDelegate = null;
        m_TableOpenedDelegate = null;
        m_TableClosedDelegate = null;
        m_TablePropertyChangedDelegate = null;
        m_TableFormatDelegate = null;
        m_ClearTableDelegate = null;
        m_AddRowDelegate = null;
        m_UpdateRowDelegate = null;
        m_DeleteRowDelegate = null;
        m_ReplBeginDelegate = null;
        m_ReplEndDelegate = null;
        m_TableErrorDelegate = null;
    }
    }

    /// <summary>
    /// Outgoing interface of SlotBox, with the IID that _ISlotBoxEvents_EventProvider.Init looks
    /// up. Its sink helper implements no methods, so it declares none.
    /// </summary>
    [ComImport, Guid("65B8237F-F7B8-4BEB-BF3A-65F0953779CC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _ISlotBoxEvents
    {
    }

    /// <summary>
    /// The .NET event side of _ISlotBoxEvents; it has no events.
    /// </summary>
    [ComEventInterface(typeof(_ISlotBoxEvents), typeof(_ISlotBoxEvents_EventProvider))]
    public interface _ISlotBoxEvents_Event
    {
    }

    /// <summary>
    /// Outgoing interface of SlotFace, with the IID that _ISlotFaceEvents_EventProvider.Init looks
    /// up. The component calls its methods on every advised sink through IDispatch; the DispIds
    /// number them from 1 in the order of the sink helper's methods.
    /// </summary>
    [ComImport, Guid("34E291F8-4872-4334-94A5-F88B04D6177B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _ISlotFaceEvents
    {
        /// <summary>
        /// The component dispatches by these numbers, not by method name. Renumbering or reordering
        /// them would route its calls to the wrong method.
        /// </summary>
        [DispId(1)]
        void Ping([In] int nWindowHandle, [In] int nMsg);
        [DispId(2)]
        void Opened([In] int nWindowHandle, [In] int nMsg);
        [DispId(3)]
        void Closed([In] int nWindowHandle, [In] int nMsg);
        /// <summary>
        /// UnmanagedType.BStr marshals a COM BSTR to a string. UnmanagedType.Struct marshals a
        /// VARIANT to object, so pValue's runtime type follows the variant type sent.
        /// </summary>
        [DispId(4)]
        void PropertyChanged([In] int nWindowHandle, [In] int nMsg, [In, MarshalAs(UnmanagedType.BStr)] string bstrProperty, [In, MarshalAs(UnmanagedType.Struct)] object pValue);
        [DispId(5)]
        void Connected([In] int nWindowHandle, [In] int nMsg, [In] int nSlotType, [In, MarshalAs(UnmanagedType.BStr)] string bstrServer);
        [DispId(6)]
        void Disconnected([In] int nWindowHandle, [In] int nMsg, [In] int nSlotType, [In, MarshalAs(UnmanagedType.BStr)] string bstrServer);
        [DispId(7)]
        void Synchronized([In] int nWindowHandle, [In] int nMsg);
        /// <summary>
        /// pTable arrives as a VARIANT too; this declaration puts no constraint on its content.
        /// </summary>
        [DispId(8)]
        void Format([In] int nWindowHandle, [In] int nMsg, [In, MarshalAs(UnmanagedType.Struct)] object pTable);
        [DispId(9)]
        void Update([In] int nWindowHandle, [In] int nMsg, [In, MarshalAs(UnmanagedType.Struct)] object pTable);
        [DispId(10)]
        void Error([In] int nWindowHandle, [In] int nMsg, [In] int nStatus, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessage);
        [DispId(11)]
        void TableOpened([In] int nWindowHandle, [In] int nMsg, [In] int nTableID);
        [DispId(12)]
        void TableClosed([In] int nWindowHandle, [In] int nMsg, [In] int nTableID);
        [DispId(13)]
        void TablePropertyChanged([In] int nWindowHandle, [In] int nMsg, [In] int nTableID, [In, MarshalAs(UnmanagedType.BStr)] string bstrProperty, [In, MarshalAs(UnmanagedType.Struct)] object pValue);
        /// <summary>
        /// Two VARIANT parameters; each is marshalled on its own into an object.
        /// </summary>
        [DispId(14)]
        void TableFormat([In] int nWindowHandle, [In] int nMsg, [In] int nTableID, [In, MarshalAs(UnmanagedType.Struct)] object pFields, [In, MarshalAs(UnmanagedType.Struct)] object pTable);
        [DispId(15)]
        void ClearTable([In] int nWindowHandle, [In] int nMsg, [In] int nTableID);
        /// <summary>
        /// The row arrives as a VARIANT after the integer position. UpdateRow below shares this
        /// exact parameter list.
        /// </summary>
        [DispId(16)]
        void AddRow([In] int nWindowHandle, [In] int nMsg, [In] int nTableID, [In] int nPosition, [In, MarshalAs(UnmanagedType.Struct)] object pRow);
        [DispId(17)]
        void UpdateRow([In] int nWindowHandle, [In] int nMsg, [In] int nTableID, [In] int nPosition, [In, MarshalAs(UnmanagedType.Struct)] object pRow);
        [DispId(18)]
        void DeleteRow([In] int nWindowHandle, [In] int nMsg, [In] int nTableID, [In] int nPosition);
        [DispId(19)]
        void ReplBegin([In] int nWindowHandle, [In] int nMsg, [In] int nTableID);
        [DispId(20)]
        void ReplEnd([In] int nWindowHandle, [In] int nMsg, [In] int nTableID);
        /// <summary>
        /// Same parameters as Error with the table ID inserted before nStatus, which keeps the
        /// argument order stable for handlers.
        /// </summary>
        [DispId(21)]
        void TableError([In] int nWindowHandle, [In] int nMsg, [In] int nTableID, [In] int nStatus, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessage);
    }

    /// <summary>
    /// Each delegate mirrors its interface method parameter for parameter. That lets the sink
    /// helper pass arguments straight through with no conversion.
    /// </summary>
    public delegate void _ISlotFaceEvents_PingEventHandler(int nWindowHandle, int nMsg);
    public delegate void _ISlotFaceEvents_OpenedEventHandler(int nWindowHandle, int nMsg);
    public delegate void _ISlotFaceEvents_ClosedEventHandler(int nWindowHandle, int nMsg);
    /// <summary>
    /// The string and object here match the BStr and VARIANT parameters of PropertyChanged.
    /// </summary>
    public delegate void _ISlotFaceEvents_PropertyChangedEventHandler(int nWindowHandle, int nMsg, string bstrProperty, object pValue);
    public delegate void _ISlotFaceEvents_ConnectedEventHandler(int nWindowHandle, int nMsg, int nSlotType, string bstrServer);
    public delegate void _ISlotFaceEvents_DisconnectedEventHandler(int nWindowHandle, int nMsg, int nSlotType, string bstrServer);
    public delegate void _ISlotFaceEvents_SynchronizedEventHandler(int nWindowHandle, int nMsg);
    public delegate void _ISlotFaceEvents_FormatEventHandler(int nWindowHandle, int nMsg, object pTable);
    public delegate void _ISlotFaceEvents_UpdateEventHandler(int nWindowHandle, int nMsg, object pTable);
    public delegate void _ISlotFaceEvents_ErrorEventHandler(int nWindowHandle, int nMsg, int nStatus, string bstrMessage);
    public delegate void _ISlotFaceEvents_TableOpenedEventHandler(int nWindowHandle, int nMsg, int nTableID);
    public delegate void _ISlotFaceEvents_TableClosedEventHandler(int nWindowHandle, int nMsg, int nTableID);
    public delegate void _ISlotFaceEvents_TablePropertyChangedEventHandler(int nWindowHandle, int nMsg, int nTableID, string bstrProperty, object pValue);
    /// <summary>
    /// Takes both objects in the same order as the interface: pFields first, then pTable.
    /// </summary>
    public delegate void _ISlotFaceEvents_TableFormatEventHandler(int nWindowHandle, int nMsg, int nTableID, object pFields, object pTable);
    public delegate void _ISlotFaceEvents_ClearTableEventHandler(int nWindowHandle, int nMsg, int nTableID);
    public delegate void _ISlotFaceEvents_AddRowEventHandler(int nWindowHandle, int nMsg, int nTableID, int nPosition, object pRow);
    public delegate void _ISlotFaceEvents_UpdateRowEventHandler(int nWindowHandle, int nMsg, int nTableID, int nPosition, object pRow);
    public delegate void _ISlotFaceEvents_DeleteRowEventHandler(int nWindowHandle, int nMsg, int nTableID, int nPosition);
    public delegate void _ISlotFaceEvents_ReplBeginEventHandler(int nWindowHandle, int nMsg, int nTableID);
    public delegate void _ISlotFaceEvents_ReplEndEventHandler(int nWindowHandle, int nMsg, int nTableID);
    /// <summary>
    /// Last of the 21 delegates, one for each DispId from 1 to 21.
    /// </summary>
    public delegate void _ISlotFaceEvents_TableErrorEventHandler(int nWindowHandle, int nMsg, int nTableID, int nStatus, string bstrMessage);

    /// <summary>
    /// The .NET event side of _ISlotFaceEvents: one add_ and remove_ pair per event, as
    /// _ISlotFaceEvents_EventProvider implements them.
    /// </summary>
    [ComEventInterface(typeof(_ISlotFaceEvents), typeof(_ISlotFaceEvents_EventProvider))]
    public interface _ISlotFaceEvents_Event
    {
        /// <summary>
        /// Pairs appear in the same order as the DispIds. Each add_ attaches a handler of the
        /// event's delegate type, and its remove_ partner detaches one.
        /// </summary>
        void add_Ping(_ISlotFaceEvents_PingEventHandler eventHandler);
        void remove_Ping(_ISlotFaceEvents_PingEventHandler eventHandler);
        void add_Opened(_ISlotFaceEvents_OpenedEventHandler eventHandler);
        void remove_Opened(_ISlotFaceEvents_OpenedEventHandler eventHandler);
        void add_Closed(_ISlotFaceEvents_ClosedEventHandler eventHandler);
        void remove_Closed(_ISlotFaceEvents_ClosedEventHandler eventHandler);
        void add_PropertyChanged(_ISlotFaceEvents_PropertyChangedEventHandler eventHandler);
        void remove_PropertyChanged(_ISlotFaceEvents_PropertyChangedEventHandler eventHandler);
        void add_Connected(_ISlotFaceEvents_ConnectedEventHandler eventHandler);
        void remove_Connected(_ISlotFaceEvents_ConnectedEventHandler eventHandler);
        void add_Disconnected(_ISlotFaceEvents_DisconnectedEventHandler eventHandler);
        void remove_Disconnected(_ISlotFaceEvents_DisconnectedEventHandler eventHandler);
        void add_Synchronized(_ISlotFaceEvents_SynchronizedEventHandler eventHandler);
        void remove_Synchronized(_ISlotFaceEvents_SynchronizedEventHandler eventHandler);
        void add_Format(_ISlotFaceEvents_FormatEventHandler eventHandler);
        void remove_Format(_ISlotFaceEvents_FormatEventHandler eventHandler);
        void add_Update(_ISlotFaceEvents_UpdateEventHandler eventHandler);
        void remove_Update(_ISlotFaceEvents_UpdateEventHandler eventHandler);
        void add_Error(_ISlotFaceEvents_ErrorEventHandler eventHandler);
        void remove_Error(_ISlotFaceEvents_ErrorEventHandler eventHandler);
        /// <summary>
        /// The table-level pairs start here, matching DispIds 11 to 21. Their handlers all receive
        /// nTableID after the window handle and message.
        /// </summary>
        void add_TableOpened(_ISlotFaceEvents_TableOpenedEventHandler eventHandler);
        void remove_TableOpened(_ISlotFaceEvents_TableOpenedEventHandler eventHandler);
        void add_TableClosed(_ISlotFaceEvents_TableClosedEventHandler eventHandler);
        void remove_TableClosed(_ISlotFaceEvents_TableClosedEventHandler eventHandler);
        void add_TablePropertyChanged(_ISlotFaceEvents_TablePropertyChangedEventHandler eventHandler);
        void remove_TablePropertyChanged(_ISlotFaceEvents_TablePropertyChangedEventHandler eventHandler);
        void add_TableFormat(_ISlotFaceEvents_TableFormatEventHandler eventHandler);
        void remove_TableFormat(_ISlotFaceEvents_TableFormatEventHandler eventHandler);
        void add_ClearTable(_ISlotFaceEvents_ClearTableEventHandler eventHandler);
        void remove_ClearTable(_ISlotFaceEvents_ClearTableEventHandler eventHandler);
        void add_AddRow(_ISlotFaceEvents_AddRowEventHandler eventHandler);
        void remove_AddRow(_ISlotFaceEvents_AddRowEventHandler eventHandler);
        void add_UpdateRow(_ISlotFaceEvents_UpdateRowEventHandler eventHandler);
        void remove_UpdateRow(_ISlotFaceEvents_UpdateRowEventHandler eventHandler);
        void add_DeleteRow(_ISlotFaceEvents_DeleteRowEventHandler eventHandler);
        void remove_DeleteRow(_ISlotFaceEvents_DeleteRowEventHandler eventHandler);
        void add_ReplBegin(_ISlotFaceEvents_ReplBeginEventHandler eventHandler);
        void remove_ReplBegin(_ISlotFaceEvents_ReplBeginEventHandler eventHandler);
        void add_ReplEnd(_ISlotFaceEvents_ReplEndEventHandler eventHandler);
        void remove_ReplEnd(_ISlotFaceEvents_ReplEndEventHandler eventHandler);
        /// <summary>
        /// The final pair, for TableError, DispId 21.
        /// </summary>
        void add_TableError(_ISlotFaceEvents_TableErrorEventHandler eventHandler);
        void remove_TableError(_ISlotFaceEvents_TableErrorEventHandler eventHandler);
    }
}
