namespace EvdeRia
{

using System;
    using System.Collections;
    using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// COM sees only the event interface, because no class interface is exposed. FHidden keeps the
    /// type out of type-library browsers. m_dwCookie starts at 0 in the constructor.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ISlotBoxEvents_SinkHelper : EvdeRia._ISlotBoxEvents 
    {
    /// <summary>
    /// Holds the cookie for this sink's connection. It stays 0 until a cookie is stored.
    /// </summary>
    public int m_dwCookie;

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
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Initialize the event proxy for the connection identified by IID__ISlotBoxEvents
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmp;
            // Interface ID of the connection point to look up. It must match the source's event
            // interface exactly, or no connection point is found.
            Guid tmpGuid = new Guid(0x65B8237F,0xF7B8,0x4BEB,0xBF,
                                                0x3A,0x65,0xF0,0x95,0x37,
                                                0x79,0xCC);
            // A failing HRESULT here surfaces as a COMException, so m_ConnectionPoint and the sink
            // list are not set.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tmp);
            m_ConnectionPoint = tmp;
            // The list starts empty and is only created here, after a connection point was found.
            m_aEventSinkHelpers = new ArrayList();
        }
   
        /// <summary>
        /// Runs the Finalize cleanup now, then SuppressFinalize stops the GC from running it a
        /// second time.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="tmpTarget">Connection point container of the event source</param>
        public _ISlotBoxEvents_EventProvider (Object tmpTarget)
        {
            // For a COM object this cast queries for IConnectionPointContainer. It throws
            // InvalidCastException when the target does not support it. Only the container is kept
            // here; the connection point itself is looked up in Init.
            m_ConnectionPointContainer = (IConnectionPointContainer)tmpTarget;
        }
    }

    /// <summary>
    /// Receives the source's event calls and forwards each one to its matching delegate field. A
    /// null field means the event is dropped.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ISlotFaceEvents_SinkHelper : EvdeRia._ISlotFaceEvents 
    {
    /// <summary>
    /// One delegate field per event. Each stays null until a handler is assigned.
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
    /// <summary>
    /// Cookie for this sink's connection; 0 is set in the constructor.
    /// </summary>
    public int m_dwCookie;

    /// <summary>
    /// With no handler the call returns normally, so the source sees success. An exception thrown
    /// by a handler crosses back to the COM caller as a failed HRESULT.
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
    /// pValue arrives as a marshaled VARIANT and may be null. It is passed on unchanged.
    /// </summary>
    public void PropertyChanged(int nWindowHandle,int nMsg,string bstrProperty,object pValue)
    {
        if (m_PropertyChangedDelegate != null) m_PropertyChangedDelegate.Invoke(nWindowHandle,nMsg,bstrProperty,pValue);
    }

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

    public void Format(int nWindowHandle,int nMsg,object pTable)
    {
        if (m_FormatDelegate != null) m_FormatDelegate.Invoke(nWindowHandle,nMsg,pTable);
    }

    public void Update(int nWindowHandle,int nMsg,object pTable)
    {
        if (m_UpdateDelegate != null) m_UpdateDelegate.Invoke(nWindowHandle,nMsg,pTable);
    }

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

    public void TableFormat(int nWindowHandle,int nMsg,int nTableID,object pFields,object pTable)
    {
        if (m_TableFormatDelegate != null) m_TableFormatDelegate.Invoke(nWindowHandle,nMsg,nTableID,pFields,pTable);
    }

    public void ClearTable(int nWindowHandle,int nMsg,int nTableID)
    {
        if (m_ClearTableDelegate != null) m_ClearTableDelegate.Invoke(nWindowHandle,nMsg,nTableID);
    }

    /// <summary>
    /// nPosition is forwarded without any range check.
    /// </summary>
    public void AddRow(int nWindowHandle,int nMsg,int nTableID,int nPosition,object pRow)
    {
        if (m_AddRowDelegate != null) m_AddRowDelegate.Invoke(nWindowHandle,nMsg,nTableID,nPosition,pRow);
    }

    public void UpdateRow(int nWindowHandle,int nMsg,int nTableID,int nPosition,object pRow)
    {
        if (m_UpdateRowDelegate != null) m_UpdateRowDelegate.Invoke(nWindowHandle,nMsg,nTableID,nPosition,pRow);
    }

    public void DeleteRow(int nWindowHandle,int nMsg,int nTableID,int nPosition)
    {
        if (m_DeleteRowDelegate != null) m_DeleteRowDelegate.Invoke(nWindowHandle,nMsg,nTableID,nPosition);
    }

    public void ReplBegin(int nWindowHandle,int nMsg,int nTableID)
    {
        if (m_ReplBeginDelegate != null) m_ReplBeginDelegate.Invoke(nWindowHandle,nMsg,nTableID);
    }

    public void ReplEnd(int nWindowHandle,int nMsg,int nTableID)
    {
        if (m_ReplEndDelegate != null) m_ReplEndDelegate.Invoke(nWindowHandle,nMsg,nTableID);
    }

    public void TableError(int nWindowHandle,int nMsg,int nTableID,int nStatus,string bstrMessage)
    {
        if (m_TableErrorDelegate != null) m_TableErrorDelegate.Invoke(nWindowHandle,nMsg,nTableID,nStatus,bstrMessage);
    }

    /// <summary>
    /// Internal, so sinks are created only inside this assembly. Every delegate starts null, so a
    /// new sink forwards nothing until handlers are set.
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
}
