using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ComStubs;
using P2ClientGateMTA;
using Xunit;

namespace P2ClientGateMTATests
{
    // The runtime's part when a caller adds a handler on a connection or a data stream: the provider
    // named by the _Event interface's [ComEventInterface], created over the object's connection
    // points. No COM object can be made here, so the events carry null for the connection or stream.
    public class P2EventProviderTests
    {
        private static TEvent Provider<TEvent>(ConnectionPointContainer container, Type source)
        {
            var attr = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(TEvent), typeof(ComEventInterfaceAttribute));
            Assert.Equal(source, attr.SourceInterface);
            return (TEvent)Activator.CreateInstance(attr.EventProvider, container);
        }

        [Fact]
        public void ConnectionStatusReachesEachHandlerUntilItIsRemoved()
        {
            var container = new ConnectionPointContainer(typeof(IP2ConnectionEvent));
            var events = Provider<IP2ConnectionEvent_Event>(container, typeof(IP2ConnectionEvent));
            var a = new List<TConnectionStatus>();
            var b = new List<TConnectionStatus>();
            IP2ConnectionEvent_ConnectionStatusChangedEventHandler onA = (conn, status) => { Assert.Null(conn); a.Add(status); };
            IP2ConnectionEvent_ConnectionStatusChangedEventHandler onB = (conn, status) => b.Add(status);
            // A handler added twice is two subscriptions: it hears each event twice and needs two removes.
            events.add_ConnectionStatusChanged(onA);
            events.add_ConnectionStatusChanged(onA);
            events.add_ConnectionStatusChanged(onB);

            container.Raise<IP2ConnectionEvent>(s => s.ConnectionStatusChanged(null, TConnectionStatus.Connected));
            Assert.Equal(new List<TConnectionStatus> { TConnectionStatus.Connected, TConnectionStatus.Connected }, a);
            Assert.Equal(new List<TConnectionStatus> { TConnectionStatus.Connected }, b);

            events.remove_ConnectionStatusChanged(onA);
            container.Raise<IP2ConnectionEvent>(s => s.ConnectionStatusChanged(null, TConnectionStatus.Disconnected));
            Assert.Equal(new List<TConnectionStatus> { TConnectionStatus.Connected, TConnectionStatus.Connected, TConnectionStatus.Disconnected }, a);

            events.remove_ConnectionStatusChanged(onA);
            container.Raise<IP2ConnectionEvent>(s => s.ConnectionStatusChanged(null, TConnectionStatus.Connected));
            Assert.Equal(3, a.Count);
            Assert.Equal(new List<TConnectionStatus> { TConnectionStatus.Connected, TConnectionStatus.Disconnected, TConnectionStatus.Connected }, b);
        }

        [Fact]
        public void StreamEventsReachTheirOwnHandlerUntilRemovedOrDisposed()
        {
            var container = new ConnectionPointContainer(typeof(IP2DataStreamEvents));
            var events = Provider<IP2DataStreamEvents_Event>(container, typeof(IP2DataStreamEvents));
            var updates = new List<object[]>();
            var states = new List<TDataStreamState>();
            IP2DataStreamEvents_StreamDataUpdatedEventHandler onUpdate = (stream, table, id, rec) => updates.Add(new object[] { stream, table, id, rec });
            IP2DataStreamEvents_StreamStateChangedEventHandler onState = (stream, state) => states.Add(state);
            events.add_StreamDataUpdated(onUpdate);
            events.add_StreamStateChanged(onState);

            container.Raise<IP2DataStreamEvents>(s => s.StreamDataUpdated(null, "orders", 42L, null));
            Assert.Equal(new object[] { null, "orders", 42L, null }, Assert.Single(updates));
            Assert.Empty(states);

            container.Raise<IP2DataStreamEvents>(s => s.StreamStateChanged(null, TDataStreamState.Opened));
            Assert.Equal(new List<TDataStreamState> { TDataStreamState.Opened }, states);
            Assert.Single(updates);

            events.remove_StreamDataUpdated(onUpdate);
            container.Raise<IP2DataStreamEvents>(s => s.StreamDataUpdated(null, "orders", 43L, null));
            container.Raise<IP2DataStreamEvents>(s => s.StreamStateChanged(null, TDataStreamState.Closed));
            Assert.Single(updates);
            Assert.Equal(new List<TDataStreamState> { TDataStreamState.Opened, TDataStreamState.Closed }, states);

            // Dispose (as the runtime calls it when the stream's wrapper is released) unadvises the
            // remaining sinks; the release of this managed connection point must not escape it.
            ((IDisposable)events).Dispose();
            container.Raise<IP2DataStreamEvents>(s => s.StreamStateChanged(null, TDataStreamState.Opened));
            Assert.Equal(2, states.Count);
        }
    }
}
