/*
 * Declares the COM event contract of a client component, plus the managed types needed to
 * subscribe to it. Integer-backed enums describe bar intervals and order fields and arrive as
 * arguments of AddBar and UpdateOrder. The dispatch-only _IStClient lists each outgoing event
 * under a fixed DispId, and the native side calls it by that number. Each event has a delegate
 * type with the same parameter list. _IStClient_Event pairs an add and a remove method with each
 * event, and ComEventInterface links it to _IStClient and the provider type, so a delegate must be
 * registered through add_ before its event can reach managed code.
 */
namespace StClientLib
{
    /// <summary>
    /// Values are passed across COM as plain integers, so each member's number must match the
    /// native side exactly. Reordering or inserting members shifts what an incoming bar interval
    /// means.
    /// </summary>
    [System.Runtime.InteropServices.Guid("D65567D3-6E5A-4DA3-8E03-56ACBBCA166C")]
    public enum StBarInterval
    {
        /// <summary>
        /// Tick is 0, which is also the default of any StBarInterval field or local that was never
        /// assigned. An unset interval therefore reads as the tick interval, not as an error.
        /// </summary>
        StBarInterval_Tick = 0,
        /// <summary>
        /// The numbers are positions, not minute counts. 1Min is 1 but 5Min is 2 and 60Min is 6, so
        /// an interval length cannot be computed from the value arithmetically.
        /// </summary>
        StBarInterval_1Min = 1,
        StBarInterval_5Min = 2,
        StBarInterval_10Min = 3,
        StBarInterval_15Min = 4,
        StBarInterval_30Min = 5,
        StBarInterval_60Min = 6,
        StBarInterval_2Hour = 7,
        StBarInterval_4Hour = 8,
        /// <summary>
        /// From Day (9) upward the intervals are calendar-based, so even a position-to-minutes
        /// lookup table has no fixed entry for Month, Quarter or Year.
        /// </summary>
        StBarInterval_Day = 9,
        StBarInterval_Week = 10,
        StBarInterval_Month = 11,
        StBarInterval_Quarter = 12,
        /// <summary>
        /// Year (13) is the highest value. Any integer above 13, or below 0, still casts to
        /// StBarInterval without error but matches no named member.
        /// </summary>
        StBarInterval_Year = 13,
    }
    /// <summary>
    /// Numbering starts at 1, so a default-initialised value of 0 is not a valid member and should
    /// be rejected before it is sent to the native side.
    /// </summary>
    [System.Runtime.InteropServices.Guid("0D480CF3-CF69-4C1B-AD31-2946B067365D")]
    public enum StOrder_Action
    {
        /// <summary>
        /// Buy is 1 rather than 0, so a zero-initialised StOrder_Action cannot be mistaken for a
        /// buy. Enum.IsDefined returns false for it.
        /// </summary>
        StOrder_Action_Buy = 1,
        StOrder_Action_Sell = 2,
        /// <summary>
        /// Short and Cover are separate values from Buy and Sell. Code that branches only on 1 and
        /// 2 will treat 3 and 4 as neither.
        /// </summary>
        StOrder_Action_Short = 3,
        StOrder_Action_Cover = 4,
    }
    /// <summary>
    /// The number order is not the lifecycle order. Partial (6) comes after Filled (5), so
    /// comparing states numerically to decide whether an order is finished gives wrong answers.
    /// </summary>
    [System.Runtime.InteropServices.Guid("503C1ED5-7A84-4526-A903-0D389D759056")]
    public enum StOrder_State
    {
        /// <summary>
        /// The only negative state, so code that treats values below zero as "not yet submitted" or
        /// uses the value as an array index has to handle this case separately.
        /// </summary>
        StOrder_State_ContragentReject = -1,
        /// <summary>
        /// Submited is 0, so an uninitialised StOrder_State reads as submitted. The member name is
        /// used exactly as spelled here.
        /// </summary>
        StOrder_State_Submited = 0,
        StOrder_State_Pending = 1,
        /// <summary>
        /// Open (2) sits between Pending (1) and the states from 3 up. Tests such as "state &lt;=
        /// Open" also pick up Submited (0) and ContragentReject (-1).
        /// </summary>
        StOrder_State_Open = 2,
        StOrder_State_Expired = 3,
        StOrder_State_Cancel = 4,
        StOrder_State_Filled = 5,
        StOrder_State_Partial = 6,
        /// <summary>
        /// The contragent and system outcomes (7, 8, 9) come after Partial (6), so sorting states
        /// by value mixes outcomes from different sources.
        /// </summary>
        StOrder_State_ContragentCancel = 7,
        StOrder_State_SystemReject = 8,
        /// <summary>
        /// SystemCancel (9) is the largest value. A lookup table indexed by state + 1 needs 11
        /// slots, covering ContragentReject (-1 → 0) through SystemCancel (9 → 10).
        /// </summary>
        StOrder_State_SystemCancel = 9,
    }
    /// <summary>
    /// Starts at 1 like the action enum, so the default 0 is not a valid member.
    /// </summary>
    [System.Runtime.InteropServices.Guid("B0BABC48-A5F5-4A98-A732-474770D658CE")]
    public enum StOrder_Type
    {
        /// <summary>
        /// Market is 1, so 0 is undefined for StOrder_Type. A value cast straight from an integer
        /// is not checked and should be validated with Enum.IsDefined before use.
        /// </summary>
        StOrder_Type_Market = 1,
        StOrder_Type_Limit = 2,
        StOrder_Type_Stop = 3,
        /// <summary>
        /// StopLimit (4) is the highest type. UpdateOrder passes a stop price next to the limit
        /// price, and types 3 and 4 are the named members with Stop in them.
        /// </summary>
        StOrder_Type_StopLimit = 4,
    }
    /// <summary>
    /// Starts at 1, so the default 0 is not a valid member.
    /// </summary>
    [System.Runtime.InteropServices.Guid("AB223092-2552-469C-A3AF-F4B52E74F051")]
    public enum StOrder_Validity
    {
        /// <summary>
        /// Only two validities exist. Any other integer received in UpdateOrder's validity argument
        /// converts into the enum silently and matches neither name.
        /// </summary>
        StOrder_Validity_Day = 1,
        /// <summary>
        /// Gtc is 2. A switch over StOrder_Validity needs a default branch, because values other
        /// than 1 and 2 can still appear at run time.
        /// </summary>
        StOrder_Validity_Gtc = 2,
    }
    /// <summary>
    /// Dispatch-only event interface: the native side raises each event by DispId, so changing an
    /// existing DispId or removing a method silently stops that event from reaching the handler.
    /// The gaps (10 to 20 to 30) are part of the contract and must be kept as they are.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("858553D8-9BBB-4183-BB13-7805A12FEC9C")]
    public interface _IStClient
    {
        
        /// <summary>
        /// Connected takes no arguments, so the native side invokes DispId 1 with an empty argument
        /// list. A handler gets no details about the connection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        void Connected();
        
        /// <summary>
        /// reason is marshalled from a BSTR to a managed string, and a null BSTR arrives as null.
        /// Handlers should not assume the text is non-null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        void Disconnected([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string reason);
        
        /// <summary>
        /// The native caller packs all of these values by position, so the parameter order and
        /// types must stay exactly as they are.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        void UpdateQuote([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string symbol, [System.Runtime.InteropServices.In()] System.DateTime datetime, [System.Runtime.InteropServices.In()] double open, [System.Runtime.InteropServices.In()] double high, [System.Runtime.InteropServices.In()] double low, [System.Runtime.InteropServices.In()] double close, [System.Runtime.InteropServices.In()] double last, [System.Runtime.InteropServices.In()] double volume, [System.Runtime.InteropServices.In()] double size, [System.Runtime.InteropServices.In()] double bid, [System.Runtime.InteropServices.In()] double ask, [System.Runtime.InteropServices.In()] double bidsize, [System.Runtime.InteropServices.In()] double asksize, [System.Runtime.InteropServices.In()] double open_int, [System.Runtime.InteropServices.In()] double go_buy, [System.Runtime.InteropServices.In()] double go_sell, [System.Runtime.InteropServices.In()] double go_base, [System.Runtime.InteropServices.In()] double go_base_backed, [System.Runtime.InteropServices.In()] double high_limit, [System.Runtime.InteropServices.In()] double low_limit, [System.Runtime.InteropServices.In()] int trading_status);
        
        /// <summary>
        /// row and nrows place one level within a book of nrows levels that arrives one call at a
        /// time. The book is complete only after every row has arrived.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        void UpdateBidAsk([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string symbol, [System.Runtime.InteropServices.In()] int row, [System.Runtime.InteropServices.In()] int nrows, [System.Runtime.InteropServices.In()] double bid, [System.Runtime.InteropServices.In()] double bidsize, [System.Runtime.InteropServices.In()] double ask, [System.Runtime.InteropServices.In()] double asksize);
        
        /// <summary>
        /// The trade number is a string, not a number, and datetime is converted from the COM date
        /// type to System.DateTime by the interop marshaller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        void AddTick([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string symbol, [System.Runtime.InteropServices.In()] System.DateTime datetime, [System.Runtime.InteropServices.In()] double price, [System.Runtime.InteropServices.In()] double volume, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string tradeno);
        
        /// <summary>
        /// interval arrives as the integer of StBarInterval. ComAliasName only records the type
        /// library's name for the enum and does not change how the value is passed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        void AddBar([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string symbol, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("StClientLib.StBarInterval")] StBarInterval interval, [System.Runtime.InteropServices.In()] System.DateTime datetime, [System.Runtime.InteropServices.In()] double open, [System.Runtime.InteropServices.In()] double high, [System.Runtime.InteropServices.In()] double low, [System.Runtime.InteropServices.In()] double close, [System.Runtime.InteropServices.In()] double volume);
        
        /// <summary>
        /// Each call names one portfolio and carries its cash, leverage, comission and saldo
        /// together. Code that keeps these per portfolio should key them by the portfolio string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        void SetPortfolio([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string portfolio, [System.Runtime.InteropServices.In()] double cash, [System.Runtime.InteropServices.In()] double leverage, [System.Runtime.InteropServices.In()] double comission, [System.Runtime.InteropServices.In()] double saldo);
        
        /// <summary>
        /// AddTrade carries both orderid and tradeno as separate strings. orderid has the same name
        /// and type as the orderid argument of UpdateOrder (DispId 9).
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        void AddTrade([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string portfolio, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string symbol, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string orderid, [System.Runtime.InteropServices.In()] double price, [System.Runtime.InteropServices.In()] double amount, [System.Runtime.InteropServices.In()] System.DateTime datetime, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string tradeno);
        
        /// <summary>
        /// Every argument is positional under DispId 9. Adding, removing or reordering parameters
        /// breaks dispatch for this event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        void UpdateOrder([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string portfolio, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string symbol, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("StClientLib.StOrder_State")] StOrder_State state, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("StClientLib.StOrder_Action")] StOrder_Action action, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("StClientLib.StOrder_Type")] StOrder_Type type, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("StClientLib.StOrder_Validity")] StOrder_Validity validity, [System.Runtime.InteropServices.In()] double price, [System.Runtime.InteropServices.In()] double amount, [System.Runtime.InteropServices.In()] double stop, [System.Runtime.InteropServices.In()] double filled, [System.Runtime.InteropServices.In()] System.DateTime datetime, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string orderid, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string orderno, [System.Runtime.InteropServices.In()] int status_mask);
        
        /// <summary>
        /// UpdatePosition takes DispId 10, the last of the consecutive numbers 1 to 10. The next
        /// event is AddSymbol at 20, as fixed by the native contract.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        void UpdatePosition([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string portfolio, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string symbol, [System.Runtime.InteropServices.In()] double avprice, [System.Runtime.InteropServices.In()] double amount, [System.Runtime.InteropServices.In()] double planned);
        
        /// <summary>
        /// Instruments arrive one row per call, with nrows giving the size of the whole list. Treat
        /// the list as complete only after all rows have been seen.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        void AddSymbol([System.Runtime.InteropServices.In()] int row, [System.Runtime.InteropServices.In()] int nrows, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string symbol, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string short_name, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string long_name, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string type, [System.Runtime.InteropServices.In()] int decimals, [System.Runtime.InteropServices.In()] int lot_size, [System.Runtime.InteropServices.In()] double punkt, [System.Runtime.InteropServices.In()] double step, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sec_ext_id, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sec_exch_name, [System.Runtime.InteropServices.In()] System.DateTime expiry_date, [System.Runtime.InteropServices.In()] double days_before_expiry);
        
        /// <summary>
        /// cookie ties this result back to the request that placed the order. system_order_id is
        /// the identifier the native side assigned to that order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        void OrderSucceeded([System.Runtime.InteropServices.In()] int cookie, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string system_order_id);
        
        /// <summary>
        /// Arrives under the same cookie as the request that failed, so a pending request can be
        /// settled from either this event or OrderSucceeded.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        void OrderFailed([System.Runtime.InteropServices.In()] int cookie, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string system_order_id, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string reason);

		/// <summary>
		/// Tabs and no In() attributes here, unlike the other members. DispId 32 still has to match
		/// the native event number.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		void AddPortfolio(int row, int nrows, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string portfolioName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string portfolioExch);
    }

	/// <summary>
	/// Handler delegates are kept out of COM visibility because only the managed side uses them.
	/// Their signatures must stay identical to the matching interface members.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _IStClient_AddBarEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string symbol, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("StClientLib.StBarInterval")] StBarInterval interval, [System.Runtime.InteropServices.In()] System.DateTime datetime, [System.Runtime.InteropServices.In()] double open, [System.Runtime.InteropServices.In()] double high, [System.Runtime.InteropServices.In()] double low, [System.Runtime.InteropServices.In()] double close, [System.Runtime.InteropServices.In()] double volume);
	/// <summary>
	/// Must match AddPortfolio's parameter list, including the BStr marshalling on both strings.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _IStClient_AddPortfolioEventHandler(int row, int nrows, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string portfolioName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string portfolioExch);
	/// <summary>
	/// Mirrors Disconnected (DispId 2): one BStr-marshalled reason string. The In and MarshalAs
	/// attributes are repeated so the delegate's signature matches the interface member exactly.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _IStClient_DisconnectedEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string reason);
	/// <summary>
	/// Five parameters in AddTick's order: symbol, datetime, price, volume, tradeno. Both strings
	/// keep the BStr marshalling.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _IStClient_AddTickEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string symbol, [System.Runtime.InteropServices.In()] System.DateTime datetime, [System.Runtime.InteropServices.In()] double price, [System.Runtime.InteropServices.In()] double volume, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string tradeno);
	/// <summary>
	/// Seven parameters matching AddTrade (DispId 8). Three strings come before price and amount,
	/// then datetime and the tradeno string.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _IStClient_AddTradeEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string portfolio, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string symbol, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string orderid, [System.Runtime.InteropServices.In()] double price, [System.Runtime.InteropServices.In()] double amount, [System.Runtime.InteropServices.In()] System.DateTime datetime, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string tradeno);
	/// <summary>
	/// Fourteen parameters in the same order as UpdateOrder (DispId 9), including the four enum
	/// arguments with their ComAliasName attributes. Editing either declaration alone makes the two
	/// signatures differ.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _IStClient_UpdateOrderEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string portfolio, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string symbol, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("StClientLib.StOrder_State")] StOrder_State state, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("StClientLib.StOrder_Action")] StOrder_Action action, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("StClientLib.StOrder_Type")] StOrder_Type type, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("StClientLib.StOrder_Validity")] StOrder_Validity validity, [System.Runtime.InteropServices.In()] double price, [System.Runtime.InteropServices.In()] double amount, [System.Runtime.InteropServices.In()] double stop, [System.Runtime.InteropServices.In()] double filled, [System.Runtime.InteropServices.In()] System.DateTime datetime, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string orderid, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string orderno, [System.Runtime.InteropServices.In()] int status_mask);
	/// <summary>
	/// Matches UpdatePosition: portfolio and symbol strings, then avprice, amount and planned as
	/// doubles.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _IStClient_UpdatePositionEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string portfolio, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string symbol, [System.Runtime.InteropServices.In()] double avprice, [System.Runtime.InteropServices.In()] double amount, [System.Runtime.InteropServices.In()] double planned);
	/// <summary>
	/// Fourteen parameters matching AddSymbol (DispId 20), beginning with row and nrows. The
	/// argument names are used as they stand in the interface.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _IStClient_AddSymbolEventHandler([System.Runtime.InteropServices.In()] int row, [System.Runtime.InteropServices.In()] int nrows, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string symbol, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string short_name, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string long_name, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string type, [System.Runtime.InteropServices.In()] int decimals, [System.Runtime.InteropServices.In()] int lot_size, [System.Runtime.InteropServices.In()] double punkt, [System.Runtime.InteropServices.In()] double step, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sec_ext_id, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sec_exch_name, [System.Runtime.InteropServices.In()] System.DateTime expiry_date, [System.Runtime.InteropServices.In()] double days_before_expiry);
	/// <summary>
	/// Two parameters, the int cookie and the system_order_id string, as in OrderSucceeded (DispId
	/// 30).
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _IStClient_OrderSucceededEventHandler([System.Runtime.InteropServices.In()] int cookie, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string system_order_id);
	/// <summary>
	/// Three parameters as in OrderFailed (DispId 31). It adds a reason string after the same
	/// cookie and system_order_id as the success delegate, so one pending-request table can handle
	/// both.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _IStClient_OrderFailedEventHandler([System.Runtime.InteropServices.In()] int cookie, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string system_order_id, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string reason);
	/// <summary>
	/// The runtime creates _IStClient_EventProvider over the component when a handler is added; the
	/// provider implements these accessors as plain methods, one add/remove pair per _IStClient event.
	/// </summary>
	[System.Runtime.InteropServices.ComEventInterface(typeof(_IStClient), typeof(_IStClient_EventProvider))]
	[System.Runtime.InteropServices.ComVisible(false)]
	public interface _IStClient_Event
	{
		/// <summary>
		/// The add/remove pairs follow the DispId order of _IStClient. Registering a delegate here
		/// is what lets the provider forward that event. Keep a reference to the delegate passed to
		/// add_ so the same object can be handed to remove_.
		/// </summary>
		void add_Connected(_IStClient_ConnectedEventHandler NewDelegate);
		void remove_Connected(_IStClient_ConnectedEventHandler NewDelegate);
		void add_Disconnected(_IStClient_DisconnectedEventHandler NewDelegate);
		void remove_Disconnected(_IStClient_DisconnectedEventHandler NewDelegate);
		void add_UpdateQuote(_IStClient_UpdateQuoteEventHandler NewDelegate);
		void remove_UpdateQuote(_IStClient_UpdateQuoteEventHandler NewDelegate);
		/// <summary>
		/// UpdateBidAsk handlers receive one book level per call. A handler that needs the whole
		/// book has to collect rows across calls until row and nrows show the last level.
		/// </summary>
		void add_UpdateBidAsk(_IStClient_UpdateBidAskEventHandler NewDelegate);
		void remove_UpdateBidAsk(_IStClient_UpdateBidAskEventHandler NewDelegate);
		void add_AddTick(_IStClient_AddTickEventHandler NewDelegate);
		void remove_AddTick(_IStClient_AddTickEventHandler NewDelegate);
		void add_AddBar(_IStClient_AddBarEventHandler NewDelegate);
		void remove_AddBar(_IStClient_AddBarEventHandler NewDelegate);
		void add_SetPortfolio(_IStClient_SetPortfolioEventHandler NewDelegate);
		void remove_SetPortfolio(_IStClient_SetPortfolioEventHandler NewDelegate);
		void add_AddTrade(_IStClient_AddTradeEventHandler NewDelegate);
		void remove_AddTrade(_IStClient_AddTradeEventHandler NewDelegate);
		/// <summary>
		/// UpdateOrder handlers receive the enum arguments already typed. Out-of-range integers
		/// still reach the handler, so checks belong in the handler.
		/// </summary>
		void add_UpdateOrder(_IStClient_UpdateOrderEventHandler NewDelegate);
		void remove_UpdateOrder(_IStClient_UpdateOrderEventHandler NewDelegate);
		void add_UpdatePosition(_IStClient_UpdatePositionEventHandler NewDelegate);
		void remove_UpdatePosition(_IStClient_UpdatePositionEventHandler NewDelegate);
		/// <summary>
		/// AddSymbol handlers, like AddPortfolio handlers, receive one row per call together with
		/// the total in nrows.
		/// </summary>
		void add_AddSymbol(_IStClient_AddSymbolEventHandler NewDelegate);
		void remove_AddSymbol(_IStClient_AddSymbolEventHandler NewDelegate);
		/// <summary>
		/// OrderSucceeded and OrderFailed handlers are registered separately. A caller waiting on a
		/// cookie should subscribe to both before sending the request, so that neither outcome is
		/// missed.
		/// </summary>
		void add_OrderSucceeded(_IStClient_OrderSucceededEventHandler NewDelegate);
		void remove_OrderSucceeded(_IStClient_OrderSucceededEventHandler NewDelegate);
		void add_OrderFailed(_IStClient_OrderFailedEventHandler NewDelegate);
		void remove_OrderFailed(_IStClient_OrderFailedEventHandler NewDelegate);
		/// <summary>
		/// AddPortfolio is the last pair, matching DispId 32, the highest number in _IStClient.
		/// </summary>
		void add_AddPortfolio(_IStClient_AddPortfolioEventHandler NewDelegate);
		void remove_AddPortfolio(_IStClient_AddPortfolioEventHandler NewDelegate);
	}
}
