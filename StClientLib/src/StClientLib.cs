#pragma warning disable 108

namespace StClientLib 
{

	/// <summary>
	/// Sink object passed to Advise; the source calls its _IStClient methods. FHidden hides the
	/// type from type-library browsers, and ClassInterfaceType.None means COM reaches the object
	/// only through _IStClient, with no generated class interface.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class _IStClient_SinkHelper : _IStClient
	{
		/// <summary>
		/// One field per event. The provider sets exactly one of them on each sink it creates, so a
		/// sink forwards only its own event and every other method returns without doing anything.
		/// The fields are public because the provider both sets and compares them.
		/// </summary>
		public _IStClient_ConnectedEventHandler m_ConnectedDelegate;
		public _IStClient_DisconnectedEventHandler m_DisconnectedDelegate;
		public _IStClient_UpdateQuoteEventHandler m_UpdateQuoteDelegate;
		public _IStClient_UpdateBidAskEventHandler m_UpdateBidAskDelegate;
		public _IStClient_AddTickEventHandler m_AddTickDelegate;
		public _IStClient_AddBarEventHandler m_AddBarDelegate;
		public _IStClient_SetPortfolioEventHandler m_SetPortfolioDelegate;
		public _IStClient_AddTradeEventHandler m_AddTradeDelegate;
		public _IStClient_UpdateOrderEventHandler m_UpdateOrderDelegate;
		public _IStClient_UpdatePositionEventHandler m_UpdatePositionDelegate;
		public _IStClient_AddSymbolEventHandler m_AddSymbolDelegate;
		public _IStClient_OrderSucceededEventHandler m_OrderSucceededDelegate;
		public _IStClient_OrderFailedEventHandler m_OrderFailedDelegate;
		public _IStClient_AddPortfolioEventHandler m_AddPortfolioDelegate;
		/// <summary>
		/// Cookie from IConnectionPoint.Advise for this sink; the provider passes it to Unadvise on
		/// removal and in its finalizer. It stays 0 until Advise has succeeded.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// A sink is advised for the whole interface, so the source can call any of these methods
		/// on it. A null delegate makes the call a no-op, and an exception thrown by the delegate
		/// leaves this method unhandled.
		/// </summary>
		public void Connected()
		{
			if (m_ConnectedDelegate != null)
			{
				m_ConnectedDelegate();
				return ;
			}

		}

		/// <summary>
		/// The reason string is handed on unchanged, including null or empty.
		/// </summary>
		public void Disconnected(string reason)
		{
			if (m_DisconnectedDelegate != null)
			{
				m_DisconnectedDelegate(reason);
				return ;
			}

		}

		/// <summary>
		/// All twenty-one arguments pass through in the same order. Most are doubles, so the
		/// handler's parameter order must match exactly, because a swapped pair would still
		/// compile.
		/// </summary>
		public void UpdateQuote(string symbol, System.DateTime datetime, double open, double high, double low, double close, double last, double volume, double size, double bid, double ask, double bidsize, double asksize, double open_int, double go_buy, double go_sell, double go_base, double go_base_backed, double high_limit, double low_limit, int trading_status)
		{
			if (m_UpdateQuoteDelegate != null)
			{
				m_UpdateQuoteDelegate(symbol, datetime, open, high, low, close, last, volume, size, bid, ask, bidsize, asksize, open_int, go_buy, go_sell, go_base, go_base_backed, high_limit, low_limit, trading_status);
				return ;
			}

		}

		/// <summary>
		/// row and nrows are not range-checked here; the handler gets whatever the source sent.
		/// </summary>
		public void UpdateBidAsk(string symbol, int row, int nrows, double bid, double bidsize, double ask, double asksize)
		{
			if (m_UpdateBidAskDelegate != null)
			{
				m_UpdateBidAskDelegate(symbol, row, nrows, bid, bidsize, ask, asksize);
				return ;
			}

		}

		/// <summary>
		/// tradeno stays a string all the way through, with no parsing at this layer.
		/// </summary>
		public void AddTick(string symbol, System.DateTime datetime, double price, double volume, string tradeno)
		{
			if (m_AddTickDelegate != null)
			{
				m_AddTickDelegate(symbol, datetime, price, volume, tradeno);
				return ;
			}

		}

		/// <summary>
		/// The StBarInterval value is passed through as received, with no mapping.
		/// </summary>
		public void AddBar(string symbol, StBarInterval interval, System.DateTime datetime, double open, double high, double low, double close, double volume)
		{
			if (m_AddBarDelegate != null)
			{
				m_AddBarDelegate(symbol, interval, datetime, open, high, low, close, volume);
				return ;
			}

		}

		/// <summary>
		/// Forwards the portfolio values exactly as they arrive; no rounding or unit change happens
		/// here.
		/// </summary>
		public void SetPortfolio(string portfolio, double cash, double leverage, double comission, double saldo)
		{
			if (m_SetPortfolioDelegate != null)
			{
				m_SetPortfolioDelegate(portfolio, cash, leverage, comission, saldo);
				return ;
			}

		}

		/// <summary>
		/// orderid and tradeno are forwarded as separate strings; pairing a trade with its order is
		/// left to the handler.
		/// </summary>
		public void AddTrade(string portfolio, string symbol, string orderid, double price, double amount, System.DateTime datetime, string tradeno)
		{
			if (m_AddTradeDelegate != null)
			{
				m_AddTradeDelegate(portfolio, symbol, orderid, price, amount, datetime, tradeno);
				return ;
			}

		}

		/// <summary>
		/// The order enums and status_mask are forwarded as received; nothing here decodes the mask
		/// bits.
		/// </summary>
		public void UpdateOrder(string portfolio, string symbol, StOrder_State state, StOrder_Action action, StOrder_Type type, StOrder_Validity validity, double price, double amount, double stop, double filled, System.DateTime datetime, string orderid, string orderno, int status_mask)
		{
			if (m_UpdateOrderDelegate != null)
			{
				m_UpdateOrderDelegate(portfolio, symbol, state, action, type, validity, price, amount, stop, filled, datetime, orderid, orderno, status_mask);
				return ;
			}

		}

		/// <summary>
		/// avprice, amount and planned go to the handler untouched.
		/// </summary>
		public void UpdatePosition(string portfolio, string symbol, double avprice, double amount, double planned)
		{
			if (m_UpdatePositionDelegate != null)
			{
				m_UpdatePositionDelegate(portfolio, symbol, avprice, amount, planned);
				return ;
			}

		}

		/// <summary>
		/// Another row/nrows pair passed through unchecked, together with the instrument fields.
		/// </summary>
		public void AddSymbol(int row, int nrows, string symbol, string short_name, string long_name, string type, int decimals, int lot_size, double punkt, double step, string sec_ext_id, string sec_exch_name, System.DateTime expiry_date, double days_before_expiry)
		{
			if (m_AddSymbolDelegate != null)
			{
				m_AddSymbolDelegate(row, nrows, symbol, short_name, long_name, type, decimals, lot_size, punkt, step, sec_ext_id, sec_exch_name, expiry_date, days_before_expiry);
				return ;
			}

		}

		/// <summary>
		/// The cookie argument here is an int sent by the source and has nothing to do with
		/// m_dwCookie, which identifies this sink's advise connection.
		/// </summary>
		public void OrderSucceeded(int cookie, string system_order_id)
		{
			if (m_OrderSucceededDelegate != null)
			{
				m_OrderSucceededDelegate(cookie, system_order_id);
				return ;
			}

		}

		/// <summary>
		/// The reason may be null or empty; it is forwarded as is.
		/// </summary>
		public void OrderFailed(int cookie, string system_order_id, string reason)
		{
			if (m_OrderFailedDelegate != null)
			{
				m_OrderFailedDelegate(cookie, system_order_id, reason);
				return ;
			}

		}

		/// <summary>
		/// Like the other row-based callbacks, it passes row and nrows on without checks.
		/// </summary>
		public void AddPortfolio(int row, int nrows, string portfolioName, string portfolioExch)
		{
			if (m_AddPortfolioDelegate != null)
			{
				m_AddPortfolioDelegate(row, nrows, portfolioName, portfolioExch);
				return ;
			}

		}

		/// <summary>
		/// Internal, so only code in this assembly creates sinks. Every delegate starts null and
		/// the cookie 0 until the provider fills them in after Advise.
		/// </summary>
		internal _IStClient_SinkHelper()
		{
			m_dwCookie = 0;
			m_ConnectedDelegate = null;
			m_DisconnectedDelegate = null;
			m_UpdateQuoteDelegate = null;
			m_UpdateBidAskDelegate = null;
			m_AddTickDelegate = null;
			m_AddBarDelegate = null;
			m_SetPortfolioDelegate = null;
			m_AddTradeDelegate = null;
			m_UpdateOrderDelegate = null;
			m_UpdatePositionDelegate = null;
			m_AddSymbolDelegate = null;
			m_OrderSucceededDelegate = null;
			m_OrderFailedDelegate = null;
			m_AddPortfolioDelegate = null;
		}

	}



	/// <summary>
	/// Implements the event interface's add_/remove_ pairs by keeping one sink per subscription on
	/// a single connection point. IDisposable lets a caller unadvise everything without waiting for
	/// finalization.
	/// </summary>
	internal sealed class _IStClient_EventProvider : _IStClient_Event, System.IDisposable
	{
		/// <summary>
		/// Set once by the constructor; Init asks it for the connection point.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One sink per subscription, in the order they were added. It is null before the first add
		/// and again after the last sink is removed.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means either never set up or fully released. The add_ methods test it to decide
		/// whether Init must run.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Runs only under the lock and only while m_ConnectionPoint is null. If
		/// FindConnectionPoint throws, both fields keep their old values and the next add tries
		/// again.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pICP = null;
			// These bytes are the interface ID passed to FindConnectionPoint. The Guid(byte[])
			// constructor requires exactly 16 bytes in this order.
			System.Guid IID_IStClient = new System.Guid(new byte[]{0xd8,0x53,0x85,0x85,0xbb,0x9b,0x83,0x41,0xbb,0x13,0x78,0x05,0xa1,0x2f,0xec,0x9c});
			// FindConnectionPoint takes the ID by ref, which is why the Guid is a local.
			m_ConnectionPointContainer.FindConnectionPoint(ref IID_IStClient, out pICP);
			m_ConnectionPoint = pICP;
			// A new list every time. After a release the old list was already set to null, so no
			// advised sink is lost here.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}


		/// <summary>
		/// Each add makes its own sink and its own Advise connection, even for a delegate already
		/// added. Adding handler h twice gives two sinks, so h then runs twice for each Connected
		/// call.
		/// </summary>
		public void add_Connected(_IStClient_ConnectedEventHandler NewDelegate)
		{
			// This lock is on the provider itself and is shared by every remove_ method and the
			// finalizer.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					// Reached on the first subscription, or on the first one after the last
					// removal released the connection point.
					Init();
				}
				_IStClient_SinkHelper oSink = new _IStClient_SinkHelper();
				int nCookie = 0;
				// Advise runs before the sink is stored. If it throws, finally still releases the
				// lock and the sink never enters the list.
				m_ConnectionPoint.Advise(oSink, out nCookie);
				oSink.m_dwCookie = nCookie;
				// The delegate is set only after Advise, so a call the source makes in that short
				// window finds it null and is ignored.
				oSink.m_ConnectedDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}

		}


		/// <summary>
		/// Removes only the first sink whose Connected delegate equals the argument. Delegate
		/// Equals compares target and method, so a new delegate built from the same method on the
		/// same object still matches. Example: after adding h twice, the list holds sinks A and B;
		/// one remove unadvises A, and h keeps running once per event through B.
		/// </summary>
		public void remove_Connected(_IStClient_ConnectedEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Null before any add and after the last removal, so a remove at those times does
				// nothing.
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < nCount)
					{
						do
						{
							_IStClient_SinkHelper oSink = (_IStClient_SinkHelper)(m_aEventSinkHelpers[i]);
							// Sinks made for other events have this field null and are skipped. If
							// nothing matches, the loop ends with no change.
							if (oSink.m_ConnectedDelegate != null && oSink.m_ConnectedDelegate.Equals(NewDelegate))
							{
								// RemoveAt happens before Unadvise. If Unadvise throws, the sink
								// is already out of the list and finally still releases the lock.
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
								// nCount is the count from before the removal, so nCount <= 1
								// means the list is now empty. Example: with two sinks nCount is 2
								// and the connection point stays; removing the remaining one later
								// sees 1 and releases it.
								if (nCount <= 1)
								{
									// Releasing and nulling both fields puts the provider back in
									// its starting state, so the next add calls Init again.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								// Leaving right after the match also keeps i and nCount from being
								// used against the shortened list.
								break;
							}
							i += 1;
						}
						while (i < nCount);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}

		}


		/// <summary>
		/// Same lazy setup as add_Connected, but only m_DisconnectedDelegate is set, so this sink
		/// reacts to Disconnected calls alone.
		/// </summary>
		public void add_Disconnected(_IStClient_DisconnectedEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IStClient_SinkHelper oSink = new _IStClient_SinkHelper();
				int nCookie = 0;
				m_ConnectionPoint.Advise(oSink, out nCookie);
				oSink.m_dwCookie = nCookie;
				oSink.m_DisconnectedDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}

		}


		/// <summary>
		/// The match is tested on m_DisconnectedDelegate only. A Connected sink that holds the same
		/// target object is never removed here.
		/// </summary>
		public void remove_Disconnected(_IStClient_DisconnectedEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < nCount)
					{
						do
						{
							_IStClient_SinkHelper oSink = (_IStClient_SinkHelper)(m_aEventSinkHelpers[i]);
							if (oSink.m_DisconnectedDelegate != null && oSink.m_DisconnectedDelegate.Equals(NewDelegate))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
								if (nCount <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i += 1;
						}
						while (i < nCount);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}

		}


		/// <summary>
		/// Each UpdateQuote subscriber gets its own connection. Three handlers mean three Advise
		/// calls and three quote callbacks from the source per update.
		/// </summary>
		public void add_UpdateQuote(_IStClient_UpdateQuoteEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IStClient_SinkHelper oSink = new _IStClient_SinkHelper();
				int nCookie = 0;
				m_ConnectionPoint.Advise(oSink, out nCookie);
				oSink.m_dwCookie = nCookie;
				oSink.m_UpdateQuoteDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}

		}


		/// <summary>
		/// Equality uses the delegate instance, so removing a handler that was never added leaves
		/// the list unchanged.
		/// </summary>
		public void remove_UpdateQuote(_IStClient_UpdateQuoteEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < nCount)
					{
						do
						{
							_IStClient_SinkHelper oSink = (_IStClient_SinkHelper)(m_aEventSinkHelpers[i]);
							if (oSink.m_UpdateQuoteDelegate != null && oSink.m_UpdateQuoteDelegate.Equals(NewDelegate))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
								if (nCount <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i += 1;
						}
						while (i < nCount);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}

		}


		/// <summary>
		/// Subscribes one bid/ask handler through a new sink and keeps its cookie for the matching
		/// remove.
		/// </summary>
		public void add_UpdateBidAsk(_IStClient_UpdateBidAskEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IStClient_SinkHelper oSink = new _IStClient_SinkHelper();
				int nCookie = 0;
				m_ConnectionPoint.Advise(oSink, out nCookie);
				oSink.m_dwCookie = nCookie;
				oSink.m_UpdateBidAskDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}

		}


		/// <summary>
		/// Only a sink whose m_UpdateBidAskDelegate equals the argument is removed. If it was the
		/// last sink of any kind, the connection point is released too.
		/// </summary>
		public void remove_UpdateBidAsk(_IStClient_UpdateBidAskEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < nCount)
					{
						do
						{
							_IStClient_SinkHelper oSink = (_IStClient_SinkHelper)(m_aEventSinkHelpers[i]);
							if (oSink.m_UpdateBidAskDelegate != null && oSink.m_UpdateBidAskDelegate.Equals(NewDelegate))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
								if (nCount <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i += 1;
						}
						while (i < nCount);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}

		}


		/// <summary>
		/// Same add sequence; the returned cookie is what remove_AddTick later passes to Unadvise.
		/// </summary>
		public void add_AddTick(_IStClient_AddTickEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IStClient_SinkHelper oSink = new _IStClient_SinkHelper();
				int nCookie = 0;
				m_ConnectionPoint.Advise(oSink, out nCookie);
				oSink.m_dwCookie = nCookie;
				oSink.m_AddTickDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}

		}


		/// <summary>
		/// Example: with an AddTick sink and an AddBar sink in the list, removing the tick handler
		/// sees nCount 2, so the connection point stays for the bar sink.
		/// </summary>
		public void remove_AddTick(_IStClient_AddTickEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < nCount)
					{
						do
						{
							_IStClient_SinkHelper oSink = (_IStClient_SinkHelper)(m_aEventSinkHelpers[i]);
							if (oSink.m_AddTickDelegate != null && oSink.m_AddTickDelegate.Equals(NewDelegate))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
								if (nCount <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i += 1;
						}
						while (i < nCount);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}

		}


		/// <summary>
		/// Subscribes a bar handler on its own sink; it may trigger Init if no other event
		/// currently has a subscriber.
		/// </summary>
		public void add_AddBar(_IStClient_AddBarEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IStClient_SinkHelper oSink = new _IStClient_SinkHelper();
				int nCookie = 0;
				m_ConnectionPoint.Advise(oSink, out nCookie);
				oSink.m_dwCookie = nCookie;
				oSink.m_AddBarDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}

		}


		/// <summary>
		/// The last-sink test counts sinks of every event, not just bars, so the release happens
		/// only when the whole provider has no subscribers left.
		/// </summary>
		public void remove_AddBar(_IStClient_AddBarEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < nCount)
					{
						do
						{
							_IStClient_SinkHelper oSink = (_IStClient_SinkHelper)(m_aEventSinkHelpers[i]);
							if (oSink.m_AddBarDelegate != null && oSink.m_AddBarDelegate.Equals(NewDelegate))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
								if (nCount <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i += 1;
						}
						while (i < nCount);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}

		}


		/// <summary>
		/// Same pattern, with m_SetPortfolioDelegate as the one field set on the new sink.
		/// </summary>
		public void add_SetPortfolio(_IStClient_SetPortfolioEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IStClient_SinkHelper oSink = new _IStClient_SinkHelper();
				int nCookie = 0;
				m_ConnectionPoint.Advise(oSink, out nCookie);
				oSink.m_dwCookie = nCookie;
				oSink.m_SetPortfolioDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}

		}


		/// <summary>
		/// Removes one SetPortfolio subscription. If the same handler was added twice, a second
		/// remove is needed for the other sink.
		/// </summary>
		public void remove_SetPortfolio(_IStClient_SetPortfolioEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < nCount)
					{
						do
						{
							_IStClient_SinkHelper oSink = (_IStClient_SinkHelper)(m_aEventSinkHelpers[i]);
							if (oSink.m_SetPortfolioDelegate != null && oSink.m_SetPortfolioDelegate.Equals(NewDelegate))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
								if (nCount <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i += 1;
						}
						while (i < nCount);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}

		}


		/// <summary>
		/// Adds a trade handler through a dedicated sink and Advise connection.
		/// </summary>
		public void add_AddTrade(_IStClient_AddTradeEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IStClient_SinkHelper oSink = new _IStClient_SinkHelper();
				int nCookie = 0;
				m_ConnectionPoint.Advise(oSink, out nCookie);
				oSink.m_dwCookie = nCookie;
				oSink.m_AddTradeDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}

		}


		/// <summary>
		/// Scans the list in add order, so the oldest matching AddTrade sink is the one unadvised.
		/// </summary>
		public void remove_AddTrade(_IStClient_AddTradeEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < nCount)
					{
						do
						{
							_IStClient_SinkHelper oSink = (_IStClient_SinkHelper)(m_aEventSinkHelpers[i]);
							if (oSink.m_AddTradeDelegate != null && oSink.m_AddTradeDelegate.Equals(NewDelegate))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
								if (nCount <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i += 1;
						}
						while (i < nCount);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}

		}


		/// <summary>
		/// Order-update subscription; it shares the provider's single connection point with all
		/// other events.
		/// </summary>
		public void add_UpdateOrder(_IStClient_UpdateOrderEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IStClient_SinkHelper oSink = new _IStClient_SinkHelper();
				int nCookie = 0;
				m_ConnectionPoint.Advise(oSink, out nCookie);
				oSink.m_dwCookie = nCookie;
				oSink.m_UpdateOrderDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}

		}


		/// <summary>
		/// Matches on m_UpdateOrderDelegate alone, then unadvises by that sink's stored cookie.
		/// </summary>
		public void remove_UpdateOrder(_IStClient_UpdateOrderEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < nCount)
					{
						do
						{
							_IStClient_SinkHelper oSink = (_IStClient_SinkHelper)(m_aEventSinkHelpers[i]);
							if (oSink.m_UpdateOrderDelegate != null && oSink.m_UpdateOrderDelegate.Equals(NewDelegate))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
								if (nCount <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i += 1;
						}
						while (i < nCount);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}

		}


		/// <summary>
		/// Subscribes a position handler; from the source's side this is one more advised sink.
		/// </summary>
		public void add_UpdatePosition(_IStClient_UpdatePositionEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IStClient_SinkHelper oSink = new _IStClient_SinkHelper();
				int nCookie = 0;
				m_ConnectionPoint.Advise(oSink, out nCookie);
				oSink.m_dwCookie = nCookie;
				oSink.m_UpdatePositionDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}

		}


		/// <summary>
		/// After this removal, the sink itself is unreachable from the provider and only the
		/// connection's cookie was needed to detach it.
		/// </summary>
		public void remove_UpdatePosition(_IStClient_UpdatePositionEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < nCount)
					{
						do
						{
							_IStClient_SinkHelper oSink = (_IStClient_SinkHelper)(m_aEventSinkHelpers[i]);
							if (oSink.m_UpdatePositionDelegate != null && oSink.m_UpdatePositionDelegate.Equals(NewDelegate))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
								if (nCount <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i += 1;
						}
						while (i < nCount);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}

		}


		/// <summary>
		/// Symbol subscription on a new sink.
		/// </summary>
		public void add_AddSymbol(_IStClient_AddSymbolEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IStClient_SinkHelper oSink = new _IStClient_SinkHelper();
				int nCookie = 0;
				m_ConnectionPoint.Advise(oSink, out nCookie);
				oSink.m_dwCookie = nCookie;
				oSink.m_AddSymbolDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}

		}


		/// <summary>
		/// Same removal rule: the first equal delegate wins, and the release happens when it was
		/// the only sink left.
		/// </summary>
		public void remove_AddSymbol(_IStClient_AddSymbolEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < nCount)
					{
						do
						{
							_IStClient_SinkHelper oSink = (_IStClient_SinkHelper)(m_aEventSinkHelpers[i]);
							if (oSink.m_AddSymbolDelegate != null && oSink.m_AddSymbolDelegate.Equals(NewDelegate))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
								if (nCount <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i += 1;
						}
						while (i < nCount);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}

		}


		/// <summary>
		/// Subscribes a success handler; the cookie argument of the event is unrelated to the
		/// advise cookie stored here.
		/// </summary>
		public void add_OrderSucceeded(_IStClient_OrderSucceededEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IStClient_SinkHelper oSink = new _IStClient_SinkHelper();
				int nCookie = 0;
				m_ConnectionPoint.Advise(oSink, out nCookie);
				oSink.m_dwCookie = nCookie;
				oSink.m_OrderSucceededDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}

		}


		/// <summary>
		/// Removes one OrderSucceeded subscription by delegate equality.
		/// </summary>
		public void remove_OrderSucceeded(_IStClient_OrderSucceededEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < nCount)
					{
						do
						{
							_IStClient_SinkHelper oSink = (_IStClient_SinkHelper)(m_aEventSinkHelpers[i]);
							if (oSink.m_OrderSucceededDelegate != null && oSink.m_OrderSucceededDelegate.Equals(NewDelegate))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
								if (nCount <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i += 1;
						}
						while (i < nCount);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}

		}


		/// <summary>
		/// Subscribes a failure handler on its own sink.
		/// </summary>
		public void add_OrderFailed(_IStClient_OrderFailedEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IStClient_SinkHelper oSink = new _IStClient_SinkHelper();
				int nCookie = 0;
				m_ConnectionPoint.Advise(oSink, out nCookie);
				oSink.m_dwCookie = nCookie;
				oSink.m_OrderFailedDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}

		}


		/// <summary>
		/// Like the other removals, it does nothing when the list is null or holds no equal
		/// delegate.
		/// </summary>
		public void remove_OrderFailed(_IStClient_OrderFailedEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < nCount)
					{
						do
						{
							_IStClient_SinkHelper oSink = (_IStClient_SinkHelper)(m_aEventSinkHelpers[i]);
							if (oSink.m_OrderFailedDelegate != null && oSink.m_OrderFailedDelegate.Equals(NewDelegate))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
								if (nCount <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i += 1;
						}
						while (i < nCount);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}

		}


		/// <summary>
		/// Portfolio-list subscription, following the same advise-then-store order.
		/// </summary>
		public void add_AddPortfolio(_IStClient_AddPortfolioEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IStClient_SinkHelper oSink = new _IStClient_SinkHelper();
				int nCookie = 0;
				m_ConnectionPoint.Advise(oSink, out nCookie);
				oSink.m_dwCookie = nCookie;
				oSink.m_AddPortfolioDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}

		}


		/// <summary>
		/// Last pair of the set; its release path is identical, so any sink type can be the one
		/// whose removal frees the connection point.
		/// </summary>
		public void remove_AddPortfolio(_IStClient_AddPortfolioEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < nCount)
					{
						do
						{
							_IStClient_SinkHelper oSink = (_IStClient_SinkHelper)(m_aEventSinkHelpers[i]);
							if (oSink.m_AddPortfolioDelegate != null && oSink.m_AddPortfolioDelegate.Equals(NewDelegate))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
								if (nCount <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i += 1;
						}
						while (i < nCount);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}

		}


		/// <summary>
		/// The cast throws InvalidCastException if objRef lacks IConnectionPointContainer. No COM
		/// call is made until the first add runs Init.
		/// </summary>
		public _IStClient_EventProvider(object objRef)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objRef;
		}



		/// <summary>
		/// Unadvises every sink still in the list and releases the connection point. The cleanup
		/// catches every exception, since one that escapes the finalizer thread ends the process.
		/// </summary>
		~_IStClient_EventProvider()
		{
			// The same lock as add and remove, so cleanup cannot interleave with a subscription
			// change in progress on this instance.
			System.Threading.Monitor.Enter(this);
			try
			{
				// Null when never set up or already released by the last remove, so there is
				// nothing to unadvise.
				if (m_ConnectionPoint != null)
				{
					// The list is non-null here because Init sets both fields and the last removal
					// clears both.
					foreach (_IStClient_SinkHelper obj in m_aEventSinkHelpers)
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

		/// <summary>
		/// Runs the Finalize cleanup now; SuppressFinalize then stops the GC from running it again.
		/// </summary>
		public void Dispose()
		{
			// Finalize is looked up on object because the destructor overrides it; Invoke
			// dispatches virtually, so the cleanup above is what runs.
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			// Reached after the cleanup returns, even when it hit an error, because the finalizer
			// body catches every exception.
			System.GC.SuppressFinalize(this);
		}
	}
}
