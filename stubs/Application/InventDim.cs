// Stand-in for the Dynamics 365 host: inventory dimensions (InventDim), their group setup and the product validator.
namespace Dynamics.AX.Application
{
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.Dynamics.Ax.Xpp;

    public partial class InventDim : Common
    {
        public static readonly int __k_InventDimId = PredefinedFunctions.Tablename2id("InventDim");
        public static int __k_inventDimId_ID => Fid(__k_InventDimId, "inventDimId");
        public static int __k_InventSiteId_ID => Fid(__k_InventDimId, "InventSiteId");
        public static int __k_InventLocationId_ID => Fid(__k_InventDimId, "InventLocationId");
        public static int __k_wMSLocationId_ID => Fid(__k_InventDimId, "wMSLocationId");
        public static int __k_configId_ID => Fid(__k_InventDimId, "configId");
        public static int __k_InventSizeId_ID => Fid(__k_InventDimId, "InventSizeId");
        public static int __k_InventColorId_ID => Fid(__k_InventDimId, "InventColorId");
        public static int __k_InventStyleId_ID => Fid(__k_InventDimId, "InventStyleId");
        public static int __k_InventVersionId_ID => Fid(__k_InventDimId, "InventVersionId");
        public static int __k_inventSerialId_ID => Fid(__k_InventDimId, "inventSerialId");
        public static int __k_inventBatchId_ID => Fid(__k_InventDimId, "inventBatchId");
        public static int __k_InventStatusId_ID => Fid(__k_InventDimId, "InventStatusId");
        public static int __k_LicensePlateId_ID => Fid(__k_InventDimId, "LicensePlateId");

        /// <summary>The dimension fields, product dimensions first.</summary>
        public static readonly string[] DimensionFields = { "configId", "InventSizeId", "InventColorId", "InventStyleId", "InventVersionId", "InventSiteId", "InventLocationId", "wMSLocationId", "inventBatchId", "inventSerialId", "InventStatusId", "LicensePlateId" };
        public static readonly string[] ProductDimensionFields = { "configId", "InventSizeId", "InventColorId", "InventStyleId", "InventVersionId" };

        public InventDim() : base(__k_InventDimId) { }
        public override Common makeRecord() => new InventDim();

        public string inventDimId { get => Get<string>(); set => Set(value); }
        public string configId { get => Get<string>(); set => Set(value); }
        public string InventSizeId { get => Get<string>(); set => Set(value); }
        public string InventColorId { get => Get<string>(); set => Set(value); }
        public string InventStyleId { get => Get<string>(); set => Set(value); }
        public string InventVersionId { get => Get<string>(); set => Set(value); }
        public string InventSiteId { get => Get<string>(); set => Set(value); }
        public string InventLocationId { get => Get<string>(); set => Set(value); }
        public string wMSLocationId { get => Get<string>(); set => Set(value); }
        public string inventBatchId { get => Get<string>(); set => Set(value); }
        public string inventSerialId { get => Get<string>(); set => Set(value); }
        public string InventStatusId { get => Get<string>(); set => Set(value); }
        public string LicensePlateId { get => Get<string>(); set => Set(value); }

        public static string inventDimIdBlank() => findOrCreateBlank().inventDimId;

        public static InventDim findOrCreateBlank() => findOrCreate(new InventDim());

        public static InventDim find(string _inventDimId, bool _forUpdate = false) => findBy<InventDim>(_forUpdate, "inventDimId", _inventDimId);

        /// <summary>The stored combination with the same dimension values; inserted under a new id when there is none.</summary>
        public static InventDim findOrCreate(InventDim _inventDim)
        {
            InventDim dim = new InventDim();
            dim.Find(dim.TableId);
            exprNode where = null;
            foreach (string field in DimensionFields)
            {
                binNode same = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(dim, Fid(__k_InventDimId, field)), new valueNode(_inventDim.getFieldValue(field)), 18);
                where = where == null ? same : PredefinedFunctions.newBinNode(where, same, 13);
            }
            PredefinedFunctions.Where(where, dim);
            dim.EndFind();
            if (dim.RecId == 0)
            {
                dim = (InventDim)_inventDim.data();
                dim.inventDimId = NumberSeq.next("InventDimId");
                dim.doInsert();
            }
            return dim;
        }

        public void initFromInventLocation(InventLocation _inventLocation)
        {
            InventLocationId = _inventLocation.InventLocationId;
            InventSiteId = _inventLocation.InventSiteId;
        }

        public void initFromInventDim(InventDim _from, IEnumerable<string> _fields = null)
        {
            foreach (string field in _fields ?? DimensionFields)
            {
                setFieldValue(field, _from.getFieldValue(field));
            }
        }

        /// <summary>Copies the dimensions that the parameter marks.</summary>
        public void copyDimParmDim(InventDimGroupSetup _setup, InventDim _from, InventDimParm _parm)
        {
            initFromInventDim(_from, DimensionFields.Where(f => (NoYes)_parm.getFieldValue(InventDimParm.FlagName(f)) == NoYes.Yes));
        }
    }

    /// <summary>The dimensions marked on (flags named like the InventDim field plus "Flag").</summary>
    public partial class InventDimParm : Common
    {
        public static readonly int __k_InventDimParmId = PredefinedFunctions.Tablename2id("InventDimParm");
        public InventDimParm() : base(__k_InventDimParmId) { }
        public override Common makeRecord() => new InventDimParm();

        public static string FlagName(string _field) => char.ToUpperInvariant(_field[0]) + _field.Substring(1) + "Flag";

        public NoYes ConfigIdFlag { get => Get<NoYes>(); set => Set(value); }
        public NoYes InventSizeIdFlag { get => Get<NoYes>(); set => Set(value); }
        public NoYes InventColorIdFlag { get => Get<NoYes>(); set => Set(value); }
        public NoYes InventStyleIdFlag { get => Get<NoYes>(); set => Set(value); }
        public NoYes InventVersionIdFlag { get => Get<NoYes>(); set => Set(value); }
        public NoYes InventSiteIdFlag { get => Get<NoYes>(); set => Set(value); }
        public NoYes InventLocationIdFlag { get => Get<NoYes>(); set => Set(value); }
        public NoYes WMSLocationIdFlag { get => Get<NoYes>(); set => Set(value); }
        public NoYes InventBatchIdFlag { get => Get<NoYes>(); set => Set(value); }
        public NoYes InventSerialIdFlag { get => Get<NoYes>(); set => Set(value); }
        public NoYes InventStatusIdFlag { get => Get<NoYes>(); set => Set(value); }
        public NoYes LicensePlateIdFlag { get => Get<NoYes>(); set => Set(value); }
    }

    /// <summary>Which dimension fields are active in a product or storage dimension group.</summary>
    public partial class EcoResProductDimensionGroupFldSetup : Common
    {
        public static readonly int __k_EcoResProductDimensionGroupFldSetupId = PredefinedFunctions.Tablename2id("EcoResProductDimensionGroupFldSetup");
        public EcoResProductDimensionGroupFldSetup() : base(__k_EcoResProductDimensionGroupFldSetupId) { }
        protected EcoResProductDimensionGroupFldSetup(int _tableId) : base(_tableId) { }
        public override Common makeRecord() => new EcoResProductDimensionGroupFldSetup();

        public long DimensionGroup { get => Get<long>(); set => Set(value); }
        public int DimensionFieldId { get => Get<int>(); set => Set(value); }
        public NoYes IsActive { get => Get<NoYes>(); set => Set(value); }

        public static EcoResProductDimensionGroupFldSetup findByDimensionGroupFieldId(long _group, int _fieldId) => find(new EcoResProductDimensionGroupFldSetup(), _group, _fieldId);

        protected static T find<T>(T _setup, long _group, int _fieldId) where T : EcoResProductDimensionGroupFldSetup, new()
        {
            return findBy<T>(false, "DimensionGroup", _group, "DimensionFieldId", _fieldId);
        }
    }

    public partial class EcoResStorageDimensionGroupFldSetup : EcoResProductDimensionGroupFldSetup
    {
        public static readonly int __k_EcoResStorageDimensionGroupFldSetupId = PredefinedFunctions.Tablename2id("EcoResStorageDimensionGroupFldSetup");
        public EcoResStorageDimensionGroupFldSetup() : base(__k_EcoResStorageDimensionGroupFldSetupId) { }
        public override Common makeRecord() => new EcoResStorageDimensionGroupFldSetup();

        public static new EcoResStorageDimensionGroupFldSetup findByDimensionGroupFieldId(long _group, int _fieldId) => find(new EcoResStorageDimensionGroupFldSetup(), _group, _fieldId);
    }

    /// <summary>The dimension setup of an item: its product and storage dimension groups.</summary>
    public partial class InventDimGroupSetup : XppObjectBase
    {
        public string ItemId;

        public static InventDimGroupSetup newItemId(string _itemId) => new InventDimGroupSetup { ItemId = _itemId };

        /// <summary>
        /// Only the product and storage groups are consulted here; the standard setup also reads
        /// the item's tracking dimension group, where batch and serial numbers are normally made
        /// active.
        /// </summary>
        public bool isDimensionActive(int _fieldId)
        {
            InventTable item = InventTable.find(ItemId);
            return EcoResProductDimensionGroupFldSetup.findByDimensionGroupFieldId(item.productDimensionGroup(), _fieldId).IsActive == NoYes.Yes
                || EcoResStorageDimensionGroupFldSetup.findByDimensionGroupFieldId(item.storageDimensionGroup(), _fieldId).IsActive == NoYes.Yes;
        }
    }

    public partial class InventDistinctProductValidator : XppObjectBase
    {
        public static InventDistinctProductValidator construct() => new InventDistinctProductValidator();

        /// <summary>True when every product dimension active for the item has a value.</summary>
        public bool isDistinctProductFullySpecified(string _itemId, InventDim _inventDim)
        {
            InventDimGroupSetup setup = InventDimGroupSetup.newItemId(_itemId);
            return InventDim.ProductDimensionFields.All(f => !setup.isDimensionActive(TableDict.FieldId(InventDim.__k_InventDimId, f)) || !string.IsNullOrEmpty((string)_inventDim.getFieldValue(f)));
        }
    }

    public partial class InventDim
    {
        public void refreshFormDataSource(string _inventDimId)
        {
            FormDataSource dataSource = FormDataUtil.getFormDataSource(this);
            if (dataSource != null)
            {
                dataSource.research();
            }
            else
            {
                data(InventDim.find(_inventDimId));
            }
        }
    }

    public partial class InventDimParm
    {
        /// <summary>Marks the dimensions that have a value in the combination.</summary>
        public void initFromInventDim(InventDim _inventDim)
        {
            foreach (string field in InventDim.DimensionFields)
            {
                setFieldValue(FlagName(field), string.IsNullOrEmpty((string)_inventDim.getFieldValue(field)) ? NoYes.No : NoYes.Yes);
            }
        }
    }
}
