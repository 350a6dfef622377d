using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace BRALERIXWholesaleProductionEnhancements.Tests
{
    public class OwnTablesTests : ModelTest
    {
        /// <summary>
        /// Stores one setup row keyed by production group and warehouse.
        /// </summary>
        private static void setup(string group, string warehouse, string input)
        {
            DLWWPEProdGroupSetupPerWarehouse record = new DLWWPEProdGroupSetupPerWarehouse { ProdGroupId = group, InventLocationId = warehouse, DefaultProductionInputLocation = input };
            record.insert();
        }

        [Fact]
        public void ProdGroupSetupPerWarehouse_IsFoundByGroupAndWarehouse()
        {
            setup("ASSY", "WH1", "IN-1");
            setup("ASSY", "WH2", "IN-2");

            // With two rows for the same group, the warehouse selects which row is returned.
            Assert.Equal("IN-2", DLWWPEProdGroupSetupPerWarehouse.find("ASSY", "WH2").DefaultProductionInputLocation);
            Assert.True(DLWWPEProdGroupSetupPerWarehouse.exist("ASSY", "WH1"));
            Assert.False(DLWWPEProdGroupSetupPerWarehouse.exist("ASSY", "WH3"));
            // A missing row comes back as an empty buffer with RecId 0, not null, so callers can
            // read fields without a null check.
            Assert.Equal(0, DLWWPEProdGroupSetupPerWarehouse.find("ASSY", "WH3").RecId);
            // An empty group matches nothing, even though a row exists for WH1.
            Assert.False(DLWWPEProdGroupSetupPerWarehouse.exist("", "WH1"));
            Assert.Equal(0, DLWWPEProdGroupSetupPerWarehouse.find("", "WH1").RecId);
        }

        /// <summary>
        /// Links a purchase line, its transaction origin and a production BOM line through the lot
        /// id. The lot id is built from prodId, so each production order gets its own lot.
        /// </summary>
        private static PurchLine vendorLine(string prodId, BOMType type)
        {
            PurchLine purchLine = new PurchLine { PurchId = "PO-1", ItemId = "SUB", PurchQty = 5, InventTransId = "LOT-" + prodId };
            purchLine.insert();
            new InventTransOrigin { InventTransId = purchLine.InventTransId, ItemId = "SUB" }.insert();
            new ProdBOM { ProdId = prodId, ItemId = "SUB", ProdLineType = type, InventRefType = InventRefType.Purch, InventRefTransId = purchLine.InventTransId }.insert();
            return purchLine;
        }

        [Fact]
        public void SubcontractedWork_NotReceived_UntilThePurchaseLineIsReceived()
        {
            PurchLine purchLine = vendorLine("P1", BOMType.Vendor);
            DLWWPEReportAsFinishedTrackingTmp tracking = new DLWWPEReportAsFinishedTrackingTmp { ProdId = "P1" };
            Assert.True(tracking.existNotReceivedSubContractedWork());

            // A received inventory transaction on the purchase line's origin counts as received.
            // The same tracking record then reports nothing outstanding.
            new InventTrans { InventTransOrigin = InventTransOrigin.findByInventTransId(purchLine.InventTransId).RecId, ItemId = "SUB", Qty = 5, StatusReceipt = StatusReceipt.Received }.insert();
            Assert.False(tracking.existNotReceivedSubContractedWork());
        }

        [Fact]
        public void SubcontractedWork_NoVendorLine_IsNothingToWaitFor()
        {
            // Only Vendor BOM lines count as subcontracted work. An Item line that points at a
            // purchase is ignored.
            vendorLine("P2", BOMType.Item);
            Assert.False(new DLWWPEReportAsFinishedTrackingTmp { ProdId = "P2" }.existNotReceivedSubContractedWork());
        }

        [Fact]
        public void BOMTrackingDimension_IsSetOnlyForAFullySpecifiedProduct()
        {
            // Group 7 makes configuration an active product dimension, so CFG is fully specified
            // only when it has a configId.
            new EcoResProductDimensionGroupFldSetup { DimensionGroup = 7, DimensionFieldId = InventDim.__k_configId_ID, IsActive = NoYes.Yes }.insert();
            new InventTable { ItemId = "CFG", ProductDimensionGroup = 7 }.insert();
            DLWWPEProdBOMTrackingTmp line = new DLWWPEProdBOMTrackingTmp();
            InventDim dim = new InventDim { configId = "C1", InventLocationId = "WH1" };

            // Without an ItemId nothing is stored and InventDimId stays empty.
            Assert.False(line.modifyInventDim(dim, InventDim.__k_configId_ID));
            Assert.Equal("", line.InventDimId);

            line.ItemId = "CFG";
            // Refused because configId is missing, even though a warehouse is given.
            Assert.False(line.modifyInventDim(new InventDim { InventLocationId = "WH1" }, InventDim.__k_InventLocationId_ID));
            Assert.True(line.modifyInventDim(dim, InventDim.__k_configId_ID));
            // The stored dimension keeps the warehouse as well as the configuration.
            InventDim stored = InventDim.find(line.InventDimId);
            Assert.Equal("C1", stored.configId);
            Assert.Equal("WH1", stored.InventLocationId);
        }
    }
}
