/*
 * Declares the managed shapes and integer codes used to talk to a COM client library. Four event
 * delegate types carry connection, portfolio, order-book row and quote updates, and five enums
 * give numeric codes for order state, order action, order type, order validity and bar interval.
 * Each delegate marshals its symbol or portfolio name as a BSTR and passes every other argument by
 * value as input only. No type here holds state or calls another; they only fix the signatures and
 * numbers both sides must agree on.
 */
namespace StClientLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComVisible(false) keeps this delegate type out of COM's view; it takes no arguments, so a
    /// handler only learns that the event fired.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IStClient_ConnectedEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IStClient_SetPortfolioEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string portfolio, [System.Runtime.InteropServices.In()] double cash, [System.Runtime.InteropServices.In()] double leverage, [System.Runtime.InteropServices.In()] double comission, [System.Runtime.InteropServices.In()] double saldo);
    
    /// <summary>
    /// Each call carries one bid level and one ask level with their sizes; row and nrows are plain
    /// integers with no range enforced here.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IStClient_UpdateBidAskEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string symbol, [System.Runtime.InteropServices.In()] int row, [System.Runtime.InteropServices.In()] int nrows, [System.Runtime.InteropServices.In()] double bid, [System.Runtime.InteropServices.In()] double bidsize, 
                [System.Runtime.InteropServices.In()] double ask, [System.Runtime.InteropServices.In()] double asksize);
    
    /// <summary>
    /// Argument order must match the event source exactly: apart from symbol, datetime and
    /// trading_status, all eighteen arguments are doubles, so a swapped position would still
    /// compile but deliver values under the wrong names.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IStClient_UpdateQuoteEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string symbol, [System.Runtime.InteropServices.In()] System.DateTime datetime, [System.Runtime.InteropServices.In()] double open, [System.Runtime.InteropServices.In()] double high, [System.Runtime.InteropServices.In()] double low, 
                [System.Runtime.InteropServices.In()] double close, [System.Runtime.InteropServices.In()] double last, [System.Runtime.InteropServices.In()] double volume, [System.Runtime.InteropServices.In()] double size, [System.Runtime.InteropServices.In()] double bid, [System.Runtime.InteropServices.In()] double ask,
                [System.Runtime.InteropServices.In()] double bidsize, [System.Runtime.InteropServices.In()] double asksize, [System.Runtime.InteropServices.In()] double open_int, [System.Runtime.InteropServices.In()] double go_buy, [System.Runtime.InteropServices.In()] double go_sell, 
                [System.Runtime.InteropServices.In()] double go_base, [System.Runtime.InteropServices.In()] double go_base_backed, [System.Runtime.InteropServices.In()] double high_limit, [System.Runtime.InteropServices.In()] double low_limit, [System.Runtime.InteropServices.In()] int trading_status);
    
    /// <summary>
    /// Order state codes cross the interop boundary as integers, including -1 for ContragentReject,
    /// so renumbering a member changes what an incoming value means; default(...) here is 0,
    /// Submited.
    /// </summary>
    public enum __MIDL___MIDL_itf_stcln_0000_0000_0001 {
        
        StOrder_State_ContragentReject = -1,
        
        StOrder_State_Submited = 0,
        
        StOrder_State_Pending = 1,
        
        StOrder_State_Open = 2,
        
        StOrder_State_Expired = 3,
        
        StOrder_State_Cancel = 4,
        
        StOrder_State_Filled = 5,
        
        StOrder_State_Partial = 6,
        
        StOrder_State_ContragentCancel = 7,
        
        StOrder_State_SystemReject = 8,
        
        StOrder_State_SystemCancel = 9,
    }
    
    /// <summary>
    /// Action codes start at 1, so default(...) or a cast from 0 gives a value that matches no
    /// named member.
    /// </summary>
    public enum __MIDL___MIDL_itf_stcln_0000_0000_0002 {
        
        StOrder_Action_Buy = 1,
        
        StOrder_Action_Sell = 2,
        
        StOrder_Action_Short = 3,
        
        StOrder_Action_Cover = 4,
    }
    
    /// <summary>
    /// Order type codes also start at 1, with 0 left unnamed.
    /// </summary>
    public enum __MIDL___MIDL_itf_stcln_0000_0000_0003 {
        
        StOrder_Type_Market = 1,
        
        StOrder_Type_Limit = 2,
        
        StOrder_Type_Stop = 3,
        
        StOrder_Type_StopLimit = 4,
    }
    
    /// <summary>
    /// Only two validity codes exist, Day = 1 and Gtc = 2; any other integer is unnamed.
    /// </summary>
    public enum __MIDL___MIDL_itf_stcln_0000_0000_0004 {
        
        StOrder_Validity_Day = 1,
        
        StOrder_Validity_Gtc = 2,
    }
    
    /// <summary>
    /// Bar interval codes run 0 through 13 in increasing bar length, so default(...) is
    /// StBarInterval_Tick.
    /// </summary>
    public enum __MIDL___MIDL_itf_stcln_0000_0000_0005 {
        
        StBarInterval_Tick = 0,
        
        StBarInterval_1Min = 1,
        
        StBarInterval_5Min = 2,
        
        StBarInterval_10Min = 3,
        
        StBarInterval_15Min = 4,
        
        StBarInterval_30Min = 5,
        
        StBarInterval_60Min = 6,
        
        StBarInterval_2Hour = 7,
        
        StBarInterval_4Hour = 8,
        
        StBarInterval_Day = 9,
        
        StBarInterval_Week = 10,
        
        StBarInterval_Month = 11,
        
        StBarInterval_Quarter = 12,
        
        StBarInterval_Year = 13,
    }
}
