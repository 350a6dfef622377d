// The RunBase handler DLWWPESalesLineProductionTaskHandler: a user marks sales lines in the sales order form and runs the
// handler's action menu item; production, task and transfer orders come out and are scheduled (at once or as a batch job).
using System;
using System.Linq;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using SalesTableForm = Dynamics.AX.Application.Forms.SalesTable;

namespace BRALERIXWholesaleProductionEnhancements.Example
{
    public static partial class Program
    {
        /// <summary>
        /// Runs the handler menu item on marked lines in five cases: a normal run with a split, a
        /// repeat on lines that already have orders, a zero split, an item without pool, and batch
        /// scheduling.
        /// </summary>
        static partial void ProductionTaskHandler()
        {
            Console.WriteLine("== Production and task orders from marked sales lines (RunBase handler)");
            // HandlerSetup has no guard flag; this job is its only caller in Main.
            HandlerSetup();
            // Chair and assembly come from warehouse H-MAIN and the shelf from H-SHOP; the tuple
            // gives item, quantity and warehouse of each line.
            SalesTable order = HandlerOrder(new[] { ("H-CHAIR", 5m, "H-MAIN"), ("H-ASSEMBLY", 1m, "H-MAIN"), ("H-SHELF", 2m, "H-SHOP") });

            Console.WriteLine("-- Mark all three lines, answer the dialog (split by 2), run the menu item");
            // Answers are keyed by field name here (DLWWPESplit, DLWWPESplitBy), not by label as
            // in ProductionFromSalesLines; the chair line's quantity is 5.
            session.DialogAnswers["DLWWPESplit"] = NoYes.Yes;
            session.DialogAnswers["DLWWPESplitBy"] = 2;
            session.DialogAnswers["Description1000"] = "Rush order";
            RunHandler(order, 1, 2, 3);
            session.DialogAnswers.Clear();

            Console.WriteLine("-- Run it again on the chair line: it has orders, so no dialog: the production order list page opens");
            RunHandler(order, 1);

            // A new one-line order is used so the earlier orders of the first sales order do not
            // decide this case.
            Console.WriteLine("-- Split on with Split by 0: refused");
            SalesTable order2 = HandlerOrder(new[] { ("H-CHAIR", 1m, "H-MAIN") });
            session.DialogAnswers["DLWWPESplit"] = NoYes.Yes;
            session.DialogAnswers["DLWWPESplitBy"] = 0;
            RunHandler(order2, 1);
            session.DialogAnswers.Clear();

            Console.WriteLine("-- A production item without production pool: refused");
            // H-NOPOOL gets supply type Production but no ProdPoolId.
            Save(new InventTable { ItemId = "H-NOPOOL", NameAlias = "No pool" }, "Item H-NOPOOL");
            new InventItemSetupSupplyType { ItemId = "H-NOPOOL", DefaultOrderType = ReqPOType.Production }.insert();
            RunHandler(HandlerOrder(new[] { ("H-NOPOOL", 1m, "H-MAIN") }), 1);

            Console.WriteLine("-- The same chair order again, scheduling in batch");
            // order2 is run again, now with batch scheduling answered Yes.
            session.DialogAnswers["Process scheduling in batch"] = NoYes.Yes;
            RunHandler(order2, 1);
            session.DialogAnswers.Clear();
        }

        private static void HandlerSetup()
        {
            // Both warehouses are on site H-SITE.
            foreach ((string id, string site) in new[] { ("H-MAIN", "H-SITE"), ("H-SHOP", "H-SITE") })
            {
                InventLocation warehouse = new InventLocation { InventLocationId = id, InventSiteId = site, Name = id };
                warehouse.insert();
            }
            ProdPool pool = new ProdPool { ProdPoolId = "H-PROD", Name = "Production" };
            pool.setFieldValue("DLWWPEProductionType", DLWWPEProductionType.Production);
            pool.insert();
            pool = new ProdPool { ProdPoolId = "H-TASK", Name = "Tasks" };
            pool.setFieldValue("DLWWPEProductionType", DLWWPEProductionType.Task);
            pool.insert();
            // H-LEG and H-SEAT have no pool and so get no supply type setup; they serve as BOM
            // components of the chair.
            foreach ((string item, string poolId) in new[] { ("H-CHAIR", "H-PROD"), ("H-ASSEMBLY", "H-TASK"), ("H-SHELF", "H-PROD"), ("H-LEG", ""), ("H-SEAT", "") })
            {
                Save(new InventTable { ItemId = item, NameAlias = item, ProdPoolId = poolId }, "Item " + item);
                if (poolId != "")
                {
                    new InventItemSetupSupplyType { ItemId = item, DefaultOrderType = ReqPOType.Production }.insert();
                }
            }
            new BOMVersion { ItemId = "H-CHAIR", BOMId = "H-BOM-CHAIR", Active = NoYes.Yes }.insert();
            new BOM { BOMId = "H-BOM-CHAIR", LineNum = 1, ItemId = "H-LEG", BOMQty = 4 }.insert();
            // The seat line is PeggedSupply and H-SEAT has its own route (H-ROUTE-SEAT), so the
            // seat can come with operations of its own.
            new BOM { BOMId = "H-BOM-CHAIR", LineNum = 2, ItemId = "H-SEAT", BOMQty = 1, BOMType = BOMType.PeggedSupply }.insert();
            new RouteVersion { ItemId = "H-SEAT", RouteId = "H-ROUTE-SEAT", Active = NoYes.Yes }.insert();
            new Route { RouteId = "H-ROUTE-SEAT", OprNum = 10, OprId = "Upholster", WrkCtrId = "H-WC3", CalcSetUp = 1, CalcProc = 12 }.insert();
            new RouteVersion { ItemId = "H-CHAIR", RouteId = "H-ROUTE-CHAIR", Active = NoYes.Yes }.insert();
            // The chair route has operations 10 Cut and 20 Assemble on two different work centers.
            new Route { RouteId = "H-ROUTE-CHAIR", OprNum = 10, OprId = "Cut", WrkCtrId = "H-WC1", CalcSetUp = 2, CalcProc = 4 }.insert();
            new Route { RouteId = "H-ROUTE-CHAIR", OprNum = 20, OprId = "Assemble", WrkCtrId = "H-WC2", CalcSetUp = 1, CalcProc = 6 }.insert();

            InventDim shop = new InventDim { InventSiteId = "H-SITE", InventLocationId = "H-SHOP" };
            // Coverage for H-SHELF in warehouse H-SHOP plans transfers with H-MAIN as main
            // warehouse, and the shelf line is taken from H-SHOP.
            ReqItemTable coverage = new ReqItemTable { ItemId = "H-SHELF", CovInventDimId = InventDim.findOrCreate(shop).inventDimId, ReqPOType = ReqPOType.Transfer, InventLocationIdReqMain = "H-MAIN" };
            coverage.insert();
        }

        private static SalesTable HandlerOrder((string item, decimal qty, string warehouse)[] lines)
        {
            // The customer is created on the first call only; later calls find it.
            CustTable customer = CustTable.find("H-CUST");
            if (customer.RecId == 0)
            {
                customer = new CustTable { AccountNum = "H-CUST", Name = "Handler customer" };
                customer.insert();
            }
            SalesTable order = new SalesTable();
            order.initValue();
            order.initFromCustTable(customer);
            // Dates follow session.Today: requested ship date 14 days on, confirmed 10 days on.
            order.ShippingDateRequested = new Date(session.Today.AddDays(14));
            order.ShippingDateConfirmed = new Date(session.Today.AddDays(10));
            Save(order, "Sales order for H-CUST");
            foreach ((string item, decimal qty, string warehouse) in lines)
            {
                SalesLine line = new SalesLine();
                line.initFromSalesTable(order);
                line.ItemId = item;
                line.modifiedField(SalesLine.__k_ItemId_ID);
                line.SalesQty = qty;
                line.modifiedField(SalesLine.__k_SalesQty_ID);
                InventDim dim = new InventDim { InventSiteId = "H-SITE", InventLocationId = warehouse };
                // The line's dimensions are replaced after the modifiedField calls with a site and
                // warehouse combination from findOrCreate.
                line.InventDimId = InventDim.findOrCreate(dim).inventDimId;
                Save(line, $"Line {item} x {qty} from {warehouse}");
            }
            return order;
        }

        /// <summary>Opens the sales order form on the order, marks the lines and runs the handler's menu item from the line grid.</summary>
        private static void RunHandler(SalesTable order, params int[] lineNums)
        {
            Args formArgs = new Args("SalesTable");
            formArgs.record(order);
            // The form is created, initialised and run directly, so the test keeps the FormRun to
            // pass as caller.
            SalesTableForm form = (SalesTableForm)FormRun.create(formArgs);
            form.init();
            form.run();
            FormDataSource lines = form.dataSource("SalesLine");
            foreach (int lineNum in lineNums)
            {
                lines.markRecord(SalesLine.find(order.SalesId, lineNum), 1);
            }
            // lineNums[0] needs at least one line number; making the first marked line current
            // makes it the record that args.record receives.
            lines.findRecord(SalesLine.find(order.SalesId, lineNums[0]));
            // The highest RecIds before the run; DefaultIfEmpty(0) keeps Max from throwing on an
            // empty table, and records with a larger RecId afterwards count as made by this run.
            long lastOrder = Common.selectAll<ProdTable>().Select(p => p.RecId).DefaultIfEmpty(0).Max();
            long lastTransferLine = Common.selectAll<InventTransferLine>().Select(l => l.RecId).DefaultIfEmpty(0).Max();
            int from = session.Infolog.Count;
            int opened = session.Opened.Count;
            Args args = new Args();
            // The record is the current sales line and the caller is the form whose SalesLine data
            // source holds the marks.
            args.record(lines.cursor());
            args.caller(form);
            try
            {
                new MenuFunction("DLWWPESalesLineProductionTaskHandler", MenuItemType.Action).run(args);
            }
            catch (XppException)
            {
                Console.WriteLine("  the job stopped with an error");
            }
            PrintInfolog(from);
            for (int i = opened; i < session.Opened.Count; i++)
            {
                object shown = session.Opened[i];
                // For a form, the rows loaded in its first data source are printed as the order
                // count.
                string what = shown is FormRun f ? $"form {f.name()} ({f.dataSource(1).numberOfRowsLoaded()} orders)" : shown is BatchHeader b ? $"batch job '{b.Caption}' with {b.Tasks.Count} tasks" : shown is Dialog d ? $"dialog '{d.Caption}': " + string.Join(", ", d.Fields.Select(x => $"{(x.Label != "" ? x.Label : x.Name)}={x.value()}")) : shown.GetType().Name;
                Console.WriteLine($"  opened: {what}");
            }
            foreach (ProdTable prod in Common.selectAll<ProdTable>().Where(p => p.RecId > lastOrder))
            {
                // A CollectRefLevel above 0 is printed as a sub-order of CollectRefProdId.
                Console.WriteLine($"  {prod.ProdId}{(prod.CollectRefLevel > 0 ? " (sub-order of " + prod.CollectRefProdId + ")" : "")} {prod.ItemId} qty {prod.QtySched} {prod.getFieldValue("DLWWPEProductionType")} {prod.ProdStatus} {prod.SchedStart}..{prod.SchedEnd} BOM '{prod.BOMId}' route '{prod.RouteId}' ref {prod.InventRefType} {prod.InventRefId} '{prod.getFieldValue("DLWWPEComment")}'");
                foreach (ProdBOM bom in Common.selectAll<ProdBOM>("ProdId", prod.ProdId))
                {
                    Console.WriteLine($"    BOM line {bom.LineNum} {bom.ItemId} qty {bom.QtyInventCalc} leading {bom.getFieldValue("DLWWPEleadingSerialItem")}");
                }
                foreach (ProdRoute opr in Common.selectAll<ProdRoute>("ProdId", prod.ProdId))
                {
                    Console.WriteLine($"    operation {opr.OprNum} {opr.OprId} on {opr.WrkCtrId}");
                }
            }
            foreach (InventTransferLine tl in Common.selectAll<InventTransferLine>().Where(l => l.RecId > lastTransferLine))
            {
                InventTransferTable transfer = InventTransferTable.find(tl.TransferId);
                Console.WriteLine($"  transfer {transfer.TransferId} {transfer.InventLocationIdFrom} -> {transfer.InventLocationIdTo} for {transfer.getFieldValue("DLWWPESalesId")}");
                {
                    // The receipt of each new transfer line is printed with the lot it is marked
                    // against, beside the lot of the sales line named by DLWWPEOriginSalesLineNum,
                    // which is looked up in the order passed to RunHandler.
                    InventTrans receipt = InventTrans.findByInventTransOrigin(InventTransOrigin.findByInventTransId(tl.InventTransIdReceive).RecId);
                    Console.WriteLine($"    line {tl.LineNum} {tl.ItemId} qty {tl.QtyTransfer}, receipt marked against lot {InventTransOrigin.find(receipt.MarkingRefInventTransOrigin).InventTransId} (sales line {tl.getFieldValue("DLWWPEOriginSalesLineNum")}: lot {SalesLine.find(order.SalesId, (decimal)tl.getFieldValue("DLWWPEOriginSalesLineNum")).InventTransId})");
                }
            }
        }
    }
}
