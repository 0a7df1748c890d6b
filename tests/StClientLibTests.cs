/*
 * Checks that the provider named by _IStClient_Event delivers UpdateOrder with all fourteen
 * arguments intact and keeps AddTrade separate. It also checks that UpdateOrder stops arriving
 * once its handler is removed. The provider is created over a ConnectionPointContainer stub, and
 * raising on that container stands in for the component firing its events.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ComStubs;
using StClientLib;
using Xunit;

namespace StClientLibTests
{
    public class StClientEventProviderTests
    {
        // The runtime's part when a caller adds a handler on the component: the provider named by
        // _IStClient_Event's [ComEventInterface], created over the component's connection points.
        [Fact]
        public void UpdateOrderReachesItsHandlerOnlyUntilRemoved()
        {
            var attr = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_IStClient_Event), typeof(ComEventInterfaceAttribute));
            Assert.Equal(typeof(_IStClient), attr.SourceInterface);
            var container = new ConnectionPointContainer(typeof(_IStClient));
            // The container built for _IStClient is the one the provider advises, so raising on it
            // reaches the handlers added below.
            var events = (_IStClient_Event)Activator.CreateInstance(attr.EventProvider, container);

            var orders = new List<object[]>();
            var trades = new List<string>();
            _IStClient_UpdateOrderEventHandler onOrder = (portfolio, symbol, state, action, type, validity, price, amount, stop, filled, datetime, orderid, orderno, status_mask) =>
                orders.Add(new object[] { portfolio, symbol, state, action, type, validity, price, amount, stop, filled, datetime, orderid, orderno, status_mask });
            _IStClient_AddTradeEventHandler onTrade = (portfolio, symbol, orderid, price, amount, datetime, tradeno) => trades.Add(tradeno);
            events.add_UpdateOrder(onOrder);
            events.add_AddTrade(onTrade);

            var when = new DateTime(2024, 3, 1, 10, 30, 0);
            container.Raise<_IStClient>(s => s.UpdateOrder("PF1", "SBER", StOrder_State.StOrder_State_Partial, StOrder_Action.StOrder_Action_Sell,
                StOrder_Type.StOrder_Type_Limit, StOrder_Validity.StOrder_Validity_Gtc, 250.5, 10, 0, 4, when, "ord-7", "no-9", 3));

            var got = Assert.Single(orders);
            // Amount, stop and filled were raised as 10, 0 and 4 but arrive as doubles, so the
            // expected array holds 10.0, 0.0 and 4.0; boxed ints would not compare equal.
            Assert.Equal(new object[] { "PF1", "SBER", StOrder_State.StOrder_State_Partial, StOrder_Action.StOrder_Action_Sell,
                StOrder_Type.StOrder_Type_Limit, StOrder_Validity.StOrder_Validity_Gtc, 250.5, 10.0, 0.0, 4.0, when, "ord-7", "no-9", 3 }, got);
            Assert.Empty(trades);

            // With UpdateOrder removed, the second UpdateOrder is not recorded, while AddTrade,
            // still added, records tr-1.
            events.remove_UpdateOrder(onOrder);
            container.Raise<_IStClient>(s => s.UpdateOrder("PF1", "SBER", StOrder_State.StOrder_State_Filled, StOrder_Action.StOrder_Action_Sell,
                StOrder_Type.StOrder_Type_Limit, StOrder_Validity.StOrder_Validity_Gtc, 250.5, 10, 0, 10, when, "ord-7", "no-9", 0));
            container.Raise<_IStClient>(s => s.AddTrade("PF1", "SBER", "ord-7", 250.5, 6, when, "tr-1"));

            Assert.Single(orders);
            Assert.Equal(new[] { "tr-1" }, trades);
        }
    }
}
