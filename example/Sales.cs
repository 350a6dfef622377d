// The sales area of the start: sales orders and sales quotations, driven through the standard forms as a user does.
// The company data (customer, units, items with their margin setup, cost prices, a price agreement, parameters,
// security) is made through the standard tables; the model's margin control answers from the forms' flow.
using System;
using System.Linq;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Forms = Dynamics.AX.Application.Forms;

namespace BRALERIXWholesaleProductionEnhancements.Example
{
    public static partial class Program
    {
        /// <summary>
        /// Customer account shared by every order, quotation and agreement in this file;
        /// SalesCompany creates the customer once under this account, and NewQuotation and the
        /// order in SalesOrders both use it.
        /// </summary>
        private const string SalesCustomer = "S-CUST";
        /// <summary>
        /// Costing version that SalesCompany writes into the sales parameters and under which
        /// SalesItem and the later cost-price inserts store each item's cost price.
        /// </summary>
        private const string CostingVersion = "S-STD";

        /// <summary>Issue 4: margin cost price, margin control, release, delete protection and line buttons on the sales order form.</summary>
        static partial void SalesOrders()
        {
            Console.WriteLine("== Sales orders: margin control on the sales lines");
            // SalesCompany returns early once the customer exists, so SalesOrders and Quotations
            // can both call it in either order.
            SalesCompany();
            // Arguments are blocking type, tolerance in percent, sales price and cost price: here
            // 10 %, 80 and 50. Since 50 × 1.10 = 55, the price of 80 stays above the limit named
            // in the printed labels.
            SalesItem("S-COST", DLWWPEBlockingType.Warning, 10, 80, 50);
            SalesItem("S-MASTER", DLWWPEBlockingType.Warning, 10, 80, 50, true);
            // Sales price 52 against cost 50 with 10 % tolerance: the limit in the label is 55, so
            // this line falls below it.
            SalesItem("S-WARN", DLWWPEBlockingType.Warning, 10, 52, 50);
            // Blocking None with 0 % tolerance and a price of 40 under cost 50 shows a line priced
            // below cost where no block is set.
            SalesItem("S-NONE", DLWWPEBlockingType.None, 0, 40, 50);
            SalesItem("S-ERR", DLWWPEBlockingType.Error, 10, 80, 50);
            // Priced 60 per pcs; SalesCompany defines a box as 10 pcs, which step 2 uses when the
            // unit is switched.
            SalesItem("S-UNIT", DLWWPEBlockingType.Warning, 10, 60, 50);
            // The stored price of 40 is later overtyped with 30 in the zero-quantity step.
            SalesItem("S-ZERO", DLWWPEBlockingType.Warning, 10, 40, 50);
            SalesItem("S-REL", DLWWPEBlockingType.Error, 10, 40, 50);
            SalesItem("S-LINK", DLWWPEBlockingType.Warning, 10, 80, 50);
            SalesItem("S-LOCK", DLWWPEBlockingType.Error, 10, 80, 50);
            SalesItem("S-BUY", DLWWPEBlockingType.Warning, 10, 80, 50);
            SalesItem("S-PROD", DLWWPEBlockingType.Warning, 10, 80, 50);
            SalesItem("S-CALC", DLWWPEBlockingType.Warning, 10, 80, 50);
            // Only S-BUY and S-PROD get a default order type, purchase and production, so step 6
            // can compare the line buttons for the two.
            new InventItemSetupSupplyType { ItemId = "S-BUY", DefaultOrderType = ReqPOType.Purch }.insert();
            new InventItemSetupSupplyType { ItemId = "S-PROD", DefaultOrderType = ReqPOType.Production }.insert();

            SalesTable order = new SalesTable();
            // initValue sets the defaults first and initFromCustTable then fills the customer's
            // values, so the customer's data is not replaced by defaults.
            order.initValue();
            order.initFromCustTable(CustTable.find(SalesCustomer));
            Save(order, "Sales order for " + SalesCustomer);
            // The form opens through its display menu item with the order in Args, so it shows
            // this order's lines.
            Forms.SalesTable form = OpenForm<Forms.SalesTable>("SalesTable", order);
            FormDataSource lines = form.dataSource("SalesLine");

            Console.WriteLine("-- 1. Margin cost price from the costing version " + CostingVersion + " when the item is entered");
            // Each item goes onto a new line of the open form; the line saved last stays current,
            // and later userInput calls act on it.
            SalesLine costLine = EnterSalesLine(form, "S-COST", 2);
            SalesLine masterLine = EnterSalesLine(form, "S-MASTER", 2);
            Console.WriteLine($"  S-COST line: margin cost price {costLine.getFieldValue("DLWWPEMarginCostPrice")}; S-MASTER (a product master) line: {masterLine.getFieldValue("DLWWPEMarginCostPrice")}");

            Console.WriteLine("-- 2. Margin control: lines priced below cost + tolerance");
            // The infolog length is taken before the step and passed to PrintInfolog as its
            // starting point, so each step's messages are printed apart from earlier ones.
            int from = session.Infolog.Count;
            SalesLine warnLine = EnterSalesLine(form, "S-WARN", 3);
            PrintInfolog(from);
            PrintSalesLine("S-WARN (Warning, saved at 52 against 50 + 10 %)", warnLine);
            PrintSalesLine("S-NONE (blocking None, 40 against 50)", EnterSalesLine(form, "S-NONE", 1));
            SalesLine errLine = EnterSalesLine(form, "S-ERR", 4);
            from = session.Infolog.Count;
            // The price goes into the current line, the S-ERR line. No write follows here, so the
            // reread below shows what the form itself stored.
            form.design().controlName("SalesLine_SalesPrice").userInput(54m);
            PrintInfolog(from);
            // findRecId reads the stored row again; the buffer returned by EnterSalesLine still
            // holds the values from when the line was first saved.
            PrintSalesLine("S-ERR (Error, price changed to 54; the form saves the line)", SalesLine.findRecId(errLine.RecId));
            SalesLine unitLine = EnterSalesLine(form, "S-UNIT", 2);
            from = session.Infolog.Count;
            // Switching pcs to box turns 2 pcs into 2 boxes, which is 20 pcs by the conversion
            // factor of 10.
            form.design().controlName("SalesLine_SalesUnit").userInput("box");
            lines.write();
            PrintInfolog(from);
            PrintSalesLine("S-UNIT (2 pcs at 60, unit changed to box = 10 pcs)", SalesLine.findRecId(unitLine.RecId));

            Console.WriteLine("-- A zero quantity entered by mistake: no margin control, no division by zero");
            from = session.Infolog.Count;
            // A quantity of 0 is written, then a price of 30 under the cost of 50 is typed to show
            // how a zero-quantity line is treated.
            SalesLine zeroLine = EnterSalesLine(form, "S-ZERO", 0);
            form.design().controlName("SalesLine_SalesPrice").userInput(30m);
            lines.write();
            PrintInfolog(from);
            PrintSalesLine("S-ZERO (quantity 0, price 30 against 50)", SalesLine.findRecId(zeroLine.RecId));
            from = session.Infolog.Count;
            // The quantity is corrected first and the price typed again afterwards, so the price
            // change reaches the line when it already has a quantity of 2.
            form.design().controlName("SalesLine_SalesQty").userInput(2m);
            form.design().controlName("SalesLine_SalesPrice").userInput(30m);
            lines.write();
            PrintInfolog(from);
            PrintSalesLine("S-ZERO (quantity corrected to 2, price 30 typed again)", SalesLine.findRecId(zeroLine.RecId));

            Console.WriteLine("-- 3. Release: the margin alert of a blocked line is set to No");
            from = session.Infolog.Count;
            SalesLine relLine = EnterSalesLine(form, "S-REL", 1);
            PrintInfolog(from);
            PrintSalesLine("S-REL (Error, saved at 40 against 50)", SalesLine.findRecId(relLine.RecId));
            // Setting the alert to No and writing is the release; the line is reread to show the
            // stored release fields.
            form.design().controlName("SalesLine_DLWWPEMarginAlert").userInput(NoYes.No);
            lines.write();
            PrintSalesLine("S-REL released", SalesLine.findRecId(relLine.RecId));
            // The alert is set back to Yes without a write, and the cursor is read at once to show
            // what the form keeps for a manual Yes.
            form.design().controlName("SalesLine_DLWWPEMarginAlert").userInput(NoYes.Yes);
            Console.WriteLine($"  margin alert set to Yes by hand reads back: {lines.cursor().getFieldValue("DLWWPEMarginAlert")}");

            Console.WriteLine("-- 4. Deleting a line linked to a purchase order");
            // LinkToPurchase builds a purchase order from the new S-LINK line and leaves that line
            // current, so the delete below targets it.
            SalesLine linkLine = LinkToPurchase(form, EnterSalesLine(form, "S-LINK", 5));
            from = session.Infolog.Count;
            lines.delete();
            PrintInfolog(from);
            // find returns an empty buffer with RecId 0 when no row matches, so a nonzero RecId
            // means the delete did not remove the line.
            Console.WriteLine($"  line still there: {SalesLine.findRecId(linkLine.RecId).RecId != 0}");

            Console.WriteLine("-- 5. The line becoming active: what may be edited");
            SalesLine lockLine = LinkToPurchase(form, EnterSalesLine(form, "S-LOCK", 5));
            PrintEditable(lines);
            // A price of 20 against cost 50 on an Error item; the editable state is printed before
            // and after to show how the line changes.
            form.design().controlName("SalesLine_SalesPrice").userInput(20m);
            Console.WriteLine("  price changed to 20 (Error item): the line is saved and read again");
            PrintEditable(lines);
            // The role is granted while the form is open; findRecord makes the line active again
            // so the form works out the editable state with the new privilege.
            GrantSalesPrivilege();
            lines.findRecord(lockLine);
            PrintEditable(lines);
            // The S-LINK delete is tried again now that the user holds the privilege; RecId 0
            // after the delete means the row is gone.
            lines.findRecord(linkLine);
            lines.delete();
            Console.WriteLine($"  S-LINK line deleted now: {SalesLine.findRecId(linkLine.RecId).RecId == 0}");

            Console.WriteLine("-- 6. Line buttons follow the current and the marked lines");
            SalesLine buyLine = EnterSalesLine(form, "S-BUY", 1);
            PrintLineButtons("S-BUY current", form);
            SalesLine prodLine = EnterSalesLine(form, "S-PROD", 1);
            PrintLineButtons("S-PROD current", form);
            // markRecord with 1 marks a line and with 0 unmarks it, so the buttons are read for no
            // mark, one mark, two marks, and again for none.
            lines.markRecord(buyLine, 1);
            PrintLineButtons("S-BUY marked", form);
            lines.markRecord(prodLine, 1);
            PrintLineButtons("S-BUY and S-PROD marked", form);
            lines.markRecord(buyLine, 0);
            lines.markRecord(prodLine, 0);
            lines.findRecord(lockLine);
            PrintLineButtons("none marked, S-LOCK (alert on) current", form);

            Console.WriteLine("-- 7. The extension's public calls (as X++ code calls a table extension method)");
            SalesLine calcLine = EnterSalesLine(form, "S-CALC", 4);
            // The new cost price carries today's activation date, which the insert made by
            // SalesItem leaves unset.
            new InventItemPrice { ItemId = "S-CALC", VersionId = CostingVersion, PriceType = CostingVersionPriceType.Cost, ActivationDate = new Microsoft.Dynamics.Ax.Xpp.AxShared.Date(session.Today), Price = 60, PriceUnit = 1 }.insert();
            // The extension's static methods take the line buffer as their first argument, so a
            // freshly read row is passed in and read again afterwards.
            DLWWPESalesLineTable_Extension.DLWWPEupdateMarginCostPrice(SalesLine.findRecId(calcLine.RecId));
            calcLine = SalesLine.findRecId(calcLine.RecId);
            Console.WriteLine($"  S-CALC margin cost price after a new cost price of 60: {calcLine.getFieldValue("DLWWPEMarginCostPrice")}; net unit price {DLWWPESalesLineTable_Extension.DLWWPEcalcNetUnitPrice(calcLine)}");
            // The header is inserted first so that its RecId exists for the agreement line to
            // point to.
            SalesAgreementHeader agreement = new SalesAgreementHeader { CustAccount = SalesCustomer };
            agreement.insert();
            new AgreementLine { Agreement = agreement.RecId, ItemId = "S-CALC", Price = 75 }.insert();
            // The same lookup is run for S-CALC, which has an agreement line at 75, and for
            // S-COST, which has none.
            Console.WriteLine($"  sales agreement line of {SalesCustomer} for S-CALC: {DLWWPESalesLineTable_Extension.DLWWPEFindRelatedSalesAgreement(calcLine, "S-CALC", SalesCustomer)}, for S-COST: {DLWWPESalesLineTable_Extension.DLWWPEFindRelatedSalesAgreement(calcLine, "S-COST", SalesCustomer)}");
        }

        /// <summary>Issue 5: margin control on quotation lines, release, copy, the quotation buttons and the confirmation into a sales order.</summary>
        static partial void Quotations()
        {
            Console.WriteLine("== Sales quotations: margin control, release and confirmation");
            // The items differ from those in SalesOrders, so the shared company data from
            // SalesCompany is reused without clashes.
            SalesCompany();
            SalesItem("S-QCOST", DLWWPEBlockingType.Warning, 10, 80, 50);
            SalesItem("S-QWARN", DLWWPEBlockingType.Warning, 10, 52, 50);
            SalesItem("S-QERR", DLWWPEBlockingType.Error, 10, 80, 50);
            SalesItem("S-QREL", DLWWPEBlockingType.Error, 10, 40, 50);
            SalesItem("S-QCOPY", DLWWPEBlockingType.Error, 10, 40, 50);
            SalesItem("S-QCALC", DLWWPEBlockingType.Warning, 10, 80, 50);
            SalesItem("S-QBTN", DLWWPEBlockingType.Error, 10, 80, 50);
            SalesItem("S-QCONF", DLWWPEBlockingType.Warning, 10, 52, 50);
            SalesItem("S-QBLOCK", DLWWPEBlockingType.Error, 10, 40, 50);

            Forms.SalesQuotationTable form = NewQuotation();
            FormDataSource lines = form.dataSource("SalesQuotationLine");

            Console.WriteLine("-- 1. Margin cost price when the item is entered");
            PrintQuotationLine("S-QCOST", EnterQuotationLine(form, "S-QCOST", 2));

            Console.WriteLine("-- 2. Margin control on insert and on a price change");
            int from = session.Infolog.Count;
            SalesQuotationLine warnLine = EnterQuotationLine(form, "S-QWARN", 3);
            PrintInfolog(from);
            PrintQuotationLine("S-QWARN (Warning, saved at 52 against 50 + 10 %)", warnLine);
            SalesQuotationLine errLine = EnterQuotationLine(form, "S-QERR", 4);
            from = session.Infolog.Count;
            // Unlike the sales order step, the quotation line is written explicitly after the
            // price change.
            form.design().controlName("SalesQuotationLine_SalesPrice").userInput(54m);
            lines.write();
            PrintInfolog(from);
            PrintQuotationLine("S-QERR (Error, price changed to 54)", SalesQuotationLine.findRecId(errLine.RecId));

            Console.WriteLine("-- 3. Release (and once a Yes by hand)");
            from = session.Infolog.Count;
            SalesQuotationLine relLine = EnterQuotationLine(form, "S-QREL", 1);
            PrintInfolog(from);
            PrintQuotationLine("S-QREL (Error, saved at 40 against 50)", relLine);
            // A manual Yes on the current S-QREL line, read back from the cursor without a write.
            form.design().controlName("SalesQuotationLine_DLWWPEMarginAlert").userInput(NoYes.Yes);
            Console.WriteLine($"  set to Yes by hand reads back: {lines.cursor().getFieldValue("DLWWPEMarginAlert")}");
            // findRecord moves back to the line before the No is typed and written as the release.
            lines.findRecord(relLine);
            form.design().controlName("SalesQuotationLine_DLWWPEMarginAlert").userInput(NoYes.No);
            lines.write();
            PrintQuotationLine("S-QREL released", SalesQuotationLine.findRecId(relLine.RecId));

            Console.WriteLine("-- 4. Copying a released line");
            SalesQuotationLine copyLine = EnterQuotationLine(form, "S-QCOPY", 1);
            // The line is released before copying so the copy shows which margin fields the copy
            // action carries over.
            form.design().controlName("SalesQuotationLine_DLWWPEMarginAlert").userInput(NoYes.No);
            lines.write();
            lines.markRecord(copyLine, 1);
            form.design().controlName("LineStripCopy").clicked();
            // The copy is the one S-QCOPY line with a different RecId; Single throws if the copy
            // action made no line or more than one.
            SalesQuotationLine copy = Common.selectAll<SalesQuotationLine>("ItemId", "S-QCOPY").Single(l => l.RecId != copyLine.RecId);
            PrintQuotationLine($"S-QCOPY line {copyLine.LineNum}", SalesQuotationLine.findRecId(copyLine.RecId));
            PrintQuotationLine($"its copy, line {copy.LineNum}", copy);

            Console.WriteLine("-- 7. The margin cost price recomputed (as X++ code calls a table extension method)");
            SalesQuotationLine calcLine = EnterQuotationLine(form, "S-QCALC", 2);
            // The new cost price of 55 is dated today, as in the sales order step 7.
            new InventItemPrice { ItemId = "S-QCALC", VersionId = CostingVersion, PriceType = CostingVersionPriceType.Cost, ActivationDate = new Microsoft.Dynamics.Ax.Xpp.AxShared.Date(session.Today), Price = 55, PriceUnit = 1 }.insert();
            DLWWPESalesQuotationLineTable_Extension.DLWWPEupdateMarginCostPrice(SalesQuotationLine.findRecId(calcLine.RecId));
            PrintQuotationLine("S-QCALC after a new cost price of 55", SalesQuotationLine.findRecId(calcLine.RecId));

            Console.WriteLine("-- 6. The buttons of a quotation of its own");
            // A fresh quotation holds only the S-QBTN line, so the button states reflect that line
            // alone.
            form = NewQuotation();
            lines = form.dataSource("SalesQuotationLine");
            SalesQuotationLine buttonLine = EnterQuotationLine(form, "S-QBTN", 1);
            PrintQuotationButtons("S-QBTN at 80", form);
            form.design().controlName("SalesQuotationLine_SalesPrice").userInput(50m);
            lines.write();
            PrintQuotationButtons("S-QBTN at 50 (alert on)", form);
            // Confirmation is clicked while the alert is on; the status printed next shows the
            // result of that click.
            form.design().controlName("ButtonUpdateConfirmation").clicked();
            Console.WriteLine($"  Confirmation clicked: quotation status {SalesQuotationTable.find(buttonLine.QuotationId).QuotationStatus}");
            form.design().controlName("SalesQuotationLine_DLWWPEMarginAlert").userInput(NoYes.No);
            lines.write();
            PrintQuotationButtons("S-QBTN released", form);

            Console.WriteLine("-- 5. Confirmation into a sales order (the order's lines are not checked again)");
            // Each confirmation case gets its own quotation, so its sales order holds only that
            // case's line.
            form = NewQuotation();
            from = session.Infolog.Count;
            SalesQuotationLine confLine = EnterQuotationLine(form, "S-QCONF", 3);
            PrintInfolog(from);
            PrintQuotationLine("S-QCONF (Warning, 52 against 50 + 10 %)", confLine);
            from = session.Infolog.Count;
            // Clicking Confirmation turns the quotation into a sales order; PrintSalesLines then
            // lists the order's lines through the quotation's SalesIdRef.
            form.design().controlName("ButtonUpdateConfirmation").clicked();
            PrintInfolog(from);
            PrintSalesLines(confLine.QuotationId);

            Console.WriteLine("-- 5. A quotation confirmed while a line's alert is on (its confirmation run from the menu item)");
            form = NewQuotation();
            SalesQuotationLine blockLine = EnterQuotationLine(form, "S-QBLOCK", 1);
            PrintQuotationLine("S-QBLOCK (Error, 40 against 50)", blockLine);
            // The action menu item gets the quotation as its Args record, as a menu call on that
            // quotation would, without going through the form's button.
            Args args = new Args();
            args.record(SalesQuotationTable.find(blockLine.QuotationId));
            from = session.Infolog.Count;
            new MenuFunction("SalesQuotationEditLinesForm_Sales_Confir", MenuItemType.Action).run(args);
            PrintInfolog(from);
            PrintSalesLines(blockLine.QuotationId);
        }

        private static Forms.SalesQuotationTable NewQuotation()
        {
            // Only the customer account and name are set before saving; the caller gets the form
            // opened on this quotation.
            SalesQuotationTable quotation = new SalesQuotationTable { CustAccount = SalesCustomer, QuotationName = "Sales customer" };
            Save(quotation, "Sales quotation for " + SalesCustomer);
            return OpenForm<Forms.SalesQuotationTable>("SalesQuotationTable", quotation);
        }

        private static void PrintSalesLines(string quotationId)
        {
            SalesQuotationTable quotation = SalesQuotationTable.find(quotationId);
            Console.WriteLine($"  quotation {quotationId}: status {quotation.QuotationStatus}, sales order {quotation.SalesIdRef}");
            // Lines are taken from the order that confirmation recorded in SalesIdRef and sorted
            // by LineNum, because selectAll gives no order.
            foreach (SalesLine salesLine in Common.selectAll<SalesLine>("SalesId", quotation.SalesIdRef).OrderBy(l => l.LineNum))
            {
                PrintSalesLine("sales line " + salesLine.ItemId, salesLine);
            }
        }

        /// <summary>A purchase order made from the sales line (the standard purchase creation); the form reads the lines again.</summary>
        private static SalesLine LinkToPurchase(Forms.SalesTable form, SalesLine line)
        {
            // The standard purchase creation is given the vendor and the single sales line, then
            // run.
            PurchAutoCreate_Sales purchase = PurchAutoCreate_Sales.construct();
            purchase.parmVendAccount("S-VEND");
            purchase.addSalesLine(SalesLine.findRecId(line.RecId));
            purchase.run();
            FormDataSource lines = form.dataSource("SalesLine");
            // research reloads the lines so the cursor shows the purchase reference written to the
            // line, and findRecord puts the linked line back as current.
            lines.research();
            lines.findRecord(line);
            Console.WriteLine($"  {line.ItemId} line linked to purchase order {lines.cursor().getFieldValue("InventRefId")}");
            // The returned buffer is the form's current record, read after the purchase was
            // created.
            return (SalesLine)lines.cursor().data();
        }

        private static void PrintEditable(FormDataSource lines)
        {
            // The margin alert is a field added by the extension, so its id is looked up by name;
            // the other fields use their generated id constants.
            int alert = PredefinedFunctions.Fieldname2id(SalesLine.__k_SalesLineId, "DLWWPEMarginAlert");
            // The warehouse is a field of the InventDim data source of the same form, so its
            // editable state is read there.
            Console.WriteLine($"  {((SalesLine)lines.cursor()).ItemId} (alert {lines.cursor().getFieldValue("DLWWPEMarginAlert")}): quantity editable {lines.@object(SalesLine.__k_SalesQty_ID).allowEdit()}, unit editable {lines.@object(SalesLine.__k_SalesUnit_ID).allowEdit()}, warehouse editable {lines.formRun().dataSource("InventDim").@object(InventDim.__k_InventLocationId_ID).allowEdit()}, margin alert editable {lines.@object(alert).allowEdit()} and enabled {lines.@object(alert).enabled()}");
        }

        private static void PrintLineButtons(string what, Forms.SalesTable form)
        {
            // Both controls are read from the form's design after the form has reacted to the
            // current and marked lines.
            Console.WriteLine($"  {what}: DLWWPESalesLineProductionTask enabled {form.design().controlName("DLWWPESalesLineProductionTask").enabled()}, SalesLine_DLWWPEMarginAlert enabled {form.design().controlName("SalesLine_DLWWPEMarginAlert").enabled()}");
        }

        /// <summary>A new line in the sales quotation form: item and quantity typed in, then saved.</summary>
        private static SalesQuotationLine EnterQuotationLine(Forms.SalesQuotationTable form, string itemId, decimal qty)
        {
            FormDataSource lines = form.dataSource("SalesQuotationLine");
            lines.create();
            form.design().controlName("SalesQuotationLine_ItemId").userInput(itemId);
            // The item is typed before the quantity, as a user does, so the quantity entry comes
            // after the item's defaults.
            form.design().controlName("SalesQuotationLine_SalesQty").userInput(qty);
            lines.write();
            // After the write the cursor holds the stored line with its RecId, which callers use
            // to read the line again later.
            return (SalesQuotationLine)lines.cursor().data();
        }

        private static void PrintQuotationButtons(string what, Forms.SalesQuotationTable form)
        {
            Console.WriteLine($"  {what}: Send quotation {form.design().controlName("buttonUpdateQuotation").enabled()}, Confirmation {form.design().controlName("ButtonUpdateConfirmation").enabled()}, margin alert {form.design().controlName("SalesQuotationLine_DLWWPEMarginAlert").enabled()}");
        }

        /// <summary>
        /// When DLWWPEMarginControlDone is Yes, who released the line and when are added to the
        /// printout; otherwise nothing is added. Both print methods share this through Common.
        /// </summary>
        private static string Released(Common line) => (NoYes)line.getFieldValue("DLWWPEMarginControlDone") == NoYes.Yes
            ? $", control done, released by {line.getFieldValue("DLWWPEMarginControlReleasedBy")} at {line.getFieldValue("DLWWPEMarginControlDateTime")}" : "";

        private static void PrintQuotationLine(string what, SalesQuotationLine line)
        {
            Console.WriteLine($"  {what}: qty {line.SalesQty} {line.SalesUnit}, amount {line.LineAmount}, margin cost price {line.getFieldValue("DLWWPEMarginCostPrice")}, alert {line.getFieldValue("DLWWPEMarginAlert")}{Released(line)}");
        }

        private static void SalesCompany()
        {
            // A nonzero RecId means the customer, and so all the data below, was made by an
            // earlier call.
            if (CustTable.find(SalesCustomer).RecId != 0)
            {
                return;
            }
            new CustTable { AccountNum = SalesCustomer, Name = "Sales customer" }.insert();
            // pcs and box are inserted before the conversion so that their RecIds exist for it.
            UnitOfMeasure pcs = new UnitOfMeasure { Symbol = "pcs" }, box = new UnitOfMeasure { Symbol = "box" };
            pcs.insert();
            box.insert();
            // Converting from box to pcs with factor 10 makes 1 box = 10 pcs, which the S-UNIT
            // step relies on.
            new UnitOfMeasureConversion { FromUnitOfMeasure = box.RecId, ToUnitOfMeasure = pcs.RecId, Factor = 10 }.insert();
            new PriceDiscAdmTable { JournalNum = "S-PRICES", DefaultRelation = PriceType.PriceSales, Posted = NoYes.Yes }.insert();
            SecurityPrivilege privilege = new SecurityPrivilege { Identifier = "S-ChangeLinkedSalesLines", Name = "Change linked sales lines" };
            privilege.insert();
            // find(true) selects the parameters for update, so the two extension fields can be set
            // and updated in place.
            SalesParameters parameters = SalesParameters.find(true);
            parameters.setFieldValue("DLWWPECostingVersionId", CostingVersion);
            // The privilege is stored by RecId; GrantSalesPrivilege reads this value back to build
            // the role.
            parameters.setFieldValue("DLWWPEPrivilegeForChangeMarkedSalesline", privilege.RecId);
            parameters.update();
        }

        /// <summary>The user gets a role that holds the privilege of the sales parameters.</summary>
        private static void GrantSalesPrivilege()
        {
            SecurityRole role = new SecurityRole { AotName = "S-SalesSupervisor", Name = "Sales supervisor" };
            role.insert();
            // The privilege RecId comes from the sales parameters, so the role grants exactly the
            // privilege that SalesCompany stored there.
            new SecurityRolePrivilegeExplodedGraph { SecurityRole = role.RecId, SecurityPrivilege = (long)SalesParameters.find().getFieldValue("DLWWPEPrivilegeForChangeMarkedSalesline") }.insert();
            // The role is assigned to the session's user with status Enabled.
            new SecurityUserRole { User = session.UserId, SecurityRole = role.RecId, AssignmentStatus = RoleAssignmentStatus.Enabled }.insert();
            Console.WriteLine($"  user {session.UserId} gets role S-SalesSupervisor with the privilege");
        }

        /// <summary>A released product with its margin setup, sales unit and price, its cost price in the costing version, and a sales price agreement for all customers.</summary>
        private static void SalesItem(string itemId, DLWWPEBlockingType blocking, decimal tolerance, decimal salesPrice, decimal costPrice, bool productMaster = false)
        {
            // A product master is a subtype of product, and either way its RecId links the
            // released item below.
            EcoResProduct product = productMaster ? new EcoResProductMaster { DisplayProductNumber = itemId } : new EcoResProduct { DisplayProductNumber = itemId };
            product.insert();
            InventTable item = new InventTable { ItemId = itemId, NameAlias = itemId };
            item.setFieldValue("Product", product.RecId);
            // Blocking type and tolerance are extension fields on the item and are set by name
            // before the item is saved.
            item.setFieldValue("DLWWPEBlockingType", blocking);
            item.setFieldValue("DLWWPEPctTolerance", tolerance);
            Save(item, $"Item {itemId} ({blocking}, tolerance {tolerance} %, price {salesPrice}, cost {costPrice})");
            new InventTableModule { ItemId = itemId, ModuleType = ModuleInventPurchSales.Invent, UnitId = "pcs" }.insert();
            // The sales price is used twice: as the item's sales price here and as the
            // all-customers trade agreement amount below.
            new InventTableModule { ItemId = itemId, ModuleType = ModuleInventPurchSales.Sales, UnitId = "pcs", Price = salesPrice }.insert();
            // The cost price goes into the costing version stored in the sales parameters, with
            // price unit 1 and no activation date.
            new InventItemPrice { ItemId = itemId, VersionId = CostingVersion, PriceType = CostingVersionPriceType.Cost, Price = costPrice, PriceUnit = 1 }.insert();
            new PriceDiscTable { relation = PriceType.PriceSales, ItemRelation = itemId, AccountCode = PriceDiscPartyCodeType.All, Amount = salesPrice }.insert();
        }

        private static T OpenForm<T>(string name, Common record) where T : FormRun
        {
            Args args = new Args();
            args.record(record);
            // The display menu item is run with the record in Args, and the result is cast to the
            // form class the caller asked for.
            return (T)new MenuFunction(name, MenuItemType.Display).run(args);
        }

        /// <summary>A new line in the sales order form: item and quantity typed in, then saved.</summary>
        private static SalesLine EnterSalesLine(Forms.SalesTable form, string itemId, decimal qty)
        {
            FormDataSource lines = form.dataSource("SalesLine");
            lines.create();
            form.design().controlName("SalesLine_ItemId").userInput(itemId);
            form.design().controlName("SalesLine_SalesQty").userInput(qty);
            // The write stores the line with the item and quantity just typed, as pressing save in
            // the form would.
            lines.write();
            return (SalesLine)lines.cursor().data();
        }

        private static void PrintSalesLine(string what, SalesLine line)
        {
            // Besides the quotation printout, this shows the line's Blocked field.
            Console.WriteLine($"  {what}: qty {line.SalesQty} {line.SalesUnit}, amount {line.LineAmount}, margin cost price {line.getFieldValue("DLWWPEMarginCostPrice")}, alert {line.getFieldValue("DLWWPEMarginAlert")}, blocked {line.Blocked}{Released(line)}");
        }
    }
}
