// Stand-in for the Dynamics 365 host: members of other domains' types that production order creation needs (sales lines, items, coverage, notes, inventory transactions).
namespace Dynamics.AX.Application
{
    using System;
    using System.Linq;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;

    public partial class InventTable
    {
        public string ProdGroupId { get => Get<string>(); set => Set(value); }
        public string ProdPoolId { get => Get<string>(); set => Set(value); }
        public string BOMUnitId { get => Get<string>(); set => Set(value); }

        public InventItemSetupSupplyType inventItemSetupSupplyType() => InventItemSetupSupplyType.find(ItemId, DataAreaId);

        public bool isFormulaAllowed() => false;
    }

    /// <summary>An item's coverage for a dimension combination: planned order type and main warehouse.</summary>
    public partial class ReqItemTable : Common
    {
        public ReqPOType ReqPOType { get => Get<ReqPOType>(); set => Set(value); }
        public string InventLocationIdReqMain { get => Get<string>(); set => Set(value); }
    }

    public partial class InventTransOrigin
    {
        public static InventTransOrigin find(long _recId, bool _forUpdate = false) => findBy<InventTransOrigin>(_forUpdate, "RecId", _recId);
    }

    public partial class InventTrans
    {
        /// <summary>The origin whose transactions this one is marked against.</summary>
        public long MarkingRefInventTransOrigin { get => Get<long>(); set => Set(value); }

        public InventDim inventDim() => InventDim.find(inventDimId);

        /// <summary>The inventory lot of an order line and its transaction: a receipt for a positive quantity, an issue for a negative one.</summary>
        public static InventTrans createForLine(string _inventTransId, InventRefType _category, string _referenceId, string _itemId, string _inventDimId, decimal _qty, Date _dateExpected)
        {
            InventTransOrigin origin = new InventTransOrigin();
            origin.InventTransId = _inventTransId;
            origin.ItemId = _itemId;
            origin.ReferenceCategory = _category;
            origin.ReferenceId = _referenceId;
            origin.doInsert();
            InventTrans trans = new InventTrans();
            trans.InventTransOrigin = origin.RecId;
            trans.ItemId = _itemId;
            trans.inventDimId = _inventDimId;
            trans.Qty = _qty;
            trans.DateExpected = _dateExpected;
            if (_qty >= 0)
            {
                trans.StatusReceipt = StatusReceipt.Ordered;
            }
            else
            {
                trans.StatusIssue = StatusIssue.OnOrder;
            }
            trans.doInsert();
            return trans;
        }
    }

    public partial class InventLocation
    {
        public string InventLocationIdTransit { get => Get<string>(); set => Set(value); }
        public string DlvModeId { get => Get<string>(); set => Set(value); }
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

namespace Dynamics.AX.Application.ExtensibleEnumValues
{
}
