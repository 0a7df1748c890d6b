namespace EvdeRia
{
    // The finalize cleanup of the partial event providers: each finalizer unadvises every sink
    // helper still in the list and releases the connection point. Dispose runs the same finalizer
    // at once and then suppresses the second run by the garbage collector. The cleanup catches
    // every exception: on the finalizer thread one that escapes ends the process, and
    // Marshal.ReleaseComObject throws ArgumentException for a connection point that is not a COM
    // object.

    internal sealed partial class _ISlotFaceEvents_EventProvider
    {
        ~_ISlotFaceEvents_EventProvider()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_ISlotFaceEvents_SinkHelper obj in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _ISlotBoxEvents_EventProvider
    {
        ~_ISlotBoxEvents_EventProvider()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_ISlotBoxEvents_SinkHelper obj in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _ISlotTableEvents_EventProvider
    {
        ~_ISlotTableEvents_EventProvider()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_ISlotTableEvents_SinkHelper obj in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _ISlotEvents_EventProvider
    {
        ~_ISlotEvents_EventProvider()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_ISlotEvents_SinkHelper obj in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
