// Stand-in for the Dynamics 365 host: standard enums (extensible ones with their _Values classes).
namespace Dynamics.AX.Application
{
    public enum BOMType { Item = 0, Phantom = 1, PeggedSupply = 3, Vendor = 4 }
    public enum InventRefType { None = 0, Sales = 1, Purch = 2, Production = 3, ProdLine = 4, InventJournal = 5, SalesQuotation = 6, InventTransfer = 7 }
    public enum StatusReceipt { None = 0, Purchased = 1, Received = 2, Registered = 3, Arrived = 4, Ordered = 5, QuotationReceipt = 6 }
    public enum StatusIssue { None = 0, Sold = 1, Deducted = 2, Picked = 3, ReservPhysical = 4, ReservOrdered = 5, OnOrder = 6, QuotationIssue = 7 }
}

namespace Dynamics.AX.Application.ExtensibleEnumValues
{
    public static class BOMType_Values
    {
        public static readonly BOMType Item = BOMType.Item, Phantom = BOMType.Phantom, Vendor = BOMType.Vendor;
    }

    public static class InventRefType_Values
    {
        public static readonly InventRefType None = InventRefType.None, Sales = InventRefType.Sales, Purch = InventRefType.Purch, Production = InventRefType.Production,
            ProdLine = InventRefType.ProdLine, InventTransfer = InventRefType.InventTransfer;
    }
}
