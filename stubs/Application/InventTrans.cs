// Stand-in for the Dynamics 365 host: inventory transactions (InventTrans) and their origins (InventTransOrigin).
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;

    public partial class InventTransOrigin : Common
    {
        public static readonly int __k_InventTransOriginId = PredefinedFunctions.Tablename2id("InventTransOrigin");
        public static int __k_InventTransId_ID => Fid(__k_InventTransOriginId, "InventTransId");
        public InventTransOrigin() : base(__k_InventTransOriginId) { }
        public override Common makeRecord() => new InventTransOrigin();

        public string InventTransId { get => Get<string>(); set => Set(value); }
        public string ItemId { get => Get<string>(); set => Set(value); }
        public InventRefType ReferenceCategory { get => Get<InventRefType>(); set => Set(value); }
        public string ReferenceId { get => Get<string>(); set => Set(value); }

        public static InventTransOrigin findByInventTransId(string _inventTransId, bool _forUpdate = false) => findBy<InventTransOrigin>(_forUpdate, "InventTransId", _inventTransId);
    }

    public partial class InventTrans : Common
    {
        public static readonly int __k_InventTransId = PredefinedFunctions.Tablename2id("InventTrans");
        public InventTrans() : base(__k_InventTransId) { }
        public override Common makeRecord() => new InventTrans();

        public long InventTransOrigin { get => Get<long>(); set => Set(value); }
        public string ItemId { get => Get<string>(); set => Set(value); }
        public decimal Qty { get => Get<decimal>(); set => Set(value); }
        public string inventDimId { get => Get<string>(); set => Set(value); }
        public StatusReceipt StatusReceipt { get => Get<StatusReceipt>(); set => Set(value); }
        public StatusIssue StatusIssue { get => Get<StatusIssue>(); set => Set(value); }
        public Date DateExpected { get => Get<Date>(); set => Set(value); }

        public static InventTrans findByInventTransOrigin(long _origin, bool _forUpdate = false) => findBy<InventTrans>(_forUpdate, "InventTransOrigin", _origin);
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
}
