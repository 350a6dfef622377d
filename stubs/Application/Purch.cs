// Stand-in for the Dynamics 365 host: purchase order lines (PurchLine).
namespace Dynamics.AX.Application
{
    using System.Linq;
    using Microsoft.Dynamics.Ax.Xpp;

    public partial class PurchLine : Common
    {
        public static readonly int __k_PurchLineId = PredefinedFunctions.Tablename2id("PurchLine");
        public PurchLine() : base(__k_PurchLineId) { }
        public override Common makeRecord() => new PurchLine();

        public string PurchId { get => Get<string>(); set => Set(value); }
        public decimal LineNumber { get => Get<decimal>(); set => Set(value); }
        public string ItemId { get => Get<string>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }
        public decimal PurchQty { get => Get<decimal>(); set => Set(value); }
        public decimal QtyOrdered { get => Get<decimal>(); set => Set(value); }
        public string InventTransId { get => Get<string>(); set => Set(value); }
        public string InventDimId { get => Get<string>(); set => Set(value); }

        public static PurchLine findInventTransId(string _inventTransId, bool _forUpdate = false) => findBy<PurchLine>(_forUpdate, "InventTransId", _inventTransId);

        /// <summary>The quantity received or invoiced on the line's inventory transactions.</summary>
        public decimal receivedInTotal()
        {
            InventTransOrigin origin = InventTransOrigin.findByInventTransId(InventTransId);
            return selectAll<InventTrans>("InventTransOrigin", origin.RecId)
                .Where(t => t.StatusReceipt == StatusReceipt.Received || t.StatusReceipt == StatusReceipt.Purchased).Sum(t => t.Qty);
        }
    }
}
