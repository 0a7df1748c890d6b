namespace P2ClientGateMTA {

internal sealed partial class IP2ConnectionEvent_EventProvider
{
    /// <summary>
    /// Unadvises every helper still in the list and releases the connection point. Dispose and the
    /// finalizer both run it, so any failure is swallowed: the source may already be gone, and
    /// ReleaseComObject rejects a connection point that is not a COM object.
    /// </summary>
    private void ReleaseSinks()
    {
        lock (this)
        {
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int tmpSinkCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < tmpSinkCount; index++)
                    {
                        IP2ConnectionEvent_SinkHelper tmpSinkHelper = ((IP2ConnectionEvent_SinkHelper)(m_aEventSinkHelpers[index]));
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
        }
    }

    ~IP2ConnectionEvent_EventProvider()
    {
        ReleaseSinks();
    }
}

internal sealed partial class IP2DataStreamEvents_EventProvider
{
    /// <summary>
    /// Unadvises every helper still in the list and releases the connection point. Dispose and the
    /// finalizer both run it, so any failure is swallowed: the source may already be gone, and
    /// ReleaseComObject rejects a connection point that is not a COM object.
    /// </summary>
    private void ReleaseSinks()
    {
        lock (this)
        {
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int tmpSinkCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < tmpSinkCount; index++)
                    {
                        IP2DataStreamEvents_SinkHelper tmpSinkHelper = ((IP2DataStreamEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
        }
    }

    ~IP2DataStreamEvents_EventProvider()
    {
        ReleaseSinks();
    }
}
}
