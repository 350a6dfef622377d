/*
 * Tests the production tracking form from opening to posting. setup builds items, a two-line BOM,
 * a two-operation route, production group G with locations and a label for warehouse WH, and
 * journal names; order creates a scheduled and released production order. The form is opened alone
 * or from the ProdTable form or its list page. Tests type values into grid controls through enter,
 * press Post or Cancel, and check the posted journals, the order quantities, the label print
 * contract and the state the form is left in. Opening needs the tracking parameter on, and
 * choosing an order starts it up.
 */
using System.Linq;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using Xunit;

namespace BRALERIXWholesaleProductionEnhancements.Tests
{
    /// <summary>
    /// The shop-floor tracking form DLWWPEAppMobileProdTracking, opened by its display menu item from a production order
    /// (the ProdTable form's or list page's button) or alone: it lists the order's BOM lines, operations and finished item
    /// and posts a picking list, a route card and a report as finished journal with the quantities entered.
    /// </summary>
    public class ShopFloorTrackingTests : ModelTest
    {
        /// <summary>Items with warehouse locations, a BOM and a route; production group G at warehouse WH with default locations and a label.</summary>
        private void setup(bool _tracking = true, bool _noOverReport = true)
        {
            // Selected for update so the update call is allowed. The tracking flag decides whether
            // the form opens at all.
            ProdParameters parameters = ProdParameters.find(true);
            parameters.setFieldValue("DLWWPEAppMobilePointageProd", _tracking ? NoYes.Yes : NoYes.No);
            parameters.update();
            new InventLocation { InventLocationId = "WH", InventSiteId = "S" }.insert();
            // Storage dimension group 1 turns on site, warehouse and location, and every item uses
            // group 1, so wMSLocationId is kept on their dimensions.
            foreach (int field in new[] { InventDim.__k_InventSiteId_ID, InventDim.__k_InventLocationId_ID, InventDim.__k_wMSLocationId_ID })
            {
                new EcoResStorageDimensionGroupFldSetup { DimensionGroup = 1, DimensionFieldId = field, IsActive = NoYes.Yes }.insert();
            }
            foreach (string item in new[] { "FG", "C1", "C2", "C3" })
            {
                // The alias "C3 name" is what a new BOM line shows as ProductName later.
                new InventTable { ItemId = item, NameAlias = item + " name", StorageDimensionGroup = 1, BOMUnitId = "pcs", ProdGroupId = "G" }.insert();
                new InventTableModule { ItemId = item, ModuleType = ModuleInventPurchSales.Invent, UnitId = "pcs" }.insert();
            }
            // Per finished item C1 needs 2 and C2 needs 1, so an order of 10 starts with 20 and 10
            // remaining.
            new BOM { BOMId = "B", LineNum = 1, ItemId = "C1", BOMQty = 2 }.insert();
            new BOM { BOMId = "B", LineNum = 2, ItemId = "C2", BOMQty = 1 }.insert();
            new BOMVersion { BOMId = "B", ItemId = "FG", Active = NoYes.Yes }.insert();
            // Only CUT has setup and process categories; they appear as CategoryHoursId on its
            // route card lines.
            new Route { RouteId = "R", OprNum = 10, OprId = "CUT", WrkCtrId = "SAW", CalcSetUp = 2, CalcProc = 1, SetUpCategoryId = "SET-SAW", ProcessCategoryId = "RUN-SAW" }.insert();
            new Route { RouteId = "R", OprNum = 20, OprId = "ASM", WrkCtrId = "BENCH", CalcSetUp = 1, CalcProc = 1 }.insert();
            new RouteVersion { RouteId = "R", ItemId = "FG", Active = NoYes.Yes }.insert();
            ProdGroup group = new ProdGroup { ProdGroupId = "G" };
            // Set before insert. Yes makes posting refuse a finished quantity above what remains
            // on the order.
            group.setFieldValue("DLWWPEDoNotOverReportAsFinished", _noOverReport ? NoYes.Yes : NoYes.No);
            group.insert();
            // Per-warehouse defaults for group G: BOM lines default to location IN and the
            // finished item to OUT, and LBL and PRN end up in the label print contract.
            DLWWPEProdGroupSetupPerWarehouse groupSetup = new DLWWPEProdGroupSetupPerWarehouse();
            groupSetup.ProdGroupId = "G";
            groupSetup.InventLocationId = "WH";
            groupSetup.DefaultProductionInputLocation = "IN";
            groupSetup.DefaultProductionFinishGoodsLocation = "OUT";
            groupSetup.WHSLabelLayout = "LBL";
            groupSetup.PrinterName = "PRN";
            groupSetup.insert();
            // The data source DS is read from this layout into the label print contract.
            new WHSLabelLayout { LayoutType = WHSLabelLayoutType.CustomLabel, LabelLayoutId = "LBL", LabelLayoutDataSource = "DS" }.insert();
            foreach (string name in new[] { "PICK", "ROUTE", "RAF" })
            {
                new ProdJournalName { JournalNameId = name }.insert();
            }
            // Journal names for the blank dimension: the picking list is expected to carry PICK.
            new ProdParametersDim { InventDimId = InventDim.inventDimIdBlank(), BOMJournalNameId = "PICK", RouteJournalNameId = "ROUTE", ProdJournalNameId = "RAF" }.insert();
        }

        /// <summary>A scheduled and released production order of FG at warehouse WH.</summary>
        private ProdTable order(decimal _qty)
        {
            ProdTable prodTable = new ProdTable();
            prodTable.initValue();
            prodTable.initFromInventTable(InventTable.find("FG"), new InventDim { InventSiteId = "S", InventLocationId = "WH" });
            // QtySched and RemainInventPhysical are both set, so the remaining quantity starts at
            // the order size.
            prodTable.QtySched = _qty;
            prodTable.RemainInventPhysical = _qty;
            prodTable.insert();
            // Scheduling runs first, then release, leaving the order at Released.
            foreach (ProdMulti update in new ProdMulti[] { ProdMultiScheduling.construct(ProdSchedMethod.JobScheduling), ProdMultiRelease.construct(new Args()) })
            {
                // initParm comes before insert so the update has its parameter set; runOperation
                // then performs the update.
                RunBaseMultiParm.initParm(update);
                update.insert(prodTable, update.defaultParmBuffer());
                update.runOperation();
            }
            // Re-read so the caller gets the status after both updates, not the stale buffer.
            return ProdTable.find(prodTable.ProdId);
        }

        /// <summary>
        /// Empty Args means no order, so the form opens with empty data sources.
        /// </summary>
        private static FormRun openAlone() => (FormRun)new MenuFunction("DLWWPEAppMobileProdTracking", MenuItemType.Display).run(new Args());

        private static FormControl control(FormRun _form, string _name) => _form.design().controlName(_name);

        /// <summary>The user moves to a grid line, types values in its controls and saves the line.</summary>
        private static void enter(FormRun _form, string _dataSource, int _line, params (string control, object value)[] _values)
        {
            FormDataSource ds = _form.dataSource(_dataSource);
            // _line is a zero-based position in the data source's records, and findRecord makes
            // that record current so the controls act on it.
            ds.findRecord(ds.Records.ElementAt(_line));
            foreach ((string name, object value) in _values)
            {
                // Grid controls are named data source name, underscore, field name.
                control(_form, _dataSource + "_" + name).userInput(value);
            }
            // Saves the current line after the input.
            ds.write();
        }

        private static void post(FormRun _form) => control(_form, "Post").clicked();

        /// <summary>
        /// SingleOrDefault throws if the order has two journals of one type, and a new empty buffer
        /// stands in when it has none.
        /// </summary>
        private static ProdJournalTable journal(string _prodId, ProdJournalType _type) =>
            Common.selectAll<ProdJournalTable>("ProdId", _prodId).SingleOrDefault(j => j.JournalType == _type) ?? new ProdJournalTable();

        [Fact]
        public void TrackingFromProductionOrderForm_PostsConsumptionRouteAndReportAsFinished()
        {
            setup();
            ProdTable prodTable = order(10);
            FormRun prodForm = (FormRun)new MenuFunction("ProdTable", MenuItemType.Display).run(new Args());
            prodForm.dataSource("ProdTable").findRecord(prodTable);
            control(prodForm, "DLWWPEAppMobileProdTracking").clicked();
            // The button opens the tracking form, which is the last FormRun in the session.
            FormRun form = session.Opened.OfType<FormRun>().Last();

            Assert.Equal(prodTable.ProdId, control(form, "ProdTable_ProdId").text());
            // Opening the form on a released order starts it up.
            Assert.Equal(ProdStatus.StartedUp, ProdTable.find(prodTable.ProdId).ProdStatus);
            // From the BOM quantities, 10 × 2 = 20 for C1 and 10 × 1 = 10 for C2, both at the
            // group's input location IN.
            Assert.Equal(new[] { "C1 20 IN", "C2 10 IN" }, form.dataSource("DLWWPEProdBOMTrackingTmp").Records.Cast<DLWWPEProdBOMTrackingTmp>()
                .Select(l => $"{l.ItemId} {l.RemainingQty} {InventDim.find(l.InventDimId).wMSLocationId}"));
            Assert.Equal(new[] { "CUT SAW 2 1", "ASM BENCH 1 1" }, form.dataSource("DLWWPEProdRouteTrackingTmp").Records.Cast<DLWWPEProdRouteTrackingTmp>()
                .Select(l => $"{l.OprId} {l.WrkCtrId} {l.CalcSetUp:0.##} {l.CalcProc:0.##}"));
            DLWWPEReportAsFinishedTrackingTmp finished = (DLWWPEReportAsFinishedTrackingTmp)form.dataSource("DLWWPEReportAsFinishedTrackingTmp").cursor();
            // The finished line holds the full 10 at location OUT.
            Assert.Equal("FG 10 pcs OUT", $"{finished.ItemId} {finished.RemainingQty} {finished.UnitId} {InventDim.find(finished.InventDimId).wMSLocationId}");

            // Enters C1 consumption of 12, end consumption for C2, and a new line for C3 with 0.5.
            enter(form, "DLWWPEProdBOMTrackingTmp", 0, ("BOMQty", 12m));
            enter(form, "DLWWPEProdBOMTrackingTmp", 1, ("EndConsump", NoYes.Yes));
            FormDataSource bom = form.dataSource("DLWWPEProdBOMTrackingTmp");
            bom.create();
            control(form, "DLWWPEProdBOMTrackingTmp_ItemId").userInput("C3");
            control(form, "DLWWPEProdBOMTrackingTmp_BOMQty").userInput(0.5m);
            bom.write();
            // CUT gets 1 hour of setup, 8 hours of process, 6 good and 1 error.
            enter(form, "DLWWPEProdRouteTrackingTmp", 0, ("SetupTime", 1m), ("ProcessTime", 8m), ("QtyGood", 6m), ("QtyError", 1m));
            enter(form, "DLWWPEReportAsFinishedTrackingTmp", 0, ("QtyGood", 6m));
            post(form);

            Assert.Empty(session.Messages("error"));
            ProdJournalTable pick = journal(prodTable.ProdId, ProdJournalType.Picklist);
            Assert.Equal(("PICK", NoYes.Yes), (pick.JournalNameId, pick.Posted));
            // C2 posts 0 consumption with EndConsump Yes; the new C3 line keeps location IN.
            Assert.Equal(new[] { "C1 12 No IN", "C2 0 Yes IN", "C3 0.5 No IN" }, Common.selectAll<ProdJournalBOM>("JournalId", pick.JournalId)
                .Select(l => $"{l.ItemId} {l.BOMConsump} {l.EndConsump} {InventDim.find(l.InventDimId).wMSLocationId}"));
            ProdJournalTable routeCard = journal(prodTable.ProdId, ProdJournalType.RouteCard);
            Assert.Equal(NoYes.Yes, routeCard.Posted);
            // The single route line becomes two card lines: setup with 1 hour, 50% and no
            // quantities under SET-SAW, and process with 8 hours, 100%, 6 good and 1 error under
            // RUN-SAW.
            Assert.Equal(new[] { "10 Setup 1 50 0 0 SET-SAW", "10 Process 8 100 6 1 RUN-SAW" }, Common.selectAll<ProdJournalRoute>("JournalId", routeCard.JournalId)
                .Select(l => $"{l.OprNum} {l.JobType} {l.Hours:0.##} {l.ExecutedPct:0.##} {l.QtyGood:0.##} {l.QtyError:0.##} {l.CategoryHoursId}"));
            ProdJournalTable raf = journal(prodTable.ProdId, ProdJournalType.ReportFinished);
            Assert.Equal(NoYes.Yes, raf.Posted);
            Assert.Equal(new[] { "FG 6 No OUT" }, Common.selectAll<ProdJournalProd>("JournalId", raf.JournalId)
                .Select(l => $"{l.ItemId} {l.QtyGood:0.##} {l.ProdFinished} {InventDim.find(l.InventDimId).wMSLocationId}"));

            // 10 − 6 = 4 still to report; C1 has 20 − 12 = 8 left and end consumption leaves C2 at
            // 0.
            Assert.Equal(4m, ProdTable.find(prodTable.ProdId).RemainInventPhysical);
            Assert.Equal(new[] { 8m, 0m }, Common.selectAll<ProdBOM>("ProdId", prodTable.ProdId).Select(b => b.RemainBOMPhysical));
            // Posting opens exactly one label print contract, filled from the group setup and the
            // layout.
            WhsCustomLabelPrintContract label = session.Opened.OfType<WhsCustomLabelPrintContract>().Single();
            Assert.Equal(("LBL", "DS", "PRN"), (label.parmCustomLabelLayout(), label.parmLabelLayoutDataSourceId(), label.parmPrinterName()));
            // Opened from the order form, the tracking form closes after posting and the caller's
            // ProdTable cursor already shows the new remaining 4.
            Assert.True(form.closed());
            Assert.Equal(4m, ((ProdTable)prodForm.dataSource("ProdTable").cursor()).RemainInventPhysical);
        }

        [Fact]
        public void Opening_RefusedWhileTrackingIsOff_AloneShowsNothingUntilAnOrderIsTyped_ListPageButtonShowsTheOrder()
        {
            setup(_tracking: false);
            ProdTable prodTable = order(5);
            // With tracking off, opening throws and logs this error.
            Assert.Throws<XppException>(() => openAlone());
            Assert.Equal("Production tracking is not activated in the production control parameters.", session.Messages("error").Single());

            ProdParameters parameters = ProdParameters.find(true);
            parameters.setFieldValue("DLWWPEAppMobilePointageProd", NoYes.Yes);
            parameters.update();
            FormRun form = openAlone();
            // Opened alone, the form shows no order, hides the BOM page and leaves the order
            // Released.
            Assert.Empty(form.dataSource("ProdTable").Records);
            Assert.Empty(form.dataSource("DLWWPEProdBOMTrackingTmp").Records);
            Assert.False(control(form, "BOM").visible());
            Assert.Equal(ProdStatus.Released, ProdTable.find(prodTable.ProdId).ProdStatus);

            // Typing the order id starts it up and shows all three pages.
            control(form, "ProdTable_ProdId").userInput(prodTable.ProdId);
            Assert.Equal(ProdStatus.StartedUp, ProdTable.find(prodTable.ProdId).ProdStatus);
            Assert.True(control(form, "BOM").visible() && control(form, "Route").visible() && control(form, "ReportAsFinished").visible());
            Assert.Equal(new[] { "C1", "C2" }, form.dataSource("DLWWPEProdBOMTrackingTmp").Records.Cast<DLWWPEProdBOMTrackingTmp>().Select(l => l.ItemId));
            Assert.Equal(2, form.dataSource("DLWWPEProdRouteTrackingTmp").Records.Count());
            Assert.Equal(5m, ((DLWWPEReportAsFinishedTrackingTmp)form.dataSource("DLWWPEReportAsFinishedTrackingTmp").cursor()).RemainingQty);

            // Another order typed in its place shows that order and its BOM lines alone.
            ProdTable other = order(2);
            // Typing another order replaces the first: ProdTable and ProdBom now hold only the
            // other order and its two BOM lines.
            control(form, "ProdTable_ProdId").userInput(other.ProdId);
            Assert.Equal(new[] { other.ProdId }, form.dataSource("ProdTable").Records.Cast<ProdTable>().Select(p => p.ProdId));
            Assert.Equal(new[] { other.ProdId, other.ProdId }, form.dataSource("ProdBom").Records.Cast<ProdBOM>().Select(b => b.ProdId));

            FormRun listPage = (FormRun)new MenuFunction("ProdTableListPage", MenuItemType.Display).run(new Args());
            listPage.dataSource("ProdTable").findRecord(prodTable);
            // On the list page the button is enabled for the selected order and opens the form on
            // it.
            Assert.True(control(listPage, "DLWWPEAppMobileProdTracking").enabled());
            control(listPage, "DLWWPEAppMobileProdTracking").clicked();
            form = session.Opened.OfType<FormRun>().Last();
            Assert.Equal(prodTable.ProdId, control(form, "ProdTable_ProdId").text());
            Assert.Equal(2, form.dataSource("DLWWPEProdBOMTrackingTmp").Records.Count());
        }

        [Fact]
        public void Post_RefusedWhileSubcontractedWorkIsNotReceived_AndOverReportingWhereTheGroupForbidsIt()
        {
            setup();
            ProdTable prodTable = order(4);
            FormRun form = openAlone();
            control(form, "ProdTable_ProdId").userInput(prodTable.ProdId);
            enter(form, "DLWWPEProdBOMTrackingTmp", 0, ("BOMQty", 3m));
            enter(form, "DLWWPEReportAsFinishedTrackingTmp", 0, ("QtyGood", 5m));
            // Reporting 5 on an order of 4 in a group that forbids it throws. No journal at all is
            // created, not even the picking list for the 3 consumed.
            Assert.Throws<XppException>(() => post(form));
            Assert.Equal("More than the remaining quantity cannot be reported as finished for this production group.", session.Messages("error").Single());
            Assert.Empty(Common.selectAll<ProdJournalTable>("ProdId", prodTable.ProdId));

            ProdGroup group = ProdGroup.find("G", true);
            group.setFieldValue("DLWWPEDoNotOverReportAsFinished", NoYes.No);
            group.update();
            // Once the group allows it, the same entries post: 5 reported and the picking list
            // posted.
            post(form);
            Assert.Equal(5m, Common.selectAll<ProdJournalProd>("JournalId", journal(prodTable.ProdId, ProdJournalType.ReportFinished).JournalId).Single().QtyGood);
            Assert.Equal(NoYes.Yes, journal(prodTable.ProdId, ProdJournalType.Picklist).Posted);

            // A subcontracted BOM line whose purchase line is not received blocks reporting as finished.
            prodTable = order(2);
            PurchLine purchLine = new PurchLine { PurchId = "PO", ItemId = "C3", PurchQty = 2 };
            purchLine.insert();
            // A vendor BOM line tied to the purchase line's InventTransId makes the order depend
            // on subcontracted work.
            new ProdBOM { ProdId = prodTable.ProdId, ItemId = "C3", ProdLineType = BOMType.Vendor, InventRefType = InventRefType.Purch, InventRefTransId = purchLine.InventTransId }.insert();
            session.Infolog.Clear();
            control(form, "ProdTable_ProdId").userInput(prodTable.ProdId);
            // Setting EndJob is refused, returning false with a warning, while the purchase line
            // is not received.
            Assert.False(control(form, "DLWWPEReportAsFinishedTrackingTmp_EndJob").userInput(NoYes.Yes));
            Assert.Equal("Subcontracted work of the production order is not received yet.", session.Messages("warning").Single());
            enter(form, "DLWWPEReportAsFinishedTrackingTmp", 0, ("QtyGood", 1m));
            // Posting is refused with the same text as an error, and no journal is created.
            Assert.Throws<XppException>(() => post(form));
            Assert.Equal("Subcontracted work of the production order is not received yet.", session.Messages("error").Single());
            Assert.Empty(Common.selectAll<ProdJournalTable>("ProdId", prodTable.ProdId));

            // A received transaction on the purchase line's origin lets posting succeed, leaving 2
            // − 1 = 1.
            new InventTrans { InventTransOrigin = InventTransOrigin.findByInventTransId(purchLine.InventTransId).RecId, ItemId = "C3", Qty = 2, StatusReceipt = StatusReceipt.Received }.insert();
            post(form);
            Assert.Equal(1m, ProdTable.find(prodTable.ProdId).RemainInventPhysical);
        }

        [Fact]
        public void Post_RouteWithQuantitiesOnlyMakesARouteCard_NothingEnteredMakesNoJournal_OpenedAloneTheFormIsCleared()
        {
            setup();
            ProdTable prodTable = order(5);
            FormRun form = openAlone();
            control(form, "ProdTable_ProdId").userInput(prodTable.ProdId);
            // With nothing entered, posting creates no journal and prints no label. Opened alone,
            // the form stays open, with the order cleared and the pages hidden.
            post(form);
            Assert.Empty(Common.selectAll<ProdJournalTable>("ProdId", prodTable.ProdId));
            Assert.Empty(session.Opened.OfType<WhsCustomLabelPrintContract>());
            Assert.False(form.closed());
            Assert.Equal("", control(form, "ProdTable_ProdId").text());
            Assert.False(control(form, "BOM").visible() || control(form, "Route").visible() || control(form, "ReportAsFinished").visible());

            control(form, "ProdTable_ProdId").userInput(prodTable.ProdId);
            enter(form, "DLWWPEProdRouteTrackingTmp", 1, ("QtyGood", 4m), ("QtyError", 1m), ("OprFinished", NoYes.Yes));
            post(form);
            ProdJournalTable routeCard = journal(prodTable.ProdId, ProdJournalType.RouteCard);
            Assert.Equal(NoYes.Yes, routeCard.Posted);
            Assert.Equal(new[] { "20 ASM Process 0 4 1 Yes" }, Common.selectAll<ProdJournalRoute>("JournalId", routeCard.JournalId)
                .Select(l => $"{l.OprNum} {l.OprId} {l.JobType} {l.Hours:0.##} {l.QtyGood:0.##} {l.QtyError:0.##} {l.OprFinished}"));
            // Only the route card exists, so no picking list or report as finished journal was
            // made.
            Assert.Single(Common.selectAll<ProdJournalTable>("ProdId", prodTable.ProdId));

            control(form, "ProdTable_ProdId").userInput(prodTable.ProdId);
            enter(form, "DLWWPEReportAsFinishedTrackingTmp", 0, ("QtyGood", 2m));
            // Cancel clears the order and hides the pages without posting; the journal count stays
            // at one.
            control(form, "Cancel").clicked();
            Assert.Equal("", control(form, "ProdTable_ProdId").text());
            Assert.False(control(form, "ReportAsFinished").visible());
            Assert.Single(Common.selectAll<ProdJournalTable>("ProdId", prodTable.ProdId));
        }

        [Fact]
        public void Grid_ItemFillsANewBOMLine_TypedDimensionBecomesTheLines_EndJobSetsTheGoodQuantity()
        {
            setup();
            ProdTable prodTable = order(3);
            FormRun form = openAlone();
            control(form, "ProdTable_ProdId").userInput(prodTable.ProdId);

            FormDataSource bom = form.dataSource("DLWWPEProdBOMTrackingTmp");
            bom.create();
            // Typing the item fills name and unit, takes site S and warehouse WH from the order,
            // and defaults the location to IN.
            control(form, "DLWWPEProdBOMTrackingTmp_ItemId").userInput("C3");
            DLWWPEProdBOMTrackingTmp line = (DLWWPEProdBOMTrackingTmp)bom.cursor();
            InventDim dim = InventDim.find(line.InventDimId);
            Assert.Equal("C3 C3 name pcs S WH IN", $"{line.ItemId} {line.ProductName} {line.UnitId} {dim.InventSiteId} {dim.InventLocationId} {dim.wMSLocationId}");
            Assert.Equal("IN", control(form, "InventoryDimensions_wMSLocationId").text());

            // A typed location gives the line a new InventDimId, so the dimension is looked up
            // again to see BIN-7.
            control(form, "InventoryDimensions_wMSLocationId").userInput("BIN-7");
            dim = InventDim.find(line.InventDimId);
            Assert.Equal("S WH BIN-7", $"{dim.InventSiteId} {dim.InventLocationId} {dim.wMSLocationId}");
            Assert.Equal("BIN-7", control(form, "InventoryDimensions_wMSLocationId").text());

            // Each page's dimension button hands the dimension dialog that page's dimensions.
            Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking tracking = (Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking)form;
            // InventDimParmFixedCopy1 belongs to the BOM page and InventDimParmFixed to the report
            // as finished page; each sets the setup object that inventDimSetupObject returns.
            control(form, "InventDimParmFixedCopy1").clicked();
            Assert.Same(tracking.inventDimFormSetupBOM, tracking.inventDimSetupObject());
            control(form, "InventDimParmFixed").clicked();
            Assert.Same(tracking.inventDimFormSetupRAF, tracking.inventDimSetupObject());

            // InventoryDimensions1 is the finished line's location control.
            control(form, "InventoryDimensions1_wMSLocationId").userInput("DOCK");
            DLWWPEReportAsFinishedTrackingTmp finished = (DLWWPEReportAsFinishedTrackingTmp)form.dataSource("DLWWPEReportAsFinishedTrackingTmp").cursor();
            Assert.Equal("DOCK", InventDim.find(finished.InventDimId).wMSLocationId);

            // EndJob Yes sets the good quantity to the remaining 3, and No sets it back to 0.
            control(form, "DLWWPEReportAsFinishedTrackingTmp_EndJob").userInput(NoYes.Yes);
            Assert.Equal(3m, finished.QtyGood);
            control(form, "DLWWPEReportAsFinishedTrackingTmp_EndJob").userInput(NoYes.No);
            Assert.Equal(0m, finished.QtyGood);
        }
    }
}
