// The shop floor: the tracking form DLWWPEAppMobileProdTracking on a production order (opened from the order's button
// and alone), and the quality order results form DLWWPEInventQualityOrderLineResults.
using System;
using System.Linq;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace BRALERIXWholesaleProductionEnhancements.Example
{
    public static partial class Program
    {
        /// <summary>
        /// Runs the shop-floor scenario in a fixed order. It builds master data and two released
        /// orders, of 10 and 4 tables, then checks the tracking parameter. Next it tracks and fully
        /// posts from the order's button, and finally opens tracking alone for a refused post and
        /// an accepted one. The steps share the session's infolog and its list of opened objects,
        /// so later prints depend on what earlier steps opened.
        /// </summary>
        static partial void ShopFloorTracking()
        {
            Console.WriteLine("== Shop-floor tracking (DLWWPEAppMobileProdTracking)");
            TrackingSetup();
            // The order of 10 gets the full posting from the ProdTable form; the order of 4 is
            // kept for the standalone run, where reporting 6 exceeds its remaining quantity.
            ProdTable order = TrackingOrder(10);
            ProdTable alone = TrackingOrder(4);

            // find(true) selects the parameters for update, so update() can write the changed
            // field back.
            ProdParameters parameters = ProdParameters.find(true);
            parameters.setFieldValue("DLWWPEAppMobilePointageProd", NoYes.No);
            parameters.update();
            // The infolog length before this step is handed to PrintInfolog, so the messages
            // raised from here on can be told apart from earlier ones.
            int from = session.Infolog.Count;
            Console.WriteLine("Tracking parameter off: open the form alone");
            try
            {
                // With the tracking parameter off, opening the form is expected to fail with an
                // XppException, which is caught so the run continues.
                new MenuFunction("DLWWPEAppMobileProdTracking", MenuItemType.Display).run(new Args());
            }
            catch (XppException)
            {
                Console.WriteLine("  refused");
            }
            PrintInfolog(from);
            // Every later step opens the tracking form, so the parameter is switched back on
            // before them.
            parameters.setFieldValue("DLWWPEAppMobilePointageProd", NoYes.Yes);
            parameters.update();

            // From the production order form: the order's button opens the tracking form for it.
            FormRun prodForm = (FormRun)new MenuFunction("ProdTable", MenuItemType.Display).run(new Args());
            // Making the order the current ProdTable record matters: a menu item button hands its
            // data source's current record to the form it opens.
            prodForm.dataSource("ProdTable").findRecord(order);
            FormControl button = prodForm.design().controlName("DLWWPEAppMobileProdTracking");
            Console.WriteLine($"Order {order.ProdId} in the ProdTable form: tracking button visible {button.visible()}, enabled {button.enabled()}");
            from = session.Infolog.Count;
            button.clicked();
            // Each created form is appended to session.Opened, so the last FormRun in it is the
            // one the click just opened.
            FormRun tracking = session.Opened.OfType<FormRun>().Last();
            PrintTracking(tracking);

            // The user enters quantities: BOM consumption, route hours and quantities, the good quantity with end job.
            FormDataSource bom = tracking.dataSource("DLWWPEProdBOMTrackingTmp");
            // Each edited line is written before moving on, because findRecord reloads the cursor
            // from the stored rows and would drop unsaved input.
            bom.findRecord(bom.Records.First());
            tracking.design().controlName("DLWWPEProdBOMTrackingTmp_BOMQty").userInput(20m);
            bom.write();
            // The last BOM line is flagged as ending its consumption, while the first keeps its
            // typed quantity of 20.
            bom.findRecord(bom.Records.Last());
            tracking.design().controlName("DLWWPEProdBOMTrackingTmp_EndConsump").userInput(NoYes.Yes);
            bom.write();
            // create clears the cursor and applies defaults. The new line joins the data source's
            // rows only when write saves it.
            bom.create();
            tracking.design().controlName("DLWWPEProdBOMTrackingTmp_ItemId").userInput("T-GLUE");
            tracking.design().controlName("DLWWPEProdBOMTrackingTmp_BOMQty").userInput(0.5m);
            bom.write();
            Console.WriteLine("BOM line added by hand: T-GLUE 0.5");
            FormDataSource route = tracking.dataSource("DLWWPEProdRouteTrackingTmp");
            // The first operation gets 1.5 h setup, 4 h process, 9 good and 1 error. The last gets
            // only a good quantity of 10, equal to the order quantity.
            route.findRecord(route.Records.First());
            tracking.design().controlName("DLWWPEProdRouteTrackingTmp_SetupTime").userInput(1.5m);
            tracking.design().controlName("DLWWPEProdRouteTrackingTmp_ProcessTime").userInput(4m);
            tracking.design().controlName("DLWWPEProdRouteTrackingTmp_QtyGood").userInput(9m);
            tracking.design().controlName("DLWWPEProdRouteTrackingTmp_QtyError").userInput(1m);
            route.write();
            route.findRecord(route.Records.Last());
            tracking.design().controlName("DLWWPEProdRouteTrackingTmp_QtyGood").userInput(10m);
            route.write();
            FormDataSource raf = tracking.dataSource("DLWWPEReportAsFinishedTrackingTmp");
            // No record is picked first: after its query the data source stays on its first
            // record, which receives the end-job flag.
            tracking.design().controlName("DLWWPEReportAsFinishedTrackingTmp_EndJob").userInput(NoYes.Yes);
            raf.write();
            // The good quantity is read back after the write, so it shows what the record holds
            // once end job is ticked rather than a typed value.
            Console.WriteLine($"End job ticked: good quantity {((DLWWPEReportAsFinishedTrackingTmp)raf.cursor()).QtyGood}");
            from = session.Infolog.Count;
            // Post is expected to close the form. The ProdTable form's cursor is read afterwards
            // to show the status and remaining quantity it now holds.
            tracking.design().controlName("Post").clicked();
            Console.WriteLine($"Post: tracking form closed {tracking.closed()}; the ProdTable form shows {order.ProdId} {((ProdTable)prodForm.dataSource("ProdTable").cursor()).ProdStatus}, remaining {((ProdTable)prodForm.dataSource("ProdTable").cursor()).RemainInventPhysical}");
            PrintInfolog(from);
            PrintJournals(order.ProdId);

            // Alone: the user types the production order id.
            from = session.Infolog.Count;
            // Opened with empty Args there is no caller record, so nothing restricts the ProdTable
            // data source to an order.
            tracking = (FormRun)new MenuFunction("DLWWPEAppMobileProdTracking", MenuItemType.Display).run(new Args());
            Console.WriteLine($"Opened alone: {tracking.dataSource("ProdTable").Records.Count()} order(s) shown, BOM page visible {tracking.design().controlName("BOM").visible()}");
            // Typing the id goes through the bound control's validate and modified, which is where
            // the form can load that order.
            tracking.design().controlName("ProdTable_ProdId").userInput(alone.ProdId);
            PrintTracking(tracking);
            raf = tracking.dataSource("DLWWPEReportAsFinishedTrackingTmp");
            // 6 is more than the 4 left on this order, and group T-PG forbids over-reporting, so
            // this post is expected to be refused.
            tracking.design().controlName("DLWWPEReportAsFinishedTrackingTmp_QtyGood").userInput(6m);
            raf.write();
            Console.WriteLine("Post 6 of 4 remaining (the group forbids over-reporting):");
            try
            {
                tracking.design().controlName("Post").clicked();
            }
            catch (XppException)
            {
                Console.WriteLine("  refused");
            }
            PrintInfolog(from);
            from = session.Infolog.Count;
            // 3 stays under the 4 remaining, so this post should go through and leave 1 open on
            // the order.
            tracking.design().controlName("DLWWPEReportAsFinishedTrackingTmp_QtyGood").userInput(3m);
            raf.write();
            tracking.design().controlName("Post").clicked();
            // After this post the form is printed again: whether it stayed open, what order id it
            // shows and whether the BOM page is still visible.
            Console.WriteLine($"Post 3: form closed {tracking.closed()}, order id shown '{tracking.design().controlName("ProdTable_ProdId").text()}', BOM page visible {tracking.design().controlName("BOM").visible()}");
            PrintInfolog(from);
            PrintJournals(alone.ProdId);
        }

        /// <summary>
        /// Creates the items, BOM, route, production group, warehouse setup and journal names that
        /// TrackingOrder and the tracking form rely on, so it runs before any order is made.
        /// </summary>
        private static void TrackingSetup()
        {
            InventLocation warehouse = new InventLocation { InventLocationId = "T-WH", InventSiteId = "T-SITE", Name = "Shop floor" };
            Save(warehouse, "Warehouse T-WH");
            // Storage dimension group 71 gets site, warehouse and location active, and every item
            // below uses that group.
            foreach (int field in new[] { InventDim.__k_InventSiteId_ID, InventDim.__k_InventLocationId_ID, InventDim.__k_wMSLocationId_ID })
            {
                new EcoResStorageDimensionGroupFldSetup { DimensionGroup = 71, DimensionFieldId = field, IsActive = NoYes.Yes }.insert();
            }
            foreach (string[] item in new[] { new[] { "T-TABLE", "Table" }, new[] { "T-LEG", "Table leg" }, new[] { "T-TOP", "Table top" }, new[] { "T-GLUE", "Wood glue" } })
            {
                // All four items share production group T-PG, which ties them to the
                // over-reporting rule and the per-warehouse setup below. T-GLUE is not in the BOM;
                // it is only added by hand on the tracking form.
                InventTable inventTable = new InventTable { ItemId = item[0], NameAlias = item[1], StorageDimensionGroup = 71, BOMUnitId = "pcs", ProdGroupId = "T-PG" };
                Save(inventTable, $"Item {item[0]}");
                new InventTableModule { ItemId = item[0], ModuleType = ModuleInventPurchSales.Invent, UnitId = "pcs" }.insert();
            }
            // Per table, the BOM takes four T-LEG and one T-TOP. The active BOM and route versions
            // tie both to T-TABLE.
            new BOM { BOMId = "T-BOM", LineNum = 1, ItemId = "T-LEG", BOMQty = 4 }.insert();
            new BOM { BOMId = "T-BOM", LineNum = 2, ItemId = "T-TOP", BOMQty = 1 }.insert();
            new BOMVersion { BOMId = "T-BOM", ItemId = "T-TABLE", Active = NoYes.Yes }.insert();
            new RouteOprTable { OprId = "T-CUT", Name = "Cutting" }.insert();
            new RouteOprTable { OprId = "T-ASM", Name = "Assembly" }.insert();
            // Only operation 10 names setup and process categories; operation 20 leaves them
            // empty, so its route lines have no category to take.
            new Route { RouteId = "T-RTE", OprNum = 10, OprId = "T-CUT", WrkCtrId = "T-SAW", CalcSetUp = 2, CalcProc = 0.5m, SetUpCategoryId = "T-SET-SAW", ProcessCategoryId = "T-RUN-SAW" }.insert();
            new Route { RouteId = "T-RTE", OprNum = 20, OprId = "T-ASM", WrkCtrId = "T-BENCH", CalcSetUp = 1, CalcProc = 1 }.insert();
            new RouteVersion { RouteId = "T-RTE", ItemId = "T-TABLE", Active = NoYes.Yes }.insert();

            ProdGroup group = new ProdGroup { ProdGroupId = "T-PG", Name = "Tables" };
            group.setFieldValue("DLWWPEDoNotOverReportAsFinished", NoYes.Yes);
            Save(group, "Production group T-PG (no over-reporting)");
            // For T-PG at T-WH, the setup names the input and finished-goods locations and the
            // label layout and printer. T-LABEL matches the layout inserted below.
            DLWWPEProdGroupSetupPerWarehouse setup = new DLWWPEProdGroupSetupPerWarehouse();
            setup.ProdGroupId = "T-PG";
            setup.InventLocationId = "T-WH";
            setup.DefaultProductionInputLocation = "T-IN";
            setup.DefaultProductionFinishGoodsLocation = "T-FG";
            setup.WHSLabelLayout = "T-LABEL";
            setup.PrinterName = "T-PRINTER";
            Save(setup, "Production group T-PG at warehouse T-WH");
            new WHSLabelLayout { LayoutType = WHSLabelLayoutType.CustomLabel, LabelLayoutId = "T-LABEL", LabelLayoutDataSource = "T-PRODTABLE" }.insert();

            foreach (string[] name in new[] { new[] { "T-PICK", "Picking list" }, new[] { "T-ROUTE", "Route card" }, new[] { "T-RAF", "Report as finished" } })
            {
                new ProdJournalName { JournalNameId = name[0], Description = name[1] }.insert();
            }
            // findDefault(true) selects the default record for update. It gets the blank dimension
            // and the three journal names created just above, one each for picking list, route
            // card and report as finished.
            ProdParametersDim parametersDim = ProdParametersDim.findDefault(true);
            parametersDim.InventDimId = InventDim.inventDimIdBlank();
            parametersDim.BOMJournalNameId = "T-PICK";
            parametersDim.RouteJournalNameId = "T-ROUTE";
            parametersDim.ProdJournalNameId = "T-RAF";
            parametersDim.write();
        }

        /// <summary>A scheduled and released production order of tables at T-WH.</summary>
        private static ProdTable TrackingOrder(decimal _qty)
        {
            ProdTable order = new ProdTable();
            order.initValue();
            order.initFromInventTable(InventTable.find("T-TABLE"), new InventDim { InventSiteId = "T-SITE", InventLocationId = "T-WH" });
            // Remaining is set to the scheduled quantity by hand, so the new order starts with
            // nothing reported.
            order.QtySched = _qty;
            order.RemainInventPhysical = _qty;
            order.SchedDate = new Date(session.Today);
            Save(order, $"Production order of {_qty} T-TABLE");
            // The order is scheduled and then released, each through a multi-parm run that holds
            // only this order.
            ProdMultiScheduling scheduling = ProdMultiScheduling.construct(ProdSchedMethod.JobScheduling);
            RunBaseMultiParm.initParm(scheduling);
            scheduling.insert(order, scheduling.defaultParmBuffer());
            scheduling.runOperation();
            ProdMultiRelease release = ProdMultiRelease.construct(new Args());
            RunBaseMultiParm.initParm(release);
            release.insert(order, release.defaultParmBuffer());
            release.runOperation();
            // The order is re-read because scheduling and release change the stored record, which
            // leaves the local buffer behind.
            order = ProdTable.find(order.ProdId);
            Console.WriteLine($"  {order.ProdId}: status {order.ProdStatus}, {Common.selectAll<ProdBOM>("ProdId", order.ProdId).Count} BOM lines, {Common.selectAll<ProdRoute>("ProdId", order.ProdId).Count} operations");
            return order;
        }

        private static void PrintTracking(FormRun _form)
        {
            ProdTable order = (ProdTable)_form.dataSource("ProdTable").cursor();
            // Status comes from the table through ProdTable.find rather than the form's cursor, so
            // it shows what is stored.
            Console.WriteLine($"Tracking form: order '{_form.design().controlName("ProdTable_ProdId").text()}', status {ProdTable.find(order.ProdId).ProdStatus}, pages BOM/Route/ReportAsFinished visible {_form.design().controlName("BOM").visible()}/{_form.design().controlName("Route").visible()}/{_form.design().controlName("ReportAsFinished").visible()}");
            foreach (DLWWPEProdBOMTrackingTmp line in _form.dataSource("DLWWPEProdBOMTrackingTmp").Records.Cast<DLWWPEProdBOMTrackingTmp>())
            {
                Console.WriteLine($"  BOM   {line.ItemId} {line.ProductName}: remaining {line.RemainingQty} {line.UnitId} at location {InventDim.find(line.InventDimId).wMSLocationId}");
            }
            foreach (DLWWPEProdRouteTrackingTmp line in _form.dataSource("DLWWPEProdRouteTrackingTmp").Records.Cast<DLWWPEProdRouteTrackingTmp>())
            {
                Console.WriteLine($"  Route {line.OprId} {line.Name} on {line.WrkCtrId}: setup {line.CalcSetUp} h, process {line.CalcProc} h");
            }
            foreach (DLWWPEReportAsFinishedTrackingTmp line in _form.dataSource("DLWWPEReportAsFinishedTrackingTmp").Records.Cast<DLWWPEReportAsFinishedTrackingTmp>())
            {
                Console.WriteLine($"  RAF   {line.ItemId} {line.ProductName}: remaining {line.RemainingQty} {line.UnitId} at location {InventDim.find(line.InventDimId).wMSLocationId}");
            }
        }

        private static void PrintJournals(string _prodId)
        {
            // Every production journal of the order is listed. Each journal's lines are looked up
            // in all three line tables by its journal id.
            foreach (ProdJournalTable journal in Common.selectAll<ProdJournalTable>("ProdId", _prodId))
            {
                Console.WriteLine($"  Journal {journal.JournalId} ({journal.JournalType}, {journal.JournalNameId}): {journal.NumOfLines} line(s), posted {journal.Posted}");
                foreach (ProdJournalBOM line in Common.selectAll<ProdJournalBOM>("JournalId", journal.JournalId))
                {
                    Console.WriteLine($"    {line.ItemId}: {line.BOMConsump} {line.BOMUnitId}, end consumption {line.EndConsump}, location {InventDim.find(line.InventDimId).wMSLocationId}");
                }
                foreach (ProdJournalRoute line in Common.selectAll<ProdJournalRoute>("JournalId", journal.JournalId))
                {
                    // ExecutedPct is printed with at most two decimals.
                    Console.WriteLine($"    {line.OprNum} {line.OprId} {line.JobType}: {line.Hours} h ({line.ExecutedPct:0.##} %) on category '{line.CategoryHoursId}', good {line.QtyGood}, error {line.QtyError}");
                }
                foreach (ProdJournalProd line in Common.selectAll<ProdJournalProd>("JournalId", journal.JournalId))
                {
                    Console.WriteLine($"    {line.ItemId}: good {line.QtyGood}, end job {line.ProdFinished}, location {InventDim.find(line.InventDimId).wMSLocationId}");
                }
            }
            // The order and its BOM lines are read fresh from the tables, so they show the
            // remaining quantities after posting.
            ProdTable order = ProdTable.find(_prodId);
            Console.WriteLine($"  Order {_prodId}: status {order.ProdStatus}, remaining {order.RemainInventPhysical}");
            foreach (ProdBOM line in Common.selectAll<ProdBOM>("ProdId", _prodId))
            {
                Console.WriteLine($"    BOM line {line.ItemId}: remaining {line.RemainBOMPhysical}");
            }
            // Labels are found among the print contracts in session.Opened whose first root record
            // id belongs to a ProdTable with this order id.
            foreach (WhsCustomLabelPrintContract label in session.Opened.OfType<WhsCustomLabelPrintContract>().Where(c => ProdTable.findRecId((long)c.parmRootDataSourceRecIds().Items.First()).ProdId == _prodId))
            {
                Console.WriteLine($"  Label {label.parmCustomLabelLayout()} ({label.parmLabelLayoutDataSourceId()}) printed on {label.parmPrinterName()}");
            }
        }

        /// <summary>
        /// Builds two quality orders and opens the results form with the first as its record. It
        /// prints that form's lines and results, then moves to the last line and prints again.
        /// </summary>
        static partial void QualityOrders()
        {
            Console.WriteLine("== Quality order results (DLWWPEInventQualityOrderLineResults)");
            InventQualityOrderTable first = QualityOrder("T-QO-1", "T-LEG", "T-BATCH-1", new[] { 2.5m, 2.6m }, new[] { 7m });
            QualityOrder("T-QO-2", "T-TOP", "T-BATCH-2", new[] { 9m }, new[] { 8m, 8.5m });

            // Passing the order as the args record lets the form show this order rather than the
            // second one.
            Args args = new Args();
            args.record(first);
            FormRun form = (FormRun)new MenuFunction("DLWWPEInventQualityOrderLineResults", MenuItemType.Display).run(args);
            Console.WriteLine($"Opened for {first.QualityOrderId}: order '{form.design().controlName("InventQualityOrderTable_QualityOrderId").text()}', item {form.design().controlName("InventQualityOrderTable_ItemId").text()}, batch {form.design().controlName("InventDim_inventBatchId").text()}");
            PrintQualityLines(form);
            FormDataSource lines = form.dataSource("InventQualityOrderLine");
            // Moving to the last line makes it active, and the data sources linked to it are
            // queried again, so the results printed next follow the new current line.
            lines.findRecord(lines.Records.Last());
            Console.WriteLine("Moved to the next line:");
            PrintQualityLines(form);
        }

        /// <summary>A quality order with two test lines, each with its results.</summary>
        private static InventQualityOrderTable QualityOrder(string _id, string _itemId, string _batchId, decimal[] _results1, decimal[] _results2)
        {
            // findOrCreate gives the dimension id for site T-SITE, warehouse T-WH and the given
            // batch, creating that combination when none exists.
            InventQualityOrderTable order = new InventQualityOrderTable { QualityOrderId = _id, ItemId = _itemId, Qty = 5, InventDimId = InventDim.findOrCreate(new InventDim { InventSiteId = "T-SITE", InventLocationId = "T-WH", inventBatchId = _batchId }).inventDimId };
            Save(order, $"Quality order {_id} for {_itemId}");
            decimal[][] results = { _results1, _results2 };
            for (int line = 0; line < 2; line++)
            {
                new InventQualityOrderLine { QualityOrderId = _id, TestSequence = (line + 1) * 10, TestId = line == 0 ? "T-LENGTH" : "T-WEIGHT" }.insert();
                foreach (decimal value in results[line])
                {
                    new InventQualityOrderLineResults { QualityOrderId = _id, TestSequence = (line + 1) * 10, TestResultQuantity = 1, TestResultValueReal = value }.insert();
                }
            }
            return order;
        }

        private static void PrintQualityLines(FormRun _form)
        {
            // The current line is compared by RecId, and the matching line is printed with a ">"
            // mark.
            InventQualityOrderLine current = (InventQualityOrderLine)_form.dataSource("InventQualityOrderLine").cursor();
            foreach (InventQualityOrderLine line in _form.dataSource("InventQualityOrderLine").Records.Cast<InventQualityOrderLine>())
            {
                Console.WriteLine($"  {(line.RecId == current.RecId ? ">" : " ")} line {line.QualityOrderId}/{line.TestSequence} {line.TestId}");
            }
            foreach (InventQualityOrderLineResults result in _form.dataSource("InventQualityOrderLineResults").Records.Cast<InventQualityOrderLineResults>())
            {
                Console.WriteLine($"    result of {result.QualityOrderId}/{result.TestSequence}: {result.TestResultValueReal} (quantity {result.TestResultQuantity})");
            }
        }
    }
}
