/*
 * Runs the production-task action menu item the way the sales order form does, then checks the
 * orders, messages, dialogs and batch job it leaves. company seeds two warehouses on S1, a
 * production CHAIR whose BOM pegs a SEAT order with its own route, and a task-pool TASK item.
 * order and line build a sales order confirmed ten days ahead. run opens the form, marks or moves
 * to lines, and clears the session's infolog and opened list; it then returns only that run's
 * messages, so each test sets dialog answers or DialogOk before calling it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using Xunit;
using SalesTableForm = Dynamics.AX.Application.Forms.SalesTable;

namespace BRALERIXWholesaleProductionEnhancements.Tests
{
    /// <summary>
    /// The RunBase handler DLWWPESalesLineProductionTaskHandler: sales lines marked in the sales order form, its action menu item
    /// run with the current line, then the checks, the dialog, the orders made per line and their scheduling.
    /// </summary>
    public class ProductionTaskHandlerTests : ModelTest
    {
        /// <summary>
        /// Taken relative to today so the schedule dates are in the future; the order's requested
        /// date is five days later.
        /// </summary>
        private readonly DateTime confirmed = DateTime.Today.AddDays(10);

        /// <summary>
        /// Items here get no product record. The pool defaults to empty, which the NOPOOL check
        /// relies on.
        /// </summary>
        private static void item(string itemId, string pool = "", ReqPOType supply = ReqPOType.Production)
        {
            new InventTable { ItemId = itemId, NameAlias = itemId, ProdPoolId = pool }.insert();
            new InventItemSetupSupplyType { ItemId = itemId, DefaultOrderType = supply }.insert();
        }

        private static void pool(string poolId, DLWWPEProductionType type)
        {
            ProdPool prodPool = new ProdPool { ProdPoolId = poolId };
            prodPool.setFieldValue("DLWWPEProductionType", type);
            prodPool.insert();
        }

        /// <summary>
        /// The warehouse defaults to empty for site-only dimensions, as the site parameters use.
        /// </summary>
        private static string dim(string site, string warehouse = "") => InventDim.findOrCreate(new InventDim { InventSiteId = site, InventLocationId = warehouse }).inventDimId;

        /// <summary>Items CHAIR (production, BOM with a pegged supply seat, route) and TASK (task pool); warehouses MAIN and SHOP.</summary>
        private void company()
        {
            new InventLocation { InventLocationId = "MAIN", InventSiteId = "S1" }.insert();
            new InventLocation { InventLocationId = "SHOP", InventSiteId = "S1" }.insert();
            pool("PROD", DLWWPEProductionType.Production);
            pool("TASKS", DLWWPEProductionType.Task);
            item("CHAIR", "PROD");
            item("TASK", "TASKS");
            new InventTable { ItemId = "SEAT" }.insert();
            new BOMVersion { ItemId = "CHAIR", BOMId = "B-CHAIR", Active = NoYes.Yes }.insert();
            // Pegged supply makes each chair order create a SEAT sub-order, which subOrders finds.
            new BOM { BOMId = "B-CHAIR", LineNum = 1, ItemId = "SEAT", BOMQty = 1, BOMType = BOMType.PeggedSupply }.insert();
            new RouteVersion { ItemId = "CHAIR", RouteId = "R-CHAIR", Active = NoYes.Yes }.insert();
            // Setup 4 and process 10 hours per unit on WC set the chair order's length.
            new Route { RouteId = "R-CHAIR", OprNum = 10, OprId = "Assemble", WrkCtrId = "WC", CalcSetUp = 4, CalcProc = 10 }.insert();
            new RouteVersion { ItemId = "SEAT", RouteId = "R-SEAT", Active = NoYes.Yes }.insert();
            // 30 hours per seat with no setup sets the seat sub-order's backward schedule, 60
            // hours for two seats.
            new Route { RouteId = "R-SEAT", OprNum = 10, OprId = "Upholster", WrkCtrId = "WC", CalcSetUp = 0, CalcProc = 30 }.insert();
        }

        private SalesTable order(params (string item, decimal qty, string warehouse)[] lines)
        {
            SalesTable salesTable = new SalesTable();
            salesTable.initValue();
            // The requested date is five days after the confirmed one, so a test can tell which of
            // the two a dialog or order used.
            salesTable.ShippingDateRequested = confirmed.AddDays(5);
            salesTable.ShippingDateConfirmed = confirmed;
            salesTable.insert();
            foreach ((string itemId, decimal qty, string warehouse) in lines)
            {
                // Every line gets the order's confirmed date; a test calls line directly to add a
                // later one.
                line(salesTable, itemId, qty, warehouse, confirmed);
            }
            return salesTable;
        }

        private static void line(SalesTable salesTable, string itemId, decimal qty, string warehouse, DateTime confirmedDlv)
        {
            SalesLine line = new SalesLine();
            line.initFromSalesTable(salesTable);
            line.ItemId = itemId;
            line.modifiedField(SalesLine.__k_ItemId_ID);
            line.SalesQty = qty;
            line.modifiedField(SalesLine.__k_SalesQty_ID);
            // The dimension takes the warehouse's own site, so an EAST line lands on S2.
            line.InventDimId = dim(InventLocation.find(warehouse).InventSiteId, warehouse);
            line.ConfirmedDlv = confirmedDlv;
            line.insert();
        }

        /// <summary>
        /// The user marks the lines in the sales order form (one line: only moves to it, the current line is taken)
        /// and runs the menu item from the line grid; the messages it left.
        /// </summary>
        private List<string> run(SalesTable salesTable, params int[] lineNums)
        {
            Args formArgs = new Args("SalesTable");
            formArgs.record(salesTable);
            FormRun form = FormRun.create(formArgs);
            form.init();
            form.run();
            FormDataSource lines = form.dataSource("SalesLine");
            // With several numbers, all of them are marked. With one, nothing is marked and the
            // handler works from the current line.
            foreach (int lineNum in lineNums.Length > 1 ? lineNums : new int[0])
            {
                lines.markRecord(SalesLine.find(salesTable.SalesId, lineNum), 1);
            }
            // Moves the cursor to the first number, which becomes the current line, so lineNums
            // must hold at least one number.
            lines.findRecord(SalesLine.find(salesTable.SalesId, lineNums[0]));
            // Both lists are cleared after the form opens, so the returned messages and
            // dialogShown cover only the menu item's run.
            session.Infolog.Clear();
            session.Opened.Clear();
            Args args = new Args();
            // The current SalesLine goes in as the record and the form as caller, as when the item
            // is run from the line grid.
            args.record(lines.cursor());
            args.caller(form);
            // Errors raised by the handler are caught; their text stays in the infolog that run
            // returns.
            try
            {
                new MenuFunction("DLWWPESalesLineProductionTaskHandler", MenuItemType.Action).run(args);
            }
            catch (XppException)
            {
            }
            return session.Infolog.Select(m => m.Value).ToList();
        }

        private static List<ProdTable> orders(string salesId) => Common.selectAll<ProdTable>("DLWWPESalesId", salesId);

        /// <summary>
        /// Orders collected under the given one; the level above zero drops the given order itself.
        /// </summary>
        private static List<ProdTable> subOrders(ProdTable prodTable) => Common.selectAll<ProdTable>("CollectRefProdId", prodTable.ProdId).Where(p => p.CollectRefLevel > 0).ToList();

        /// <summary>
        /// Null when no dialog opened; SingleOrDefault throws if more than one did.
        /// </summary>
        private Dialog dialogShown() => session.Opened.OfType<Dialog>().SingleOrDefault();

        /// <summary>
        /// Fields are matched by name; the result is null when the dialog lacks the field, as when
        /// following the sales order date.
        /// </summary>
        private static object answer(Dialog dialog, string field) => dialog.Fields.SingleOrDefault(f => f.Name == field)?.value();

        [Fact]
        public void MarkedLines_MenuItem_CreatesProductionAndTaskOrders_SplitAndScheduled()
        {
            company();
            SalesTable salesTable = order(("CHAIR", 5, "MAIN"), ("TASK", 2, "MAIN"));
            // Split on by 2, with a comment, set before the run opens its dialog.
            session.DialogAnswers["DLWWPESplit"] = NoYes.Yes;
            session.DialogAnswers["DLWWPESplitBy"] = 2;
            session.DialogAnswers["Description1000"] = "Rush";

            // No messages at all, so no line check failed.
            Assert.Empty(run(salesTable, 1, 2));

            List<ProdTable> chairs = orders(salesTable.SalesId).Where(p => p.ItemId == "CHAIR").ToList();
            // 5 split by 2 gives orders of 2, 2 and the remaining 1.
            Assert.Equal(new[] { 2m, 2m, 1m }, chairs.Select(p => p.QtySched));
            ProdTable chair = chairs[0];
            Assert.StartsWith("P-", chair.ProdId);
            Assert.Equal(DLWWPEProductionType.Production, chair.getFieldValue("DLWWPEProductionType"));
            // Each order keeps the sales line's lot id.
            Assert.Equal(SalesLine.find(salesTable.SalesId, 1).InventTransId, chair.getFieldValue("DLWWPESalesLineTransId"));
            Assert.Equal("Rush", chair.getFieldValue("DLWWPEComment"));
            Assert.Equal(("B-CHAIR", "R-CHAIR"), (chair.BOMId, chair.RouteId));
            Assert.Single(Common.selectAll<ProdRoute>("ProdId", chair.ProdId));
            // Forward from the earliest confirmed date (4 + 2 x 10 hours: one day); the pegged seat order backward to it (60 hours).
            Assert.Equal((ProdStatus.Scheduled, new Date(confirmed), new Date(confirmed.AddDays(1))), (chair.ProdStatus, chair.SchedStart, chair.SchedEnd));
            ProdTable seat = Assert.Single(subOrders(chair));
            Assert.Equal((ProdStatus.Scheduled, new Date(confirmed.AddDays(-3)), new Date(confirmed)), (seat.ProdStatus, seat.SchedStart, seat.SchedEnd));

            // The task line: a task order whose one BOM line is the item itself, leading serial item.
            ProdTable task = Assert.Single(orders(salesTable.SalesId).Where(p => p.ItemId == "TASK"));
            Assert.Equal((2m, DLWWPEProductionType.Task), (task.QtySched, task.getFieldValue("DLWWPEProductionType")));
            ProdBOM bom = Assert.Single(Common.selectAll<ProdBOM>("ProdId", task.ProdId));
            Assert.Equal(("TASK", 1m, NoYes.Yes), (bom.ItemId, bom.BOMQty, (NoYes)bom.getFieldValue("DLWWPEleadingSerialItem")));
        }

        [Fact]
        public void LineChecks_RefuseTheRunWithTheirError_NoOrders()
        {
            company();
            item("NOPOOL");
            item("SERVICE", "PROD");
            // Attaching a service product after the item exists makes SERVICE a service item.
            EcoResProduct product = new EcoResProduct { ProductType = EcoResProductType.Service };
            product.insert();
            InventTable service = InventTable.find("SERVICE", true);
            service.setFieldValue("Product", product.RecId);
            service.update();
            item("STOPPED", "PROD");
            new InventItemOrderSetupMap { ItemId = "STOPPED", SetupType = InventItemOrderSetupType.Invent, InventDimId = InventDim.inventDimIdBlank(), Stopped = NoYes.Yes }.insert();

            SalesTable returnOrder = order(("CHAIR", 1, "MAIN"));
            SalesLine returnLine = SalesLine.find(returnOrder.SalesId, 1, true);
            returnLine.SalesType = SalesType.ReturnItem;
            returnLine.update();
            SalesTable delivered = order(("CHAIR", 1, "MAIN"));
            SalesLine deliveredLine = SalesLine.find(delivered.SalesId, 1, true);
            // RemainInventPhysical 0 means nothing remains, so the line has nothing left to
            // produce.
            deliveredLine.RemainInventPhysical = 0;
            deliveredLine.update();

            // The last message of each run is the error of the check that stopped it.
            Assert.Equal("Item CHAIR: only sales lines of type Sales can be produced.", run(returnOrder, 1).Last());
            Assert.Equal("Item SERVICE is a service item.", run(order(("SERVICE", 1, "MAIN")), 1).Last());
            Assert.Equal("Item STOPPED is stopped.", run(order(("STOPPED", 1, "MAIN")), 1).Last());
            Assert.Equal("Item CHAIR: nothing is left to produce on the line.", run(delivered, 1).Last());
            // NOPOOL was created with an empty pool.
            Assert.Equal("Item NOPOOL has no production pool.", run(order(("NOPOOL", 1, "MAIN")), 1).Last());
            // dialogShown reads only the last run, which stopped before any dialog.
            Assert.Null(dialogShown());
            Assert.Empty(Common.selectAll<ProdTable>());
        }

        [Fact]
        public void LinesWithOrders_ListPageWhenAll_WarningPerLineWhenSome()
        {
            company();
            SalesTable salesTable = order(("CHAIR", 1, "MAIN"), ("TASK", 1, "MAIN"));
            // The first run makes the CHAIR order.
            run(salesTable, 1);
            Assert.Single(orders(salesTable.SalesId));

            // Only a line that already has an order: no messages and no dialog, just the list
            // page.
            Assert.Empty(run(salesTable, 1));
            Assert.Null(dialogShown());
            Assert.Equal("ProdTableListPage", session.Opened.OfType<FormRun>().Single().name());

            Assert.Equal(new[] { "Line 1, item CHAIR already has a production order." }, run(salesTable, 1, 2));
            Assert.Equal(new[] { "CHAIR", "TASK" }, orders(salesTable.SalesId).Select(p => p.ItemId));
        }

        [Fact]
        public void Dialog_DateFromEarliestConfirmedOrFromSalesOrder_SplitByZeroRefused_CancelCreatesNothing()
        {
            company();
            SalesTable salesTable = order(("CHAIR", 3, "MAIN"));
            // A second line, confirmed seven days later than the first.
            line(salesTable, "CHAIR", 1, "MAIN", confirmed.AddDays(7));

            // DialogOk false cancels the dialog, which is still recorded as opened.
            session.DialogOk = false;
            run(salesTable, 2, 1);
            Dialog dialog = dialogShown();
            Assert.Equal(new Date(confirmed), answer(dialog, "SchedDate"));
            // Split by starts at 1.
            Assert.Equal(1, answer(dialog, "DLWWPESplitBy"));
            Assert.Empty(Common.selectAll<ProdTable>());

            session.DialogOk = true;
            session.DialogAnswers["DLWWPESplit"] = NoYes.Yes;
            session.DialogAnswers["DLWWPESplitBy"] = 0;
            // Split on with 0 is refused after the dialog, and no order is made.
            Assert.Equal(new[] { "Split by must be greater than zero when Split is on." }, run(salesTable, 1));
            Assert.Empty(Common.selectAll<ProdTable>());

            // Answered date: the order's delivery and start date, scheduled from it.
            Date answered = new Date(confirmed.AddDays(20));
            session.DialogAnswers["DLWWPESplit"] = NoYes.No;
            session.DialogAnswers["SchedDate"] = answered;
            run(salesTable, 1);
            ProdTable prodTable = Assert.Single(orders(salesTable.SalesId));
            // With split off, one order takes all 3 on the answered date.
            Assert.Equal((3m, answered, answered), (prodTable.QtySched, prodTable.DlvDate, prodTable.SchedStart));

            // Following the sales order's date: no date field; delivery on the line's expected date.
            ProdParameters parameters = ProdParameters.find(true);
            // The company parameter now follows the sales order date.
            parameters.setFieldValue("DLWWPEFollowSODate", NoYes.Yes);
            parameters.update();
            run(salesTable, 2);
            Assert.Null(answer(dialogShown(), "SchedDate"));
            Assert.Equal(new Date(confirmed.AddDays(7)), orders(salesTable.SalesId).Last().DlvDate);
        }

        [Fact]
        public void SiteParameters_DifferingBetweenLines_WarnAndUseCompanyParameters()
        {
            company();
            new InventLocation { InventLocationId = "EAST", InventSiteId = "S2" }.insert();
            ProdParameters parameters = ProdParameters.find(true);
            parameters.ProdParamInventDimLookup = ProdParamInventDimLookup.Site;
            parameters.update();
            foreach ((string site, NoYes value) in new[] { ("S1", NoYes.Yes), ("S2", NoYes.No) })
            {
                ProdParametersDim siteParameters = new ProdParametersDim { InventDimId = dim(site) };
                siteParameters.setFieldValue("DLWWPEFollowSODate", value);
                siteParameters.setFieldValue("DLWWPEDefaultSplit", value);
                siteParameters.insert();
            }
            // One line on MAIN (site S1) and one on EAST (site S2).
            SalesTable salesTable = order(("CHAIR", 1, "MAIN"), ("CHAIR", 1, "EAST"));
            session.DialogOk = false;

            // The two warnings for differing site settings, compared through their label ids.
            Assert.Equal(new[] { LabelHelper.GetLabel("DLWWPE", "DLWWPE1023"), LabelHelper.GetLabel("DLWWPE", "DLWWPE1024") }, run(salesTable, 1, 2));
            // Company parameters (not following the order's date): the date field, prefilled with the order's requested date.
            Assert.Equal(new Date(confirmed.AddDays(5)), answer(dialogShown(), "SchedDate"));

            // Lines of one site follow its parameters: no date field.
            Assert.Empty(run(salesTable, 1));
            Assert.Null(answer(dialogShown(), "SchedDate"));
        }

        [Fact]
        public void TransferCoverage_TransferOrderReused_LinesMarked_OrdersAtTheMainWarehouse()
        {
            company();
            foreach (string itemId in new[] { "CHAIR", "TASK" })
            {
                // Transfer coverage for SHOP, supplied from MAIN, has both lines produced at MAIN
                // and moved by transfer.
                new ReqItemTable { ItemId = itemId, CovInventDimId = dim("S1", "SHOP"), ReqPOType = ReqPOType.Transfer, InventLocationIdReqMain = "MAIN" }.insert();
            }
            SalesTable salesTable = order(("CHAIR", 2, "SHOP"), ("TASK", 1, "SHOP"));
            session.DialogAnswers["DLWWPESplit"] = NoYes.No;

            List<string> messages = run(salesTable, 1, 2);

            InventTransferTable transfer = Assert.Single(Common.selectAll<InventTransferTable>());
            Assert.Equal(("MAIN", "SHOP", salesTable.SalesId), (transfer.InventLocationIdFrom, transfer.InventLocationIdTo, transfer.getFieldValue("DLWWPESalesId")));
            // The creation message comes first.
            Assert.Equal($"Transfer order {transfer.TransferId} has been created.", messages[0]);
            List<InventTransferLine> transferLines = Common.selectAll<InventTransferLine>("TransferId", transfer.TransferId);
            Assert.Equal(new[] { 2m, 1m }, transferLines.Select(l => l.QtyTransfer));
            for (int i = 0; i < 2; i++)
            {
                SalesLine salesLine = SalesLine.find(salesTable.SalesId, i + 1);
                long salesOrigin = InventTransOrigin.findByInventTransId(salesLine.InventTransId).RecId;
                long receiptOrigin = InventTransOrigin.findByInventTransId(transferLines[i].InventTransIdReceive).RecId;
                // Each sales issue and its transfer receipt are marked against each other.
                Assert.Equal((salesOrigin, receiptOrigin), (InventTrans.findByInventTransOrigin(receiptOrigin).MarkingRefInventTransOrigin, InventTrans.findByInventTransOrigin(salesOrigin).MarkingRefInventTransOrigin));
                Assert.Equal((decimal)salesLine.LineNum, transferLines[i].getFieldValue("DLWWPEOriginSalesLineNum"));
            }

            List<ProdTable> prodTables = orders(salesTable.SalesId);
            Assert.Equal(new[] { "CHAIR", "TASK" }, prodTables.Select(p => p.ItemId));
            // Every order sits on MAIN, references the transfer order and is delivered on the
            // order's confirmed date.
            Assert.All(prodTables, p => Assert.Equal((InventRefType.InventTransfer, transfer.TransferId, "MAIN", salesTable.ShippingDateConfirmed), (p.InventRefType, p.InventRefId, p.inventDim().InventLocationId, p.DlvDate)));
            Assert.Equal(DLWWPEProductionType.Task, prodTables[1].getFieldValue("DLWWPEProductionType"));
            Assert.Equal(NoYes.Yes, Assert.Single(Common.selectAll<ProdBOM>("ProdId", prodTables[1].ProdId)).getFieldValue("DLWWPEleadingSerialItem"));
        }

        [Fact]
        public void SchedulingInBatch_OneBatchJobWithATaskPerOrder_OrdersNotYetScheduled()
        {
            company();
            SalesTable salesTable = order(("CHAIR", 1, "MAIN"));
            // Answering yes makes the run save a batch job instead of scheduling now.
            session.DialogAnswers["Process scheduling in batch"] = NoYes.Yes;

            run(salesTable, 1);

            BatchHeader batch = session.Opened.OfType<BatchHeader>().Single();
            // Two tasks: one for the chair order and one for its seat sub-order.
            Assert.Equal(($"Schedule production orders {salesTable.SalesId}", 2, true), (batch.Caption, batch.Tasks.Count, batch.Saved));
            ProdTable prodTable = Assert.Single(orders(salesTable.SalesId));
            // Both orders stay Created until the batch job runs.
            Assert.Equal(ProdStatus.Created, prodTable.ProdStatus);
            Assert.Equal(ProdStatus.Created, Assert.Single(subOrders(prodTable)).ProdStatus);
        }
    }
}
