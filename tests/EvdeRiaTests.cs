/*
 * Checks that each EvdeRia event provider named by an _Event interface delivers a raised
 * source-interface call only to the handler added for that event. It also checks that delivery
 * stops once that handler is removed and that no handler hears anything after the provider is
 * disposed. Every test builds its provider through Provider, which pairs it with a
 * ConnectionPointContainer stub. Raising on that container stands in for the component firing an
 * event, and lists record what each handler receives.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ComStubs;
using EvdeRia;
using Xunit;

namespace EvdeRiaTests
{
    public class EvdeRiaEventProviderTests
    {
        // The runtime's part when a caller adds a handler on the component: the provider named by
        // the _Event interface's [ComEventInterface], created over the component's connection points.
        private static T Provider<T>(Type source, out ConnectionPointContainer container)
        {
            // The provider type and source interface are read from the _Event interface's
            // attribute, so the test follows whatever the interop declaration names.
            var attr = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(ComEventInterfaceAttribute));
            Assert.Equal(source, attr.SourceInterface);
            container = new ConnectionPointContainer(source);
            // The provider's constructor takes the container as its one argument; the container
            // goes back through out so the test raises on the same connection points the provider
            // advised.
            return (T)Activator.CreateInstance(attr.EventProvider, container);
        }

        [Fact]
        public void SlotFaceTableErrorReachesItsHandlerOnlyUntilRemoved()
        {
            var events = Provider<_ISlotFaceEvents_Event>(typeof(_ISlotFaceEvents), out var container);
            var errors = new List<object[]>();
            var rows = new List<object[]>();
            // Each handler copies its arguments into an array so one assertion can compare every
            // parameter in order.
            _ISlotFaceEvents_TableErrorEventHandler onError = (wnd, msg, table, status, text) => errors.Add(new object[] { wnd, msg, table, status, text });
            _ISlotFaceEvents_AddRowEventHandler onRow = (wnd, msg, table, pos, row) => rows.Add(new object[] { wnd, msg, table, pos, row });
            events.add_TableError(onError);
            events.add_AddRow(onRow);

            // Only TableError is raised here, so rows staying empty shows AddRow's handler is not
            // called for another event.
            container.Raise<_ISlotFaceEvents>(s => s.TableError(7, 1025, 3, 13, "wrong table id"));
            Assert.Equal(new object[] { 7, 1025, 3, 13, "wrong table id" }, Assert.Single(errors));
            Assert.Empty(rows);

            // After removal the next TableError must not reach errors, while AddRow, still added,
            // must reach rows.
            events.remove_TableError(onError);
            container.Raise<_ISlotFaceEvents>(s => s.TableError(7, 1025, 3, 14, "again"));
            var row = new object[] { "SBER", 250.5 };
            container.Raise<_ISlotFaceEvents>(s => s.AddRow(7, 1026, 3, 2, row));
            Assert.Single(errors);
            Assert.Equal(new object[] { 7, 1026, 3, 2, row }, Assert.Single(rows));

            // Dispose runs the finalize cleanup: it unadvises the sink still advised, and the
            // ArgumentException of ReleaseComObject on the managed connection point stays inside.
            ((IDisposable)events).Dispose();
            container.Raise<_ISlotFaceEvents>(s => s.AddRow(7, 1026, 3, 3, row));
            Assert.Single(rows);
        }

        [Fact]
        public void SlotTableUpdateRowReachesItsHandlerOnlyUntilRemoved()
        {
            var events = Provider<_ISlotTableEvents_Event>(typeof(_ISlotTableEvents), out var container);
            var updates = new List<object[]>();
            var errors = new List<object[]>();
            _ISlotTableEvents_UpdateRowEventHandler onUpdate = (table, pos, row) => updates.Add(new object[] { table, pos, row });
            _ISlotTableEvents_ErrorEventHandler onError = (table, status, text) => errors.Add(new object[] { table, status, text });
            // The += and -= forms go through the same add_ and remove_ accessors the other tests
            // call directly.
            events.UpdateRow += onUpdate;
            events.Error += onError;

            var row = new object[] { "GAZP", 161.2, 40 };
            container.Raise<_ISlotTableEvents>(s => s.UpdateRow(4, 9, row));
            Assert.Equal(new object[] { 4, 9, row }, Assert.Single(updates));
            Assert.Empty(errors);

            events.UpdateRow -= onUpdate;
            container.Raise<_ISlotTableEvents>(s => s.UpdateRow(4, 10, row));
            container.Raise<_ISlotTableEvents>(s => s.Error(4, 11, "table not activated"));
            Assert.Single(updates);
            // Error was never removed, so it still hears the call raised after UpdateRow's
            // removal.
            Assert.Equal(new object[] { 4, 11, "table not activated" }, Assert.Single(errors));

            // Dispose reaches the finalize cleanup by reflection; the last sink hears nothing more.
            ((IDisposable)events).Dispose();
            container.Raise<_ISlotTableEvents>(s => s.Error(4, 12, "late"));
            Assert.Single(errors);
        }

        [Fact]
        public void SlotRequestedReachesItsHandlerOnlyUntilRemoved()
        {
            var events = Provider<_ISlotEvents_Event>(typeof(_ISlotEvents), out var container);
            var requests = new List<object[]>();
            var connects = new List<object[]>();
            _ISlotEvents_RequestedEventHandler onRequested = (slot, time) => requests.Add(new object[] { slot, time });
            _ISlotEvents_ConnectedEventHandler onConnected = (slot, type) => connects.Add(new object[] { slot, type });
            events.add_Requested(onRequested);
            events.add_Connected(onConnected);

            container.Raise<_ISlotEvents>(s => s.Requested(2, 45123.5));
            Assert.Equal(new object[] { 2, 45123.5 }, Assert.Single(requests));
            Assert.Empty(connects);

            events.remove_Requested(onRequested);
            container.Raise<_ISlotEvents>(s => s.Requested(2, 45124.25));
            // Connected, still added, hears this raise even though Requested was removed just
            // before.
            container.Raise<_ISlotEvents>(s => s.Connected(2, 1));
            Assert.Single(requests);
            Assert.Equal(new object[] { 2, 1 }, Assert.Single(connects));

            // Dispose with a handler still added unadvises its sink.
            ((IDisposable)events).Dispose();
            // After Dispose no event reaches any handler, so connects keeps its single entry.
            container.Raise<_ISlotEvents>(s => s.Connected(2, 2));
            Assert.Single(connects);
        }
    }
}
