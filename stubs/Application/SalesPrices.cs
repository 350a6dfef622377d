// Stand-in for the Dynamics 365 host: products, item module setup, costing-version prices, trade agreements (price/discount journals), sales agreements and unit conversion.
namespace Dynamics.AX.Application
{
    using System.Linq;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;

    /// <summary>A product (distinct product); masters are kept in EcoResProductMaster.</summary>
    public partial class EcoResProduct : Common
    {
        public static readonly int __k_EcoResProductId = PredefinedFunctions.Tablename2id("EcoResProduct");
        public EcoResProduct() : base(__k_EcoResProductId) { }
        protected EcoResProduct(int _tableId) : base(_tableId) { }
        public override Common makeRecord() => new EcoResProduct();

        public string DisplayProductNumber { get => Get<string>(); set => Set(value); }
        public EcoResProductType ProductType { get => Get<EcoResProductType>(); set => Set(value); }

        public virtual EcoResProductSubtype productSubtype() => EcoResProductSubtype.Product;

        /// <summary>The product of that record id: a master when one has it, else a distinct product.</summary>
        public static EcoResProduct find(long _recId, bool _forUpdate = false)
        {
            EcoResProductMaster master = EcoResProductMaster.find(_recId, _forUpdate);
            return master.RecId != 0 ? master : findBy<EcoResProduct>(_forUpdate, "RecId", _recId);
        }
    }

    public partial class EcoResProductMaster : EcoResProduct
    {
        public static readonly int __k_EcoResProductMasterId = PredefinedFunctions.Tablename2id("EcoResProductMaster");
        public EcoResProductMaster() : base(__k_EcoResProductMasterId) { }
        public override Common makeRecord() => new EcoResProductMaster();

        public EcoResVariantConfigurationTechnologyType VariantConfigurationTechnology { get => Get<EcoResVariantConfigurationTechnologyType>(); set => Set(value); }

        public override EcoResProductSubtype productSubtype() => EcoResProductSubtype.ProductMaster;

        public static new EcoResProductMaster find(long _recId, bool _forUpdate = false) => findBy<EcoResProductMaster>(_forUpdate, "RecId", _recId);
    }

    /// <summary>The released product's product (its Product field holds the product's record id).</summary>
    public partial class InventTable
    {
        public EcoResProduct Product() => EcoResProduct.find((long)getFieldValue("Product"));
    }

    /// <summary>The item's setup per module: unit, price and the line discount group.</summary>
    public partial class InventTableModule : Common
    {
        public static readonly int __k_InventTableModuleId = PredefinedFunctions.Tablename2id("InventTableModule");
        public InventTableModule() : base(__k_InventTableModuleId) { }
        public override Common makeRecord() => new InventTableModule();

        public string ItemId { get => Get<string>(); set => Set(value); }
        public ModuleInventPurchSales ModuleType { get => Get<ModuleInventPurchSales>(); set => Set(value); }
        public string UnitId { get => Get<string>(); set => Set(value); }
        public decimal Price { get => Get<decimal>(); set => Set(value); }
        public string LineDisc { get => Get<string>(); set => Set(value); }

        public static InventTableModule find(string _itemId, ModuleInventPurchSales _moduleType, bool _forUpdate = false) =>
            findBy<InventTableModule>(_forUpdate, "ItemId", _itemId, "ModuleType", _moduleType);
    }

    /// <summary>The item's default order type (purchase, production, transfer) per company.</summary>
    public partial class InventItemSetupSupplyType : Common
    {
        public static readonly int __k_InventItemSetupSupplyTypeId = PredefinedFunctions.Tablename2id("InventItemSetupSupplyType");
        public InventItemSetupSupplyType() : base(__k_InventItemSetupSupplyTypeId) { }
        public override Common makeRecord() => new InventItemSetupSupplyType();

        public string ItemId { get => Get<string>(); set => Set(value); }
        public string ItemDataAreaId { get => Get<string>(); set => Set(value); }
        public ReqPOType DefaultOrderType { get => Get<ReqPOType>(); set => Set(value); }

        public override void insert()
        {
            if (string.IsNullOrEmpty(ItemDataAreaId))
            {
                ItemDataAreaId = Session.Current.Company;
            }
            base.insert();
        }

        public static InventItemSetupSupplyType find(string _itemId, string _itemDataAreaId, bool _forUpdate = false) =>
            findBy<InventItemSetupSupplyType>(_forUpdate, "ItemId", _itemId, "ItemDataAreaId", _itemDataAreaId);
    }

    /// <summary>Prices of an item in a costing version, activated from a date.</summary>
    public partial class InventItemPrice : Common
    {
        public static readonly int __k_InventItemPriceId = PredefinedFunctions.Tablename2id("InventItemPrice");
        public InventItemPrice() : base(__k_InventItemPriceId) { }
        public override Common makeRecord() => new InventItemPrice();

        public string ItemId { get => Get<string>(); set => Set(value); }
        public string VersionId { get => Get<string>(); set => Set(value); }
        public CostingVersionPriceType PriceType { get => Get<CostingVersionPriceType>(); set => Set(value); }
        public Date ActivationDate { get => Get<Date>(); set => Set(value); }
        public string InventDimId { get => Get<string>(); set => Set(value); }
        public decimal Price { get => Get<decimal>(); set => Set(value); }
        public decimal PriceUnit { get => Get<decimal>(); set => Set(value); }

        /// <summary>The price of one piece.</summary>
        public decimal pcsPrice() => PriceUnit != 0 ? Price / PriceUnit : Price;

        /// <summary>The price active at the date in the costing version: the one of the dimension given, else the item's own (blank dimension); the latest activation wins.</summary>
        public static InventItemPrice findCostingVersion(string _itemId, string _versionId, Date _activationDate, CostingVersionPriceType _priceType, string _inventDimId)
        {
            var prices = selectAll<InventItemPrice>("ItemId", _itemId, "VersionId", _versionId, "PriceType", _priceType).Where(p => p.ActivationDate <= _activationDate).ToList();
            InventItemPrice found = prices.Where(p => p.InventDimId == _inventDimId).OrderByDescending(p => p.ActivationDate.DateValue).FirstOrDefault()
                ?? prices.Where(p => string.IsNullOrEmpty(p.InventDimId) || p.InventDimId == InventDim.inventDimIdBlank()).OrderByDescending(p => p.ActivationDate.DateValue).FirstOrDefault();
            return found ?? new InventItemPrice();
        }
    }

    /// <summary>A price/discount journal (its header); its lines become trade agreements when it is posted.</summary>
    public partial class PriceDiscAdmTable : Common
    {
        public static readonly int __k_PriceDiscAdmTableId = PredefinedFunctions.Tablename2id("PriceDiscAdmTable");
        public static int __k_DefaultRelation_ID => Fid(__k_PriceDiscAdmTableId, "DefaultRelation");
        public static int __k_Posted_ID => Fid(__k_PriceDiscAdmTableId, "Posted");
        public PriceDiscAdmTable() : base(__k_PriceDiscAdmTableId) { }
        public override Common makeRecord() => new PriceDiscAdmTable();

        public string JournalNum { get => Get<string>(); set => Set(value); }
        public PriceType DefaultRelation { get => Get<PriceType>(); set => Set(value); }
        public NoYes Posted { get => Get<NoYes>(); set => Set(value); }
    }

    /// <summary>A trade agreement: a price or discount for an item (or item group) and a customer (or group, or all).</summary>
    public partial class PriceDiscTable : Common
    {
        public static readonly int __k_PriceDiscTableId = PredefinedFunctions.Tablename2id("PriceDiscTable");
        public static int __k_ItemRelation_ID => Fid(__k_PriceDiscTableId, "ItemRelation");
        public static int __k_AccountCode_ID => Fid(__k_PriceDiscTableId, "AccountCode");
        public static int __k_AccountRelation_ID => Fid(__k_PriceDiscTableId, "AccountRelation");
        public static int __k_FromDate_ID => Fid(__k_PriceDiscTableId, "FromDate");
        public static int __k_ToDate_ID => Fid(__k_PriceDiscTableId, "ToDate");
        public PriceDiscTable() : base(__k_PriceDiscTableId) { }
        public override Common makeRecord() => new PriceDiscTable();

        public PriceType relation { get => Get<PriceType>(); set => Set(value); }
        public string ItemRelation { get => Get<string>(); set => Set(value); }
        public PriceDiscPartyCodeType AccountCode { get => Get<PriceDiscPartyCodeType>(); set => Set(value); }
        public string AccountRelation { get => Get<string>(); set => Set(value); }
        public Date FromDate { get => Get<Date>(); set => Set(value); }
        public Date ToDate { get => Get<Date>(); set => Set(value); }
        public decimal Amount { get => Get<decimal>(); set => Set(value); }
    }

    /// <summary>A sales agreement with a customer.</summary>
    public partial class SalesAgreementHeader : Common
    {
        public static readonly int __k_SalesAgreementHeaderId = PredefinedFunctions.Tablename2id("SalesAgreementHeader");
        public static int __k_CustAccount_ID => Fid(__k_SalesAgreementHeaderId, "CustAccount");
        public SalesAgreementHeader() : base(__k_SalesAgreementHeaderId) { }
        public override Common makeRecord() => new SalesAgreementHeader();

        public string CustAccount { get => Get<string>(); set => Set(value); }
    }

    /// <summary>A line of an agreement (Agreement is the header's record id).</summary>
    public partial class AgreementLine : Common
    {
        public static readonly int __k_AgreementLineId = PredefinedFunctions.Tablename2id("AgreementLine");
        public static int __k_Agreement_ID => Fid(__k_AgreementLineId, "Agreement");
        public static int __k_ItemId_ID => Fid(__k_AgreementLineId, "ItemId");
        public AgreementLine() : base(__k_AgreementLineId) { }
        public override Common makeRecord() => new AgreementLine();

        public long Agreement { get => Get<long>(); set => Set(value); }
        public string ItemId { get => Get<string>(); set => Set(value); }
        public decimal Price { get => Get<decimal>(); set => Set(value); }
    }

    public partial class UnitOfMeasure : Common
    {
        public static readonly int __k_UnitOfMeasureId = PredefinedFunctions.Tablename2id("UnitOfMeasure");
        public UnitOfMeasure() : base(__k_UnitOfMeasureId) { }
        public override Common makeRecord() => new UnitOfMeasure();

        public string Symbol { get => Get<string>(); set => Set(value); }

        public static UnitOfMeasure findBySymbol(string _symbol) => findBy<UnitOfMeasure>(false, "Symbol", _symbol);
    }

    /// <summary>A unit conversion: one FromUnitOfMeasure is Factor ToUnitOfMeasure; for one product, or for all when Product is 0.</summary>
    public partial class UnitOfMeasureConversion : Common
    {
        public static readonly int __k_UnitOfMeasureConversionId = PredefinedFunctions.Tablename2id("UnitOfMeasureConversion");
        public UnitOfMeasureConversion() : base(__k_UnitOfMeasureConversionId) { }
        public override Common makeRecord() => new UnitOfMeasureConversion();

        public long FromUnitOfMeasure { get => Get<long>(); set => Set(value); }
        public long ToUnitOfMeasure { get => Get<long>(); set => Set(value); }
        public decimal Factor { get => Get<decimal>(); set => Set(value); }
        public long Product { get => Get<long>(); set => Set(value); }
    }

    public partial class EcoResProductUnitConverter : XppObjectBase
    {
        /// <summary>Converts a quantity of a released product between two units: the product's own conversion first, then the general one, either way round.</summary>
        public static decimal convertGivenUnitSymbolsForReleasedProduct(string _itemId, string _inventDimId, decimal _qty, string _fromUnit, string _toUnit, NoYes _roundAbsoluteValue)
        {
            // The _inventDimId and _roundAbsoluteValue arguments are ignored, and the result is
            // never rounded. The application's converter can round to the target unit's decimal
            // precision when asked. Here a quantity is converted in a single step: the
            // product-specific conversion is tried first, then the general one, each in either
            // direction.
            if (string.Equals(_fromUnit, _toUnit, System.StringComparison.OrdinalIgnoreCase))
            {
                return _qty;
            }
            long product = (long)InventTable.find(_itemId).getFieldValue("Product");
            long from = UnitOfMeasure.findBySymbol(_fromUnit).RecId, to = UnitOfMeasure.findBySymbol(_toUnit).RecId;
            foreach (long forProduct in new[] { product, 0L })
            {
                UnitOfMeasureConversion direct = Common.findBy<UnitOfMeasureConversion>(false, "FromUnitOfMeasure", from, "ToUnitOfMeasure", to, "Product", forProduct);
                if (direct.RecId != 0)
                {
                    return _qty * direct.Factor;
                }
                UnitOfMeasureConversion reverse = Common.findBy<UnitOfMeasureConversion>(false, "FromUnitOfMeasure", to, "ToUnitOfMeasure", from, "Product", forProduct);
                if (reverse.RecId != 0 && reverse.Factor != 0)
                {
                    return _qty / reverse.Factor;
                }
            }
            throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt("No conversion from unit %1 to unit %2 for item %3.", _fromUnit, _toUnit, _itemId)));
        }
    }
}
