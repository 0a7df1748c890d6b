// Stand-in for the native half of the ElnoRio wrapper: the records of the native client library,
// as unmanaged structs, and Module1, the native functions that Wrapper.cs calls on them. Records
// live in unmanaged memory (Marshal.AllocHGlobal); the server's own strings, products, positions,
// orders and reports stay for the life of the process, and product_delete and shared_ptr_delete
// free the copies that the wrapper owns. The client library and its server are in
// ElnoRio.NativeClient.cs.
using System;
using System.Runtime.InteropServices;

namespace std
{
    /// <summary>
    /// A native string: a NUL-terminated ANSI buffer. The buffers are never changed, so copies of
    /// a record share them.
    /// </summary>
    internal unsafe struct basic_string
    {
        public sbyte* _Ptr;
    }
}

namespace std.tr1
{
    /// <summary>
    /// A shared pointer to a native order; the server holds the order itself.
    /// </summary>
    internal unsafe struct shared_ptr
    {
        public elnorio.order.order_t* _Ptr;
    }
}

namespace elnorio.product
{
    internal struct product_t
    {
        public std.basic_string symbol;
        public Int32 productID;
        public Int32 exchangeID;
        public Int32 type;
        public Double increment;
        public Int32 precision;
        public Int32 hasSpecs;
        public Double pointValue;
        public std.basic_string currency;
    }
}

namespace elnorio.account
{
    /// <summary>
    /// An account's position in one product. openCost is the signed cost of the open contracts.
    /// </summary>
    internal struct position_t
    {
        public Int32 account;
        public Int32 product;
        public Int32 nopen;
        public Double openCost;
        public Double openPL;
        public Double closedPL;
    }

    internal struct profitloss_t
    {
        public Int32 account;
        public Double totalOpenPL;
        public Double totalClosedPL;
        public Double interest;
        public Double combMargin;
    }
}

namespace elnorio.order
{
    /// <summary>
    /// A native order. Enumerated fields hold the values of ElnoRio's Order enums.
    /// </summary>
    internal struct order_t
    {
        public UInt32 id;
        public Int32 session;
        public Int32 account;
        public Int32 product;
        public Int32 type;
        public Int32 action;
        public Int32 duration;
        public Int32 status;
        public Int32 reason;
        public Int32 quantity;
        public Int32 open;
        public Int32 filled;
        public Int32 canceled;
        public Double price;
        public Double trigger;
        public Double fillPrice;
        public std.basic_string message;
        public std.basic_string zenTag;
        public std.basic_string tag;
    }
}

namespace elnorio.report
{
    /// <summary>
    /// An order report: the order, what happened to it, when, and the server's message.
    /// </summary>
    internal struct report_t
    {
        public std.tr1.shared_ptr order;
        public Int32 type;
        public Int32 timeStamp;
        public Int32 timeStampUsec;
        public std.basic_string message;
    }
}

namespace elnorio.tick
{
    internal struct tick_t
    {
        public Int32 productID;
        public Int32 type;
        public Double price;
        public Int32 volume;
        public Int64 tsse;
        public Int32 tsusec;
        public UInt32 flags;
    }
}

internal static unsafe class Module1
{
    // std::string to System::String; a null buffer gives null.
    internal static String marshal_as(std.basic_string* s) { return Marshal.PtrToStringAnsi((IntPtr)s->_Ptr); }

    internal static void uncent_copy(std.uncent* a, std.uncent* c) { *a = *c; }

    // The deleting destructors: bit 0 of flags frees the memory.
    internal static void product_delete(elnorio.product.product_t* p, UInt32 flags) { if ((flags & 1) != 0) Marshal.FreeHGlobal((IntPtr)p); }

    internal static void shared_ptr_delete(std.tr1.shared_ptr* o, UInt32 flags) { if ((flags & 1) != 0) Marshal.FreeHGlobal((IntPtr)o); }

    internal static elnorio.order.order_t* shared_ptr_get(std.tr1.shared_ptr* o) { return o->_Ptr; }

    internal static UInt32 order_id(elnorio.order.order_t* o) { return o->id; }
    internal static Int32 order_status(elnorio.order.order_t* o) { return o->status; }
    internal static Int32 order_reason(elnorio.order.order_t* o) { return o->reason; }
    internal static std.basic_string* order_message(elnorio.order.order_t* o) { return &o->message; }
    internal static Int32 order_action(elnorio.order.order_t* o) { return o->action; }
    internal static Int32 order_duration(elnorio.order.order_t* o) { return o->duration; }
    internal static std.basic_string* order_zenTag(elnorio.order.order_t* o) { return &o->zenTag; }
    internal static std.basic_string* order_tag(elnorio.order.order_t* o) { return &o->tag; }
    internal static Int32 order_quantity(elnorio.order.order_t* o) { return o->quantity; }
    internal static Int32 order_open(elnorio.order.order_t* o) { return o->open; }
    internal static Int32 order_filled(elnorio.order.order_t* o) { return o->filled; }
    internal static Int32 order_canceled(elnorio.order.order_t* o) { return o->canceled; }
    internal static Double order_fillPrice(elnorio.order.order_t* o) { return o->fillPrice; }
    internal static void order_set_quantity(elnorio.order.order_t* o, Int32 q) { o->quantity = q; }
    internal static void order_set_price(elnorio.order.order_t* o, Double p) { o->price = p; }
    internal static void order_set_trigger(elnorio.order.order_t* o, Double p) { o->trigger = p; }
    internal static void order_send(elnorio.order.order_t* o) { elnorio.server.send(o); }
    internal static void order_update(elnorio.order.order_t* o) { elnorio.server.update(o); }

    // The average price of the open contracts; 0 when flat.
    internal static Double position_avgPrice(elnorio.account.position_t* p) { return p->nopen != 0 ? p->openCost / p->nopen : 0; }
}
