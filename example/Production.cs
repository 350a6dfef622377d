// The production area: production orders from sales lines (the menu item DLWWPESalesLineProductionTask in the sales
// order form) and the production order list page and form as the model changes them. Item ids start with "P-".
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
        /// Set by the first call of ProductionCompany; both ProductionOrders and
        /// ProductionFromSalesLines call it, and the flag makes every later call return before
        /// inserting the warehouses, pools, items, BOMs and customer again.
        /// </summary>
        private static bool productionCompanyMade;

        /// <summary>
        /// Issue 8: the production order list page opened from a sales order, the mobile tracking button, a warehouse change
        /// in the production order form, and the production orders of a sales line.
        /// </summary>
        static partial void ProductionOrders()
        {
            Console.WriteLine("== Production orders: list page, mobile tracking button, warehouse change");
            // Must run before the orders below are made, since they use customer P-CUST, warehouse
            // P-W1 and the P- items that ProductionCompany inserts.
            ProductionCompany();
            // find(true) selects the parameter record for update, so update() below can write the
            // two changed fields back.
            ProdParameters parameters = ProdParameters.find(true);
            parameters.setFieldValue("DLWWPEAppMobilePointageProd", NoYes.Yes);
            parameters.setFieldValue("DLWWPEProdStatusByDefault", ProdStatus.Released);
            parameters.update();
            SalesTable orderA = ProductionSalesOrder("P-CUST", "P-W1", new Date(2030, 6, 10));
            SalesLine lineA = ProductionSalesLine(orderA, "P-CHAIR", 1, new Date(2030, 6, 10));
            Console.WriteLine($"Production order for {orderA.SalesId} (default status Released):");
            RunProductionTask(orderA, lineA);
            // The parameters are fetched again before the second change, and the default status is
            // switched to Created, so the two sales orders run the task under different default
            // statuses and the list page below prints the button state for each.
            parameters = ProdParameters.find(true);
            parameters.setFieldValue("DLWWPEProdStatusByDefault", ProdStatus.Created);
            parameters.update();
            SalesTable orderB = ProductionSalesOrder("P-CUST", "P-W1", new Date(2030, 6, 12));
            SalesLine lineB = ProductionSalesLine(orderB, "P-TABLE", 1, new Date(2030, 6, 12));
            Console.WriteLine($"Production order for {orderB.SalesId} (default status Created):");
            RunProductionTask(orderB, lineB);

            Console.WriteLine($"Production order list page opened from sales order {orderA.SalesId}:");
            // Passing orderA as the record opens the list page from that sales order; the second
            // run with empty Args opens it from the menu, so the two listings can be compared.
            Args args = new Args();
            args.record(orderA);
            PrintListPage((FormRun)new MenuFunction("ProdTableListPage", MenuItemType.Display).run(args));
            Console.WriteLine("Production order list page opened from the menu:");
            PrintListPage((FormRun)new MenuFunction("ProdTableListPage", MenuItemType.Display).run(new Args()));

            // First() throws when no production order carries orderA's sales id, so this depends
            // on the RunProductionTask call above having created one.
            ProdTable prodA = Common.selectAll<ProdTable>("DLWWPESalesId", orderA.SalesId).First();
            Console.WriteLine($"Production order form for {prodA.ProdId}:");
            args = new Args();
            args.record(prodA);
            FormRun prodForm = (FormRun)new MenuFunction("ProdTable", MenuItemType.Display).run(args);
            FormControl button = prodForm.design().controlName("DLWWPEAppMobileProdTracking");
            Console.WriteLine($"  Mobile tracking button: visible {button.visible()}, enabled {button.enabled()}");
            Console.WriteLine($"  Dimensions: {ProductionDims(prodForm)}");
            // Location is set first and warehouse second, so the third print shows what a
            // warehouse change does to a location already entered; each print shows both the
            // order's stored dimensions and the InventDim cursor of the form.
            prodForm.design().controlName("InventDim_wMSLocationId").userInput("P-SHELF");
            Console.WriteLine($"  The user sets location P-SHELF: {ProductionDims(prodForm)}");
            prodForm.design().controlName("InventDim_InventLocationId").userInput("P-W3");
            Console.WriteLine($"  The user sets warehouse P-W3: {ProductionDims(prodForm)}");

            Console.WriteLine($"Production orders of sales line {lineA.ItemId} (line button in the sales order form):");
            int opened = session.Opened.Count;
            args = new Args();
            args.record(orderA);
            FormRun salesForm = (FormRun)new MenuFunction("SalesTable", MenuItemType.Display).run(args);
            // The line button acts on the current SalesLine record of the form; the last entry in
            // session.Opened is cast to FormRun, so the click has to open a form.
            salesForm.design().controlName("ButtonLineProduction").clicked();
            Console.WriteLine($"  opened: form {((FormRun)session.Opened.Last()).name()}");
        }

        /// <summary>
        /// Prints one row for each production order the list page loaded, with the tracking
        /// button's state read while that row is current.
        /// </summary>
        private static void PrintListPage(FormRun _listPage)
        {
            FormDataSource orders = _listPage.dataSource("ProdTable");
            foreach (ProdTable prod in orders.Records.Cast<ProdTable>())
            {
                // Moving the cursor to each record first makes the button's visible and enabled
                // state the one for that row, not for the row that was current when the page
                // opened.
                orders.findRecord(prod);
                FormControl button = _listPage.design().controlName("DLWWPEAppMobileProdTracking");
                Console.WriteLine($"  {prod.ProdId} ({prod.getFieldValue("DLWWPESalesId")}, {prod.ProdStatus}): mobile tracking button visible {button.visible()}, enabled {button.enabled()}");
            }
        }

        private static string ProductionDims(FormRun _prodForm)
        {
            // The ProdTable cursor gives the order's saved dimensions through inventDim(), and the
            // InventDim cursor gives what the form shows; printing both lets them be compared
            // after each user input.
            ProdTable prod = (ProdTable)_prodForm.dataSource("ProdTable").cursor();
            InventDim shown = (InventDim)_prodForm.dataSource("InventDim").cursor();
            return $"order's site {prod.inventDim().InventSiteId}, warehouse {prod.inventDim().InventLocationId}, location {prod.inventDim().wMSLocationId}; shown {shown.InventSiteId}/{shown.InventLocationId}/{shown.wMSLocationId}";
        }

        /// <summary>Issue 9: the user selects sales lines in the sales order form and runs "Create production orders".</summary>
        static partial void ProductionFromSalesLines()
        {
            Console.WriteLine("== Production orders from selected sales lines");
            ProductionCompany();
            // Main runs this job after ProductionOrders, which left the default status at Created,
            // so Released has to be set again here.
            ProdParameters parameters = ProdParameters.find(true);
            parameters.setFieldValue("DLWWPEProdStatusByDefault", ProdStatus.Released);
            parameters.update();

            // Three lines with different confirmed dates (20, 15 and 18 May): P-CHAIR and P-TABLE
            // come from pool P-PROD, P-PAINT from the task pool P-TASK.
            SalesTable order = ProductionSalesOrder("P-CUST", "P-W1", new Date(2030, 5, 20));
            SalesLine chair = ProductionSalesLine(order, "P-CHAIR", 3, new Date(2030, 5, 20));
            SalesLine table = ProductionSalesLine(order, "P-TABLE", 2, new Date(2030, 5, 15));
            SalesLine task = ProductionSalesLine(order, "P-PAINT", 1, new Date(2030, 5, 18));
            // The note on the chair line is checked at the end of the method, where the notes of
            // each production order made for that line are printed.
            new DocuRef { RefTableId = chair.TableId, RefRecId = chair.RecId, TypeId = "Note", Notes = "Oak, oiled" }.insert();

            Console.WriteLine("Lines P-CHAIR and P-PAINT, production warehouse P-W1 (the lines' own), comment 'Rush':");
            // DialogAnswers are keyed by the dialog field's label; P-W1 is also the order's own
            // warehouse, so this run needs no move between warehouses.
            session.DialogAnswers["Comment"] = "Rush";
            session.DialogAnswers["Production warehouse"] = "P-W1";
            // Chair and paint are marked together, so one click handles a production item and a
            // task item.
            RunProductionTask(order, chair, task);

            Console.WriteLine("Line P-TABLE, produced in warehouse P-W2 and moved by a transfer order:");
            session.DialogAnswers["Comment"] = "From P-W2";
            // P-W2 differs from the order's P-W1; the transfer orders printed below are selected
            // by the order's sales id.
            session.DialogAnswers["Production warehouse"] = "P-W2";
            RunProductionTask(order, table);

            Console.WriteLine("Line P-CHAIR again (it has its orders: no dialog, the production order list page opens):");
            // The dialog answers are still set here; the output shows whether a dialog opens or
            // the list page does.
            RunProductionTask(order, chair);
            // Cleared so these answers do not reach the dialogs of later jobs.
            session.DialogAnswers.Clear();
            PrintProductionOrders(order.SalesId);
            foreach (InventTransferTable transfer in Common.selectAll<InventTransferTable>("DLWWPESalesId", order.SalesId))
            {
                Console.WriteLine($"  Transfer {transfer.TransferId}: {transfer.InventLocationIdFrom} -> {transfer.InventLocationIdTo}, {transfer.TransferStatus}");
                foreach (InventTransferLine line in Common.selectAll<InventTransferLine>("TransferId", transfer.TransferId))
                {
                    Console.WriteLine($"    line {line.LineNum}: {line.ItemId} x {line.QtyTransfer}, from sales line {line.getFieldValue("DLWWPEOriginSalesLineNum")}");
                }
            }
            // The table buffer still holds its values from before the runs, so the line is read
            // again by RecId to get its current InventRefType and InventRefId.
            SalesLine tableAfter = SalesLine.findRecId(table.RecId);
            Console.WriteLine($"  Sales line P-TABLE now refers to {tableAfter.InventRefType} {tableAfter.InventRefId}");
            foreach (SalesLine line in new[] { chair, table, task })
            {
                // The chain goes from the line's lot id to its InventTransOrigin and then to that
                // origin's inventory transaction; an origin found with RecId 0 is printed as
                // "nothing", otherwise its reference category and id.
                InventTrans issue = InventTrans.findByInventTransOrigin(InventTransOrigin.findByInventTransId(line.InventTransId).RecId);
                InventTransOrigin marked = InventTransOrigin.find(issue.MarkingRefInventTransOrigin);
                Console.WriteLine($"  Sales line {line.ItemId}: issue {issue.Qty} marked against {(marked.RecId == 0 ? "nothing" : marked.ReferenceCategory + " " + marked.ReferenceId)}");
            }
            // Production orders are matched to the chair line through DLWWPESalesLineTransId,
            // which holds the sales line's lot id.
            foreach (ProdTable prod in Common.selectAll<ProdTable>("DLWWPESalesLineTransId", chair.InventTransId))
            {
                Console.WriteLine($"  Notes on {prod.ProdId}: {string.Join(", ", DocuRef.forRecord(prod).Select(n => n.Notes))}");
            }
        }

        /// <summary>Opens the sales order form, marks the lines and clicks the model's button on the line action pane.</summary>
        private static void RunProductionTask(SalesTable _order, params SalesLine[] _lines)
        {
            // Both counts are taken before the run, so only the infolog messages and opened
            // objects produced by this click are printed.
            int from = session.Infolog.Count;
            int opened = session.Opened.Count;
            Args args = new Args();
            args.record(_order);
            SalesTableForm form = (SalesTableForm)new MenuFunction("SalesTable", MenuItemType.Display).run(args);
            FormDataSource lines = form.dataSource("SalesLine");
            foreach (SalesLine line in _lines)
            {
                // Every line passed is marked on the SalesLine data source; with none passed the
                // button is clicked with no marked lines.
                lines.markRecord(line, 1);
            }
            try
            {
                // An XppException from the handler is caught so the job goes on; the infolog lines
                // it wrote are still printed below.
                form.design().controlName("DLWWPESalesLineProductionTask").clicked();
            }
            catch (XppException)
            {
                Console.WriteLine("  (stopped by an error)");
            }
            PrintInfolog(from);
            foreach (object shown in session.Opened.Skip(opened))
            {
                // A form is printed by name, a dialog by caption and the label and value of each
                // visible field, anything else by its .NET type name.
                Console.WriteLine($"  opened: {(shown is FormRun run ? "form " + run.name() : shown is Dialog dialog ? "dialog " + dialog.Caption + ": " + string.Join(", ", dialog.Fields.Where(f => f.visible()).Select(f => f.Label + " " + f.value())) : shown.GetType().Name)}");
            }
        }

        private static void PrintProductionOrders(string _salesId)
        {
            foreach (ProdTable prod in Common.selectAll<ProdTable>("DLWWPESalesId", _salesId))
            {
                Console.WriteLine($"  Production order {prod.ProdId}: {prod.ItemId} x {prod.QtySched}, {prod.ProdStatus}, {prod.getFieldValue("DLWWPEProductionType")}, " +
                    $"warehouse {prod.inventDim().InventLocationId}, delivery {prod.DlvDate}, BOM {prod.BOMId}, route {prod.RouteId}, comment '{prod.getFieldValue("DLWWPEComment")}', " +
                    $"for {prod.InventRefType} {prod.InventRefId}");
                // Lists the order's BOM lines with the warehouse of each line's own dimensions.
                foreach (ProdBOM bom in Common.selectAll<ProdBOM>("ProdId", prod.ProdId))
                {
                    Console.WriteLine($"    BOM line {bom.LineNum}: {bom.ItemId} x {bom.QtyInventCalc} in {bom.inventDim().InventLocationId}");
                }
            }
        }

        /// <summary>The production company: warehouses, items made by production (orders or tasks), BOM, route, a customer.</summary>
        private static void ProductionCompany()
        {
            if (productionCompanyMade)
            {
                return;
            }
            productionCompanyMade = true;
            // P-W3 is on site P-S2, away from P-W1 and P-W2 on site P-S1; the item location record
            // gives P-CHAIR the default receipt location P-W3-IN there, and ProductionOrders later
            // moves the chair's production order to P-W3.
            new InventLocation { InventLocationId = "P-W3", InventSiteId = "P-S2", Name = "Warehouse P-W3" }.insert();
            new InventItemLocation { ItemId = "P-CHAIR", InventLocationId = "P-W3", WMSLocationIdDefaultReceipt = "P-W3-IN" }.insert();
            foreach (string warehouse in new[] { "P-W1", "P-W2" })
            {
                InventLocation location = new InventLocation { InventLocationId = warehouse, InventSiteId = "P-S1", Name = "Warehouse " + warehouse };
                location.insert();
            }
            // The two pools differ only in DLWWPEProductionType, so items from P-PROD and P-TASK
            // show the Production and Task cases.
            ProdPool production = new ProdPool { ProdPoolId = "P-PROD", Name = "Production" };
            production.setFieldValue("DLWWPEProductionType", DLWWPEProductionType.Production);
            production.insert();
            ProdPool tasks = new ProdPool { ProdPoolId = "P-TASK", Name = "Tasks" };
            tasks.setFieldValue("DLWWPEProductionType", DLWWPEProductionType.Task);
            tasks.insert();
            ProductionItem("P-CHAIR", "Chair", "P-PROD");
            ProductionItem("P-TABLE", "Table", "P-PROD");
            ProductionItem("P-PAINT", "Painting", "P-TASK");
            // An empty pool makes ProductionItem skip the supply type setup, so P-LEG is only a
            // component.
            ProductionItem("P-LEG", "Leg", "");
            new BOMVersion { ItemId = "P-CHAIR", BOMId = "P-BOM-CHAIR", Active = NoYes.Yes }.insert();
            // InventDim.findOrCreate returns the id of the site P-S1 and warehouse P-W2
            // combination, so each chair needs 4 legs taken from P-W2.
            InventDim legStock = new InventDim { InventSiteId = "P-S1", InventLocationId = "P-W2" };
            new BOM { BOMId = "P-BOM-CHAIR", ItemId = "P-LEG", BOMQty = 4, BOMType = BOMType.Item, InventDimId = InventDim.findOrCreate(legStock).inventDimId }.insert();
            // Only the chair gets a route, one operation with setup 1 and process time 0.5; the
            // table has a BOM with blank dimensions and no route.
            new RouteVersion { ItemId = "P-CHAIR", RouteId = "P-ROUTE-CHAIR", Active = NoYes.Yes }.insert();
            new Route { RouteId = "P-ROUTE-CHAIR", OprNum = 10, OprId = "Assemble", WrkCtrId = "P-BENCH", CalcSetUp = 1, CalcProc = 0.5m }.insert();
            new BOMVersion { ItemId = "P-TABLE", BOMId = "P-BOM-TABLE", Active = NoYes.Yes }.insert();
            new BOM { BOMId = "P-BOM-TABLE", ItemId = "P-LEG", BOMQty = 4, BOMType = BOMType.Item, InventDimId = InventDim.inventDimIdBlank() }.insert();
            new CustTable { AccountNum = "P-CUST", Name = "Furniture shop" }.insert();
        }

        private static void ProductionItem(string _itemId, string _name, string _pool)
        {
            // The released item is linked to its product through the Product field set from the
            // product's RecId after insert.
            EcoResProduct product = new EcoResProduct { DisplayProductNumber = _itemId, ProductType = EcoResProductType.Item };
            product.insert();
            InventTable item = new InventTable { ItemId = _itemId, NameAlias = _name, ProdPoolId = _pool, BOMUnitId = "pcs" };
            item.setFieldValue("Product", product.RecId);
            Save(item, "Item " + _itemId);
            // Only items with a pool get default order type Production.
            if (_pool != "")
            {
                new InventItemSetupSupplyType { ItemId = _itemId, DefaultOrderType = ReqPOType.Production }.insert();
            }
        }

        private static SalesTable ProductionSalesOrder(string _custAccount, string _warehouse, Date _shippingDate)
        {
            SalesTable order = new SalesTable();
            order.initValue();
            order.initFromCustTable(CustTable.find(_custAccount));
            // The order's site is taken from the warehouse record so site and warehouse belong
            // together.
            order.InventSiteId = InventLocation.find(_warehouse).InventSiteId;
            order.InventLocationId = _warehouse;
            order.ShippingDateRequested = _shippingDate;
            Save(order, "Sales order for " + _custAccount);
            return order;
        }

        private static SalesLine ProductionSalesLine(SalesTable _order, string _itemId, decimal _qty, Date _confirmed)
        {
            SalesLine line = new SalesLine();
            line.initValue();
            line.initFromSalesTable(_order);
            line.ItemId = _itemId;
            // modifiedField runs after each assignment, as when a user enters the field in the
            // form.
            line.modifiedField(SalesLine.__k_ItemId_ID);
            line.SalesQty = _qty;
            line.modifiedField(SalesLine.__k_SalesQty_ID);
            // The confirmed date is set after the modifiedField calls, just before Save.
            line.ConfirmedDlv = _confirmed;
            Save(line, $"Sales line {_itemId} x {_qty}");
            return line;
        }
    }
}
