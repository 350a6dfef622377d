// Stand-in for the Dynamics 365 host: enums of sales, prices, products and item setup (extensible ones with their _Values classes).
namespace Dynamics.AX.Application
{
    public enum SalesType { Journal, Sales, ReturnItem }
    public enum SalesStatus { None, Backorder, Delivered, Invoiced, Canceled }
    public enum SalesQuotationStatus { Created, Sent, Confirmed, Lost, Canceled }
    /// <summary>
    /// Only four members: the host's PriceType also has the multiline and total discount kinds for
    /// purchase and sales, so here the sales members carry other underlying numbers than in the
    /// host.
    /// </summary>
    public enum PriceType { PricePurch, LineDiscPurch, PriceSales, LineDiscSales }
    public enum PriceDiscPartyCodeType { Table, GroupId, All }
    public enum ModuleInventPurchSales { Invent, Purch, Sales }
    public enum CostingVersionPriceType { Cost, Purch, Sales }
    public enum ReqPOType { Purch, Production, Transfer }
    public enum EcoResProductType { Item, Service }
    public enum EcoResProductSubtype { ProductMaster, Product }
    public enum RoleAssignmentStatus { Disabled, Enabled }
}

namespace Dynamics.AX.Application.ExtensibleEnumValues
{
    public static class SalesType_Values
    {
        public static readonly SalesType Journal = SalesType.Journal, Sales = SalesType.Sales, ReturnItem = SalesType.ReturnItem;
    }

    public static class SalesStatus_Values
    {
        public static readonly SalesStatus None = SalesStatus.None, Backorder = SalesStatus.Backorder, Delivered = SalesStatus.Delivered, Invoiced = SalesStatus.Invoiced, Canceled = SalesStatus.Canceled;
    }

    public static class PriceType_Values
    {
        public static readonly PriceType PricePurch = PriceType.PricePurch, LineDiscPurch = PriceType.LineDiscPurch, PriceSales = PriceType.PriceSales, LineDiscSales = PriceType.LineDiscSales;
    }

    public static class PriceDiscPartyCodeType_Values
    {
        public static readonly PriceDiscPartyCodeType Table = PriceDiscPartyCodeType.Table, GroupId = PriceDiscPartyCodeType.GroupId, All = PriceDiscPartyCodeType.All;
    }

    public static class ModuleInventPurchSales_Values
    {
        public static readonly ModuleInventPurchSales Invent = ModuleInventPurchSales.Invent, Purch = ModuleInventPurchSales.Purch, Sales = ModuleInventPurchSales.Sales;
    }

    public static class CostingVersionPriceType_Values
    {
        public static readonly CostingVersionPriceType Cost = CostingVersionPriceType.Cost, Purch = CostingVersionPriceType.Purch, Sales = CostingVersionPriceType.Sales;
    }

    public static class ReqPOType_Values
    {
        public static readonly ReqPOType Purch = ReqPOType.Purch, Production = ReqPOType.Production, Transfer = ReqPOType.Transfer;
    }
}
