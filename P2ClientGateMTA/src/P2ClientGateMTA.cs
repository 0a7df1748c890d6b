/*
 * Turns COM connection-point events into .NET delegate calls, and declares a COM-imported
 * application class whose members are carried out by a COM object. Each event provider keeps the
 * source object's IConnectionPointContainer and looks up one connection point on the first
 * subscription. For every handler added, it creates a new sink helper, advises it to that
 * connection point, and records the sink together with its cookie. The COM source then calls
 * interface methods on each advised sink, and each sink forwards only to the delegate it was
 * given. Removing a handler unadvises its sink by cookie, and removing the last sink releases the
 * connection point so the next add looks it up again.
 */
namespace P2ClientGateMTA {
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;

/// <summary>
/// Sink object that the COM event source calls back into. One instance is created per added
/// handler, and it implements the event interface so it can be passed to Advise.
/// </summary>
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
public sealed class IP2ConnectionEvent_SinkHelper : IP2ConnectionEvent
{
    /// <summary>
    /// Cookie returned by Advise for this sink. remove_ConnectionStatusChanged passes it to
    /// Unadvise to detach exactly this sink, and it stays 0 until Advise returns.
    /// </summary>
    public int m_dwCookie;
    /// <summary>
    /// Handler this sink forwards to, and the value remove compares with Equals. It is set only
    /// after Advise returns, so a callback can arrive while it is still null.
    /// </summary>
    public IP2ConnectionEvent_ConnectionStatusChangedEventHandler m_ConnectionStatusChangedDelegate;

    /// <summary>
    /// Called by the COM source on each status change; passes the connection and the new status
    /// unchanged to the stored handler.
    /// </summary>
    public void ConnectionStatusChanged(CP2Connection connection, TConnectionStatus newStatus)
    {
        // Skips the call when no handler is set yet, which covers a callback that arrives between
        // Advise and the assignment of the delegate.
        if (m_ConnectionStatusChangedDelegate != null)
        {
            m_ConnectionStatusChangedDelegate(connection, newStatus);
        }
    }

    /// <summary>
    /// Internal, so only code in this assembly, such as the event provider, creates sinks. Both
    /// fields stay empty until the add method fills them.
    /// </summary>
    internal IP2ConnectionEvent_SinkHelper()
    {
        m_dwCookie = 0;
        m_ConnectionStatusChangedDelegate = null;
    }
}

internal sealed partial class IP2ConnectionEvent_EventProvider: IP2ConnectionEvent_Event, IDisposable
{
    /// <summary>
    /// Event source cast to IConnectionPointContainer in the constructor. Init queries it for the
    /// connection point each time the provider goes from zero subscribers to one.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// Sinks currently advised, in subscription order. It is null before the first add and again
    /// after the last remove, which is why remove checks it for null first.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Connection point found in Init. A null value means no sink is advised, and add uses that
    /// null to decide to call Init.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Sets up subscription state on demand: finds the connection point for the interface GUID and
    /// starts an empty sink list. Only add calls it, while holding the provider lock and when
    /// m_ConnectionPoint is null.
    /// </summary>
    private void Init()
    {
        System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
        // Interface identifier of the outgoing event interface; FindConnectionPoint matches it
        // against the interfaces the source exposes.
        System.Guid tmpGuid = (new System.Guid(0x4EF00151, 0x3499, 0x46D3, 0xBC, 0x33, 0x9A, 0x17, 0x63, 0x82, 0x7D, 0x89));
        // The ref and out parameters follow the COM signature. The result goes into a local first
        // and is then stored in the field.
        m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tempConnectionPoint);
        m_ConnectionPoint = tempConnectionPoint;
        // A new list is created here because the last remove sets the previous list to null.
        m_aEventSinkHelpers = new System.Collections.ArrayList();
    }

    /// <summary>
    /// Each call creates and advises a separate sink, even when the same handler was added before,
    /// so adding a handler twice makes it run twice per status change.
    /// </summary>
    public void add_ConnectionStatusChanged(IP2ConnectionEvent_ConnectionStatusChangedEventHandler handler)
    {
        // Locks on the provider instance so concurrent add and remove calls see the connection
        // point and sink list in a consistent state.
        lock (this)
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }
            IP2ConnectionEvent_SinkHelper tmpSinkHelper = new IP2ConnectionEvent_SinkHelper();
            int tmpCookie = 0;
            // Advise runs before the sink is stored. If it throws, the sink never enters the list,
            // and the only lasting change is a possible Init.
            m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
            // The cookie is kept on the sink so remove can later unadvise this specific
            // subscription.
            tmpSinkHelper.m_dwCookie = tmpCookie;
            tmpSinkHelper.m_ConnectionStatusChangedDelegate = handler;
            // The list is the only record of advised sinks; remove cannot unadvise a sink that is
            // not in it.
            m_aEventSinkHelpers.Add(tmpSinkHelper);
        }
    }
    /// <summary>
    /// Scans sinks in subscription order and detaches only the first whose delegate equals the
    /// handler, so one call undoes one matching add. A handler that was never added, or a call made
    /// while no sinks exist, changes nothing.
    /// </summary>
    public void remove_ConnectionStatusChanged(IP2ConnectionEvent_ConnectionStatusChangedEventHandler handler)
    {
        lock (this)
        {
            if (m_aEventSinkHelpers != null)
            {
                // The count is read before removal, so it includes the sink being removed. A value
                // of 1 therefore means the list is now empty.
                int tmpSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < tmpSinkCount; index++)
                {
                    IP2ConnectionEvent_SinkHelper tmpSinkHelper = ((IP2ConnectionEvent_SinkHelper)(m_aEventSinkHelpers[index]));
                    // Delegate Equals compares target and method, so a new delegate built from the
                    // same object and method matches the one stored at add time.
                    if ((tmpSinkHelper.m_ConnectionStatusChangedDelegate != null) && tmpSinkHelper.m_ConnectionStatusChangedDelegate.Equals(handler))
                    {
                        // The sink leaves the list before Unadvise runs. The loop breaks right
                        // after, so the indices shifted by RemoveAt are never visited.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        // Example: with two sinks, removing one sees a count of 2 and keeps the
                        // connection point. Removing the remaining sink later sees 1 and tears
                        // everything down.
                        if (tmpSinkCount == 1)
                        {
                            // Drops the runtime callable wrapper's reference to the connection
                            // point; the next add gets a new one through Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            // Setting both fields to null returns the provider to its starting
                            // state: add will call Init again, and remove ignores calls until
                            // then.
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Stores the event source. The cast throws InvalidCastException if the object does not
    /// implement IConnectionPointContainer, and no connection point is looked up until the first
    /// add.
    /// </summary>
    public IP2ConnectionEvent_EventProvider(object pContainer)
    {
        m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
    }

    /// <summary>
    /// Hands sink cleanup to ReleaseSinks, then tells the garbage collector not to call a finalizer
    /// for this object.
    /// </summary>
    public void Dispose()
    {
        ReleaseSinks();
        System.GC.SuppressFinalize(this);
    }
}

/// <summary>
/// Sink for the data stream event interface. As with the connection sink, one is created per added
/// handler, but it has nine delegate fields and the add method fills only one of them.
/// </summary>
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
public sealed class IP2DataStreamEvents_SinkHelper : IP2DataStreamEvents
{
    /// <summary>
    /// Cookie from Advise for this sink, passed to Unadvise by whichever remove method matches it.
    /// </summary>
    public int m_dwCookie;
    /// <summary>
    /// Each sink has exactly one of these nine delegate fields set, by the add method that created
    /// it; the other eight stay null.
    /// </summary>
    public IP2DataStreamEvents_StreamStateChangedEventHandler m_StreamStateChangedDelegate;
    public IP2DataStreamEvents_StreamDataInsertedEventHandler m_StreamDataInsertedDelegate;
    public IP2DataStreamEvents_StreamDataUpdatedEventHandler m_StreamDataUpdatedDelegate;
    public IP2DataStreamEvents_StreamDataDeletedEventHandler m_StreamDataDeletedDelegate;
    public IP2DataStreamEvents_StreamDatumDeletedEventHandler m_StreamDatumDeletedDelegate;
    public IP2DataStreamEvents_StreamDBWillBeDeletedEventHandler m_StreamDBWillBeDeletedDelegate;
    public IP2DataStreamEvents_StreamLifeNumChangedEventHandler m_StreamLifeNumChangedDelegate;
    public IP2DataStreamEvents_StreamDataBeginEventHandler m_StreamDataBeginDelegate;
    public IP2DataStreamEvents_StreamDataEndEventHandler m_StreamDataEndDelegate;

    /// <summary>
    /// Every advised sink receives every callback, so each method checks its own delegate and does
    /// nothing on sinks made for other events.
    /// </summary>
    public void StreamStateChanged(CP2DataStream stream, TDataStreamState newState)
    {
        if (m_StreamStateChangedDelegate != null)
        {
            m_StreamStateChangedDelegate(stream, newState);
        }
    }

    /// <summary>
    /// Passes on the stream, the table name and the inserted record as received.
    /// </summary>
    public void StreamDataInserted(CP2DataStream stream, string tableName, CP2Record record)
    {
        if (m_StreamDataInsertedDelegate != null)
        {
            m_StreamDataInsertedDelegate(stream, tableName, record);
        }
    }

    /// <summary>
    /// Passes the table name, the long id and the record through exactly as the source supplied
    /// them.
    /// </summary>
    public void StreamDataUpdated(CP2DataStream stream, string tableName, long id, CP2Record record)
    {
        if (m_StreamDataUpdatedDelegate != null)
        {
            m_StreamDataUpdatedDelegate(stream, tableName, id, record);
        }
    }

    /// <summary>
    /// Takes the same arguments as StreamDataUpdated and forwards them to the deletion handler.
    /// </summary>
    public void StreamDataDeleted(CP2DataStream stream, string tableName, long id, CP2Record record)
    {
        if (m_StreamDataDeletedDelegate != null)
        {
            m_StreamDataDeletedDelegate(stream, tableName, id, record);
        }
    }

    /// <summary>
    /// Carries a long revision rather than an id and record; forwarded unchanged.
    /// </summary>
    public void StreamDatumDeleted(CP2DataStream stream, string tableName, long revision)
    {
        if (m_StreamDatumDeletedDelegate != null)
        {
            m_StreamDatumDeletedDelegate(stream, tableName, revision);
        }
    }

    /// <summary>
    /// Takes only the stream and forwards it to its own handler.
    /// </summary>
    public void StreamDBWillBeDeleted(CP2DataStream stream)
    {
        if (m_StreamDBWillBeDeletedDelegate != null)
        {
            m_StreamDBWillBeDeletedDelegate(stream);
        }
    }

    /// <summary>
    /// Forwards the int lifeNum as received, with no range check.
    /// </summary>
    public void StreamLifeNumChanged(CP2DataStream stream, int lifeNum)
    {
        if (m_StreamLifeNumChangedDelegate != null)
        {
            m_StreamLifeNumChangedDelegate(stream, lifeNum);
        }
    }

    /// <summary>
    /// Forwards only the stream; it has a separate delegate from StreamDataEnd.
    /// </summary>
    public void StreamDataBegin(CP2DataStream stream)
    {
        if (m_StreamDataBeginDelegate != null)
        {
            m_StreamDataBeginDelegate(stream);
        }
    }

    /// <summary>
    /// Forwards only the stream to the end handler; if no handler is set for this sink, the call
    /// does nothing.
    /// </summary>
    public void StreamDataEnd(CP2DataStream stream)
    {
        if (m_StreamDataEndDelegate != null)
        {
            m_StreamDataEndDelegate(stream);
        }
    }

    /// <summary>
    /// Starts with a zero cookie and all nine delegates null. The add method that creates the sink
    /// sets the cookie and one delegate.
    /// </summary>
    internal IP2DataStreamEvents_SinkHelper()
    {
        m_dwCookie = 0;
        m_StreamStateChangedDelegate = null;
        m_StreamDataInsertedDelegate = null;
        m_StreamDataUpdatedDelegate = null;
        m_StreamDataDeletedDelegate = null;
        m_StreamDatumDeletedDelegate = null;
        m_StreamDBWillBeDeletedDelegate = null;
        m_StreamLifeNumChangedDelegate = null;
        m_StreamDataBeginDelegate = null;
        m_StreamDataEndDelegate = null;
    }
}

internal sealed partial class IP2DataStreamEvents_EventProvider: IP2DataStreamEvents_Event, IDisposable
{
    /// <summary>
    /// Event source queried by Init for the single data stream connection point.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// One list holds sinks for all nine events. The count that decides teardown therefore covers
    /// subscriptions to every event together, not one event alone.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// A single connection point is shared by all nine events and released only when the last sink
    /// of any kind is removed.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Same on-demand setup as the connection provider, but for the data stream event interface.
    /// </summary>
    private void Init()
    {
        System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
        // Identifier of the data stream event interface; all nine add methods go through the
        // connection point found for it.
        System.Guid tmpGuid = (new System.Guid(0x7F23A734, 0x2F90, 0x4DC6, 0x90, 0x07, 0xE5, 0xDC, 0x27, 0xFD, 0xC6, 0x13));
        m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tempConnectionPoint);
        m_ConnectionPoint = tempConnectionPoint;
        m_aEventSinkHelpers = new System.Collections.ArrayList();
    }

    /// <summary>
    /// The nine add methods differ only in which delegate field they set on the new sink. They
    /// share the lock, the list and the connection point.
    /// </summary>
    public void add_StreamStateChanged(IP2DataStreamEvents_StreamStateChangedEventHandler handler)
    {
        // One lock covers all nine events, so subscribing to one event waits for a concurrent add
        // or remove on any other.
        lock (this)
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }
            IP2DataStreamEvents_SinkHelper tmpSinkHelper = new IP2DataStreamEvents_SinkHelper();
            int tmpCookie = 0;
            // Advise registers the sink for all nine callbacks; only the field set just below
            // decides which callback reaches a handler.
            m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
            tmpSinkHelper.m_dwCookie = tmpCookie;
            tmpSinkHelper.m_StreamStateChangedDelegate = handler;
            m_aEventSinkHelpers.Add(tmpSinkHelper);
        }
    }
    /// <summary>
    /// Matches only sinks whose state-changed delegate equals the handler. Sinks created for other
    /// events have that field null and are skipped.
    /// </summary>
    public void remove_StreamStateChanged(IP2DataStreamEvents_StreamStateChangedEventHandler handler)
    {
        lock (this)
        {
            if (m_aEventSinkHelpers != null)
            {
                int tmpSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < tmpSinkCount; index++)
                {
                    IP2DataStreamEvents_SinkHelper tmpSinkHelper = ((IP2DataStreamEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if ((tmpSinkHelper.m_StreamStateChangedDelegate != null) && tmpSinkHelper.m_StreamStateChangedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        // Example: with one state-changed sink and one inserted sink, removing the
                        // state-changed handler sees a count of 2, so the connection point stays
                        // for the inserted sink.
                        if (tmpSinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// If every earlier handler has been removed, this calls Init again, because the last remove
    /// set the connection point to null.
    /// </summary>
    public void add_StreamDataInserted(IP2DataStreamEvents_StreamDataInsertedEventHandler handler)
    {
        lock (this)
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }
            IP2DataStreamEvents_SinkHelper tmpSinkHelper = new IP2DataStreamEvents_SinkHelper();
            int tmpCookie = 0;
            m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
            tmpSinkHelper.m_dwCookie = tmpCookie;
            tmpSinkHelper.m_StreamDataInsertedDelegate = handler;
            m_aEventSinkHelpers.Add(tmpSinkHelper);
        }
    }
    /// <summary>
    /// A handler added to both StreamStateChanged and StreamDataInserted owns two sinks. Removing
    /// it from one event leaves the other sink advised, because each remove tests only its own
    /// delegate field.
    /// </summary>
    public void remove_StreamDataInserted(IP2DataStreamEvents_StreamDataInsertedEventHandler handler)
    {
        lock (this)
        {
            if (m_aEventSinkHelpers != null)
            {
                int tmpSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < tmpSinkCount; index++)
                {
                    IP2DataStreamEvents_SinkHelper tmpSinkHelper = ((IP2DataStreamEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if ((tmpSinkHelper.m_StreamDataInsertedDelegate != null) && tmpSinkHelper.m_StreamDataInsertedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        // The count includes sinks for all events, so this teardown happens only
                        // when the inserted sink was the very last subscription.
                        if (tmpSinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// The update handler receives the id alongside the record; subscription works exactly as for
    /// the other events.
    /// </summary>
    public void add_StreamDataUpdated(IP2DataStreamEvents_StreamDataUpdatedEventHandler handler)
    {
        lock (this)
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }
            IP2DataStreamEvents_SinkHelper tmpSinkHelper = new IP2DataStreamEvents_SinkHelper();
            int tmpCookie = 0;
            m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
            tmpSinkHelper.m_dwCookie = tmpCookie;
            tmpSinkHelper.m_StreamDataUpdatedDelegate = handler;
            m_aEventSinkHelpers.Add(tmpSinkHelper);
        }
    }
    /// <summary>
    /// Stops after the first match, so a handler added to this event several times needs one remove
    /// call per add.
    /// </summary>
    public void remove_StreamDataUpdated(IP2DataStreamEvents_StreamDataUpdatedEventHandler handler)
    {
        lock (this)
        {
            if (m_aEventSinkHelpers != null)
            {
                int tmpSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < tmpSinkCount; index++)
                {
                    IP2DataStreamEvents_SinkHelper tmpSinkHelper = ((IP2DataStreamEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if ((tmpSinkHelper.m_StreamDataUpdatedDelegate != null) && tmpSinkHelper.m_StreamDataUpdatedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (tmpSinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Subscribes a deletion handler with its own sink and cookie.
    /// </summary>
    public void add_StreamDataDeleted(IP2DataStreamEvents_StreamDataDeletedEventHandler handler)
    {
        lock (this)
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }
            IP2DataStreamEvents_SinkHelper tmpSinkHelper = new IP2DataStreamEvents_SinkHelper();
            int tmpCookie = 0;
            m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
            tmpSinkHelper.m_dwCookie = tmpCookie;
            tmpSinkHelper.m_StreamDataDeletedDelegate = handler;
            m_aEventSinkHelpers.Add(tmpSinkHelper);
        }
    }
    /// <summary>
    /// Unadvising uses the cookie stored on the matching sink, so other sinks carrying the same
    /// handler for other events stay advised.
    /// </summary>
    public void remove_StreamDataDeleted(IP2DataStreamEvents_StreamDataDeletedEventHandler handler)
    {
        lock (this)
        {
            if (m_aEventSinkHelpers != null)
            {
                int tmpSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < tmpSinkCount; index++)
                {
                    IP2DataStreamEvents_SinkHelper tmpSinkHelper = ((IP2DataStreamEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if ((tmpSinkHelper.m_StreamDataDeletedDelegate != null) && tmpSinkHelper.m_StreamDataDeletedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (tmpSinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Creates a sink whose only active callback is StreamDatumDeleted.
    /// </summary>
    public void add_StreamDatumDeleted(IP2DataStreamEvents_StreamDatumDeletedEventHandler handler)
    {
        lock (this)
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }
            IP2DataStreamEvents_SinkHelper tmpSinkHelper = new IP2DataStreamEvents_SinkHelper();
            int tmpCookie = 0;
            m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
            tmpSinkHelper.m_dwCookie = tmpCookie;
            tmpSinkHelper.m_StreamDatumDeletedDelegate = handler;
            m_aEventSinkHelpers.Add(tmpSinkHelper);
        }
    }
    /// <summary>
    /// A remove with no matching sink leaves the list and the connection point untouched.
    /// </summary>
    public void remove_StreamDatumDeleted(IP2DataStreamEvents_StreamDatumDeletedEventHandler handler)
    {
        lock (this)
        {
            if (m_aEventSinkHelpers != null)
            {
                int tmpSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < tmpSinkCount; index++)
                {
                    IP2DataStreamEvents_SinkHelper tmpSinkHelper = ((IP2DataStreamEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if ((tmpSinkHelper.m_StreamDatumDeletedDelegate != null) && tmpSinkHelper.m_StreamDatumDeletedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (tmpSinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Adds a handler for the notice that the stream database will be deleted; delivery goes
    /// through the shared connection point.
    /// </summary>
    public void add_StreamDBWillBeDeleted(IP2DataStreamEvents_StreamDBWillBeDeletedEventHandler handler)
    {
        lock (this)
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }
            IP2DataStreamEvents_SinkHelper tmpSinkHelper = new IP2DataStreamEvents_SinkHelper();
            int tmpCookie = 0;
            m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
            tmpSinkHelper.m_dwCookie = tmpCookie;
            tmpSinkHelper.m_StreamDBWillBeDeletedDelegate = handler;
            m_aEventSinkHelpers.Add(tmpSinkHelper);
        }
    }
    /// <summary>
    /// The list is null after the last removal, so this remove ignores calls made before any new
    /// add.
    /// </summary>
    public void remove_StreamDBWillBeDeleted(IP2DataStreamEvents_StreamDBWillBeDeletedEventHandler handler)
    {
        lock (this)
        {
            if (m_aEventSinkHelpers != null)
            {
                int tmpSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < tmpSinkCount; index++)
                {
                    IP2DataStreamEvents_SinkHelper tmpSinkHelper = ((IP2DataStreamEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if ((tmpSinkHelper.m_StreamDBWillBeDeletedDelegate != null) && tmpSinkHelper.m_StreamDBWillBeDeletedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (tmpSinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Registers a life number change handler on its own sink.
    /// </summary>
    public void add_StreamLifeNumChanged(IP2DataStreamEvents_StreamLifeNumChangedEventHandler handler)
    {
        lock (this)
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }
            IP2DataStreamEvents_SinkHelper tmpSinkHelper = new IP2DataStreamEvents_SinkHelper();
            int tmpCookie = 0;
            m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
            tmpSinkHelper.m_dwCookie = tmpCookie;
            tmpSinkHelper.m_StreamLifeNumChangedDelegate = handler;
            m_aEventSinkHelpers.Add(tmpSinkHelper);
        }
    }
    /// <summary>
    /// Matching uses Equals on the stored delegate, so passing a different delegate instance for
    /// the same method still works.
    /// </summary>
    public void remove_StreamLifeNumChanged(IP2DataStreamEvents_StreamLifeNumChangedEventHandler handler)
    {
        lock (this)
        {
            if (m_aEventSinkHelpers != null)
            {
                int tmpSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < tmpSinkCount; index++)
                {
                    IP2DataStreamEvents_SinkHelper tmpSinkHelper = ((IP2DataStreamEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if ((tmpSinkHelper.m_StreamLifeNumChangedDelegate != null) && tmpSinkHelper.m_StreamLifeNumChangedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (tmpSinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Registers the begin handler on its own sink, independent of any end handler.
    /// </summary>
    public void add_StreamDataBegin(IP2DataStreamEvents_StreamDataBeginEventHandler handler)
    {
        lock (this)
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }
            IP2DataStreamEvents_SinkHelper tmpSinkHelper = new IP2DataStreamEvents_SinkHelper();
            int tmpCookie = 0;
            m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
            tmpSinkHelper.m_dwCookie = tmpCookie;
            tmpSinkHelper.m_StreamDataBeginDelegate = handler;
            m_aEventSinkHelpers.Add(tmpSinkHelper);
        }
    }
    /// <summary>
    /// Removing the begin handler does not detach an end handler added with the same target.
    /// </summary>
    public void remove_StreamDataBegin(IP2DataStreamEvents_StreamDataBeginEventHandler handler)
    {
        lock (this)
        {
            if (m_aEventSinkHelpers != null)
            {
                int tmpSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < tmpSinkCount; index++)
                {
                    IP2DataStreamEvents_SinkHelper tmpSinkHelper = ((IP2DataStreamEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if ((tmpSinkHelper.m_StreamDataBeginDelegate != null) && tmpSinkHelper.m_StreamDataBeginDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (tmpSinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Registers the end handler with its own cookie.
    /// </summary>
    public void add_StreamDataEnd(IP2DataStreamEvents_StreamDataEndEventHandler handler)
    {
        lock (this)
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }
            IP2DataStreamEvents_SinkHelper tmpSinkHelper = new IP2DataStreamEvents_SinkHelper();
            int tmpCookie = 0;
            m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
            tmpSinkHelper.m_dwCookie = tmpCookie;
            tmpSinkHelper.m_StreamDataEndDelegate = handler;
            m_aEventSinkHelpers.Add(tmpSinkHelper);
        }
    }
    /// <summary>
    /// As with the other removals, the connection point is released here only if no sink for any
    /// event remains.
    /// </summary>
    public void remove_StreamDataEnd(IP2DataStreamEvents_StreamDataEndEventHandler handler)
    {
        lock (this)
        {
            if (m_aEventSinkHelpers != null)
            {
                int tmpSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < tmpSinkCount; index++)
                {
                    IP2DataStreamEvents_SinkHelper tmpSinkHelper = ((IP2DataStreamEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if ((tmpSinkHelper.m_StreamDataEndDelegate != null) && tmpSinkHelper.m_StreamDataEndDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (tmpSinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Keeps the source as a connection point container; the cast fails with InvalidCastException
    /// for an object without that interface.
    /// </summary>
    public IP2DataStreamEvents_EventProvider(object pContainer)
    {
        m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
    }

    /// <summary>
    /// Delegates remaining sink cleanup to ReleaseSinks, then suppresses finalization of this
    /// object.
    /// </summary>
    public void Dispose()
    {
        ReleaseSinks();
        System.GC.SuppressFinalize(this);
    }
}

/// <summary>
/// Class identifier of the COM class. Because the class is ComImport, creating it with new asks the
/// runtime to instantiate the COM object with this identifier.
/// </summary>
[Guid("D42CDADE-DA8E-4133-844B-7602659D4F12")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ClassInterface(ClassInterfaceType.None)]
[ComImport]
public class CP2ApplicationClass : IP2Application, CP2Application
{
    /// <summary>
    /// Members are extern with InternalCall and DispIds, so the runtime forwards each call to the
    /// COM object instead of running managed code. The file name string is marshaled as a BSTR.
    /// </summary>
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void StartUp([MarshalAs(UnmanagedType.BStr), In] string iniFileName);
    /// <summary>
    /// Takes no arguments and returns nothing; the work is done entirely by the COM object.
    /// </summary>
    [DispId(2)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void CleanUp();
    /// <summary>
    /// The returned interface pointer is marshaled as a COM interface and arrives as a runtime
    /// callable wrapper of the declared type.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(4)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern CP2Connection CreateP2Connection();
    [DispId(5)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern CP2BLMessage CreateP2BLMessage();
    [DispId(6)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern CP2BLMessageFactory CreateP2BLMessageFactory();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(7)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern CP2DataBuffer CreateP2DataBuffer();
    /// <summary>
    /// The returned data stream is the kind of object whose events
    /// IP2DataStreamEvents_EventProvider subscribes to through its connection point container.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(8)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern CP2DataStream CreateP2DataStream();
    [DispId(9)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern CP2TableSet CreateP2TableSet();
}
}
