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
        private const string SalesCustomer = "S-CUST";
        private const string CostingVersion = "S-STD";

        /// <summary>Issue 4: margin cost price, margin control, release, delete protection and line buttons on the sales order form.</summary>
        static partial void SalesOrders()
        {
            Console.WriteLine("== Sales orders: margin control on the sales lines");
            SalesCompany();
            SalesItem("S-COST", DLWWPEBlockingType.Warning, 10, 80, 50);
            SalesItem("S-MASTER", DLWWPEBlockingType.Warning, 10, 80, 50, true);
            SalesItem("S-WARN", DLWWPEBlockingType.Warning, 10, 52, 50);
            SalesItem("S-ERR", DLWWPEBlockingType.Error, 10, 80, 50);
            SalesItem("S-UNIT", DLWWPEBlockingType.Warning, 10, 60, 50);
            SalesItem("S-NONE", DLWWPEBlockingType.None, 0, 40, 50);
            SalesItem("S-ZERO", DLWWPEBlockingType.Warning, 10, 40, 50);
            SalesItem("S-LINK", DLWWPEBlockingType.Warning, 10, 80, 50);
            SalesItem("S-PROD", DLWWPEBlockingType.Warning, 10, 80, 50);
            new InventItemSetupSupplyType { ItemId = "S-PROD", DefaultOrderType = ReqPOType.Production }.insert();

            SalesTable order = new SalesTable();
            order.initValue();
            order.initFromCustTable(CustTable.find(SalesCustomer));
            Save(order, "Sales order for " + SalesCustomer);
            Forms.SalesTable form = OpenForm<Forms.SalesTable>("SalesTable", order);
            FormDataSource lines = form.dataSource("SalesLine");

            Console.WriteLine("-- 1. Margin cost price from the costing version " + CostingVersion + " when the item is entered");
            SalesLine costLine = EnterSalesLine(form, "S-COST", 2);
            SalesLine masterLine = EnterSalesLine(form, "S-MASTER", 2);
            Console.WriteLine($"  S-COST line: margin cost price {costLine.getFieldValue("DLWWPEMarginCostPrice")}; S-MASTER (a product master) line: {masterLine.getFieldValue("DLWWPEMarginCostPrice")}");

            Console.WriteLine("-- 2. Margin control: a line priced below cost + tolerance");
            int from = session.Infolog.Count;
            SalesLine warnLine = EnterSalesLine(form, "S-WARN", 3);
            PrintInfolog(from);
            PrintSalesLine("S-WARN (Warning, saved at 52 against 50 + 10 %)", warnLine);
            SalesLine noneLine = EnterSalesLine(form, "S-NONE", 1);
            PrintSalesLine("S-NONE (blocking None, 40 against 50)", noneLine);

            SalesLine errLine = EnterSalesLine(form, "S-ERR", 4);
            from = session.Infolog.Count;
            lines.findRecord(errLine);
            form.design().controlName("SalesLine_SalesPrice").userInput(54m);
            PrintInfolog(from);
            PrintSalesLine("S-ERR (Error, price changed to 54)", SalesLine.findRecId(errLine.RecId));
            Console.WriteLine($"  margin alert field editable on the form: {lines.@object(AlertField()).allowEdit()}, action SalesLine_DLWWPEMarginAlert enabled: {form.design().controlName("SalesLine_DLWWPEMarginAlert").enabled()}");

            SalesLine unitLine = EnterSalesLine(form, "S-UNIT", 2);
            from = session.Infolog.Count;
            form.design().controlName("SalesLine_SalesUnit").userInput("box");
            lines.write();
            PrintInfolog(from);
            PrintSalesLine("S-UNIT (2 pcs at 60, unit changed to box = 10 pcs)", SalesLine.findRecId(unitLine.RecId));

            Console.WriteLine("-- A zero quantity entered by mistake: no margin control, no division by zero");
            from = session.Infolog.Count;
            SalesLine zeroLine = EnterSalesLine(form, "S-ZERO", 0);
            form.design().controlName("SalesLine_SalesPrice").userInput(30m);
            lines.write();
            PrintInfolog(from);
            PrintSalesLine("S-ZERO (quantity 0, price 30 against 50)", SalesLine.findRecId(zeroLine.RecId));
            from = session.Infolog.Count;
            form.design().controlName("SalesLine_SalesQty").userInput(2m);
            form.design().controlName("SalesLine_SalesPrice").userInput(30m);
            lines.write();
            PrintInfolog(from);
            PrintSalesLine("S-ZERO (quantity corrected to 2, price 30 typed again)", SalesLine.findRecId(zeroLine.RecId));

            Console.WriteLine("-- 3. Release: the margin alert of the S-ERR line is set to No");
            lines.findRecord(errLine);
            form.design().controlName("SalesLine_DLWWPEMarginAlert").userInput(NoYes.No);
            lines.write();
            PrintSalesLine("S-ERR released", SalesLine.findRecId(errLine.RecId));
            Console.WriteLine($"  action SalesLine_DLWWPEMarginAlert enabled: {form.design().controlName("SalesLine_DLWWPEMarginAlert").enabled()}");
            form.design().controlName("SalesLine_DLWWPEMarginAlert").userInput(NoYes.Yes);
            Console.WriteLine($"  margin alert set to Yes by hand reads back: {lines.cursor().getFieldValue("DLWWPEMarginAlert")}");

            Console.WriteLine("-- 4./5. A line linked to a purchase order: not editable, not deletable without the privilege");
            SalesLine linkLine = EnterSalesLine(form, "S-LINK", 5);
            PurchAutoCreate_Sales purchase = PurchAutoCreate_Sales.construct();
            purchase.parmVendAccount("S-VEND");
            purchase.addSalesLine(SalesLine.findRecId(linkLine.RecId));
            purchase.run();
            lines.research();
            lines.findRecord(linkLine);
            Console.WriteLine($"  line linked to {lines.cursor().getFieldValue("InventRefId")}: quantity editable {lines.@object(SalesLine.__k_SalesQty_ID).allowEdit()}, unit editable {lines.@object(SalesLine.__k_SalesUnit_ID).allowEdit()}");
            from = session.Infolog.Count;
            lines.delete();
            PrintInfolog(from);
            Console.WriteLine($"  line still there: {SalesLine.findRecId(linkLine.RecId).RecId != 0}");
            GrantSalesPrivilege();
            lines.research();
            lines.findRecord(linkLine);
            Console.WriteLine($"  with the privilege: quantity editable {lines.@object(SalesLine.__k_SalesQty_ID).allowEdit()}");
            lines.delete();
            Console.WriteLine($"  deleted: {SalesLine.findRecId(linkLine.RecId).RecId == 0}");

            Console.WriteLine("-- 6. Line buttons follow the marked lines");
            SalesLine prodLine = EnterSalesLine(form, "S-PROD", 1);
            lines.research();
            lines.markRecord(costLine, 1);
            Console.WriteLine($"  S-COST marked: DLWWPESalesLineProductionTask enabled {form.design().controlName("DLWWPESalesLineProductionTask").enabled()}");
            lines.markRecord(prodLine, 1);
            Console.WriteLine($"  S-COST and S-PROD marked: DLWWPESalesLineProductionTask enabled {form.design().controlName("DLWWPESalesLineProductionTask").enabled()}");

            Console.WriteLine("-- 7. The extension's public calls (as X++ code calls a table extension method)");
            InventItemPrice newCost = new InventItemPrice { ItemId = "S-COST", VersionId = CostingVersion, PriceType = CostingVersionPriceType.Cost, ActivationDate = new Microsoft.Dynamics.Ax.Xpp.AxShared.Date(session.Today), Price = 60, PriceUnit = 1, InventDimId = costLine.InventDimId };
            newCost.insert();
            SalesLine line = SalesLine.findRecId(costLine.RecId);
            DLWWPESalesLineTable_Extension.DLWWPEupdateMarginCostPrice(line);
            Console.WriteLine($"  S-COST margin cost price after the new cost price 60: {SalesLine.findRecId(costLine.RecId).getFieldValue("DLWWPEMarginCostPrice")}");
            Console.WriteLine($"  S-COST net unit price: {DLWWPESalesLineTable_Extension.DLWWPEcalcNetUnitPrice(line)}");
            SalesAgreementHeader agreement = new SalesAgreementHeader { CustAccount = SalesCustomer };
            agreement.insert();
            new AgreementLine { Agreement = agreement.RecId, ItemId = "S-COST", Price = 75 }.insert();
            Console.WriteLine($"  sales agreement line of {SalesCustomer} for S-COST: {DLWWPESalesLineTable_Extension.DLWWPEFindRelatedSalesAgreement(line, "S-COST", SalesCustomer)}, for S-WARN: {DLWWPESalesLineTable_Extension.DLWWPEFindRelatedSalesAgreement(line, "S-WARN", SalesCustomer)}");
        }

        /// <summary>Issue 5: margin control on quotation lines, release, copy, the quotation buttons and the confirmation into a sales order.</summary>
        static partial void Quotations()
        {
            Console.WriteLine("== Sales quotations: margin control, release and confirmation");
            SalesCompany();
            SalesItem("S-QCOST", DLWWPEBlockingType.Warning, 10, 80, 50);
            SalesItem("S-QWARN", DLWWPEBlockingType.Warning, 10, 52, 50);
            SalesItem("S-QERR", DLWWPEBlockingType.Error, 10, 80, 50);

            SalesQuotationTable quotation = new SalesQuotationTable { CustAccount = SalesCustomer, QuotationName = "Sales customer" };
            Save(quotation, "Sales quotation for " + SalesCustomer);
            Forms.SalesQuotationTable form = OpenForm<Forms.SalesQuotationTable>("SalesQuotationTable", quotation);
            FormDataSource lines = form.dataSource("SalesQuotationLine");

            Console.WriteLine("-- 1. Margin cost price when the item is entered");
            SalesQuotationLine costLine = EnterQuotationLine(form, "S-QCOST", 2);
            PrintQuotationLine("S-QCOST", costLine);

            Console.WriteLine("-- 2. Margin control on insert and on a price change");
            int from = session.Infolog.Count;
            SalesQuotationLine warnLine = EnterQuotationLine(form, "S-QWARN", 3);
            PrintInfolog(from);
            PrintQuotationLine("S-QWARN (Warning, saved at 52 against 50 + 10 %)", warnLine);
            SalesQuotationLine errLine = EnterQuotationLine(form, "S-QERR", 4);
            from = session.Infolog.Count;
            form.design().controlName("SalesQuotationLine_SalesPrice").userInput(54m);
            lines.write();
            PrintInfolog(from);
            PrintQuotationLine("S-QERR (Error, price changed to 54)", SalesQuotationLine.findRecId(errLine.RecId));

            Console.WriteLine("-- 6. The quotation's buttons while a line has its alert on");
            PrintQuotationButtons(form);
            form.design().controlName("ButtonUpdateConfirmation").clicked();
            Console.WriteLine($"  Confirmation clicked: quotation status {SalesQuotationTable.find(quotation.QuotationId).QuotationStatus}");

            Console.WriteLine("-- 3. Release: the margin alert of the S-QERR line is set to No (and once to Yes by hand)");
            lines.findRecord(errLine);
            form.design().controlName("SalesQuotationLine_DLWWPEMarginAlert").userInput(NoYes.Yes);
            Console.WriteLine($"  set to Yes by hand reads back: {lines.cursor().getFieldValue("DLWWPEMarginAlert")}");
            lines.findRecord(errLine);
            form.design().controlName("SalesQuotationLine_DLWWPEMarginAlert").userInput(NoYes.No);
            lines.write();
            PrintQuotationLine("S-QERR released", SalesQuotationLine.findRecId(errLine.RecId));
            PrintQuotationButtons(form);

            Console.WriteLine("-- 4. Copying the released line");
            lines.markRecord(errLine, 1);
            form.design().controlName("LineStripCopy").clicked();
            SalesQuotationLine copy = Common.selectAll<SalesQuotationLine>("QuotationId", quotation.QuotationId).OrderBy(l => l.LineNum).Last();
            PrintQuotationLine($"copy (line {copy.LineNum})", copy);

            Console.WriteLine("-- 7. The margin cost price recomputed (as X++ code calls a table extension method)");
            new InventItemPrice { ItemId = "S-QCOST", VersionId = CostingVersion, PriceType = CostingVersionPriceType.Cost, ActivationDate = new Microsoft.Dynamics.Ax.Xpp.AxShared.Date(session.Today), Price = 55, PriceUnit = 1 }.insert();
            DLWWPESalesQuotationLineTable_Extension.DLWWPEupdateMarginCostPrice(SalesQuotationLine.findRecId(costLine.RecId));
            PrintQuotationLine("S-QCOST after the new cost price 55", SalesQuotationLine.findRecId(costLine.RecId));

            Console.WriteLine("-- 5. Confirmation into a sales order");
            from = session.Infolog.Count;
            form.design().controlName("ButtonUpdateConfirmation").clicked();
            PrintInfolog(from);
            SalesQuotationTable confirmed = SalesQuotationTable.find(quotation.QuotationId);
            Console.WriteLine($"  quotation status {confirmed.QuotationStatus}, sales order {confirmed.SalesIdRef}");
            foreach (SalesLine salesLine in Common.selectAll<SalesLine>("SalesId", confirmed.SalesIdRef).OrderBy(l => l.LineNum))
            {
                PrintSalesLine(salesLine.ItemId, salesLine);
            }

            Console.WriteLine("-- 5. A quotation confirmed while a line's alert is on (the confirmation run for it from its menu item)");
            SalesQuotationTable alerted = new SalesQuotationTable { CustAccount = SalesCustomer };
            Save(alerted, "Sales quotation for " + SalesCustomer);
            form = OpenForm<Forms.SalesQuotationTable>("SalesQuotationTable", alerted);
            SalesQuotationLine alertLine = EnterQuotationLine(form, "S-QERR", 1);
            form.design().controlName("SalesQuotationLine_SalesPrice").userInput(50m);
            form.dataSource("SalesQuotationLine").write();
            Args args = new Args();
            args.record(alerted);
            from = session.Infolog.Count;
            new MenuFunction("SalesQuotationEditLinesForm_Sales_Confir", MenuItemType.Action).run(args);
            PrintInfolog(from);
            foreach (SalesLine salesLine in Common.selectAll<SalesLine>("SalesId", SalesQuotationTable.find(alerted.QuotationId).SalesIdRef))
            {
                PrintSalesLine(salesLine.ItemId, salesLine);
            }
        }

        /// <summary>A new line in the sales quotation form: item and quantity typed in, then saved.</summary>
        private static SalesQuotationLine EnterQuotationLine(Forms.SalesQuotationTable form, string itemId, decimal qty)
        {
            FormDataSource lines = form.dataSource("SalesQuotationLine");
            lines.create();
            form.design().controlName("SalesQuotationLine_ItemId").userInput(itemId);
            form.design().controlName("SalesQuotationLine_SalesQty").userInput(qty);
            lines.write();
            return (SalesQuotationLine)lines.cursor().data();
        }

        private static void PrintQuotationButtons(Forms.SalesQuotationTable form)
        {
            Console.WriteLine($"  buttons: Send quotation {form.design().controlName("buttonUpdateQuotation").enabled()}, Confirmation {form.design().controlName("ButtonUpdateConfirmation").enabled()}, margin alert {form.design().controlName("SalesQuotationLine_DLWWPEMarginAlert").enabled()}");
        }

        private static string Released(Common line) => (NoYes)line.getFieldValue("DLWWPEMarginControlDone") == NoYes.Yes
            ? $", control done, released by {line.getFieldValue("DLWWPEMarginControlReleasedBy")} at {line.getFieldValue("DLWWPEMarginControlDateTime")}" : "";

        private static void PrintQuotationLine(string what, SalesQuotationLine line)
        {
            Console.WriteLine($"  {what}: qty {line.SalesQty} {line.SalesUnit}, amount {line.LineAmount}, margin cost price {line.getFieldValue("DLWWPEMarginCostPrice")}, alert {line.getFieldValue("DLWWPEMarginAlert")}{Released(line)}");
        }

        private static void SalesCompany()
        {
            if (CustTable.find(SalesCustomer).RecId != 0)
            {
                return;
            }
            new CustTable { AccountNum = SalesCustomer, Name = "Sales customer" }.insert();
            UnitOfMeasure pcs = new UnitOfMeasure { Symbol = "pcs" }, box = new UnitOfMeasure { Symbol = "box" };
            pcs.insert();
            box.insert();
            new UnitOfMeasureConversion { FromUnitOfMeasure = box.RecId, ToUnitOfMeasure = pcs.RecId, Factor = 10 }.insert();
            new PriceDiscAdmTable { JournalNum = "S-PRICES", DefaultRelation = PriceType.PriceSales, Posted = NoYes.Yes }.insert();
            SecurityPrivilege privilege = new SecurityPrivilege { Identifier = "S-ChangeLinkedSalesLines", Name = "Change linked sales lines" };
            privilege.insert();
            SalesParameters parameters = SalesParameters.find(true);
            parameters.setFieldValue("DLWWPECostingVersionId", CostingVersion);
            parameters.setFieldValue("DLWWPEPrivilegeForChangeMarkedSalesline", privilege.RecId);
            parameters.update();
        }

        /// <summary>The user gets a role that holds the privilege of the sales parameters.</summary>
        private static void GrantSalesPrivilege()
        {
            SecurityRole role = new SecurityRole { AotName = "S-SalesSupervisor", Name = "Sales supervisor" };
            role.insert();
            new SecurityRolePrivilegeExplodedGraph { SecurityRole = role.RecId, SecurityPrivilege = (long)SalesParameters.find().getFieldValue("DLWWPEPrivilegeForChangeMarkedSalesline") }.insert();
            new SecurityUserRole { User = session.UserId, SecurityRole = role.RecId, AssignmentStatus = RoleAssignmentStatus.Enabled }.insert();
            Console.WriteLine($"  user {session.UserId} gets role S-SalesSupervisor with the privilege");
        }

        /// <summary>A released product with its margin setup, sales unit and price, its cost price in the costing version, and a sales price agreement for all customers.</summary>
        private static void SalesItem(string itemId, DLWWPEBlockingType blocking, decimal tolerance, decimal salesPrice, decimal costPrice, bool productMaster = false)
        {
            EcoResProduct product = productMaster ? new EcoResProductMaster { DisplayProductNumber = itemId } : new EcoResProduct { DisplayProductNumber = itemId };
            product.insert();
            InventTable item = new InventTable { ItemId = itemId, NameAlias = itemId };
            item.setFieldValue("Product", product.RecId);
            item.setFieldValue("DLWWPEBlockingType", blocking);
            item.setFieldValue("DLWWPEPctTolerance", tolerance);
            Save(item, $"Item {itemId} ({blocking}, tolerance {tolerance} %, price {salesPrice}, cost {costPrice})");
            new InventTableModule { ItemId = itemId, ModuleType = ModuleInventPurchSales.Invent, UnitId = "pcs" }.insert();
            new InventTableModule { ItemId = itemId, ModuleType = ModuleInventPurchSales.Sales, UnitId = "pcs", Price = salesPrice }.insert();
            new InventItemPrice { ItemId = itemId, VersionId = CostingVersion, PriceType = CostingVersionPriceType.Cost, Price = costPrice, PriceUnit = 1 }.insert();
            new PriceDiscTable { relation = PriceType.PriceSales, ItemRelation = itemId, AccountCode = PriceDiscPartyCodeType.All, Amount = salesPrice }.insert();
        }

        private static T OpenForm<T>(string name, Common record) where T : FormRun
        {
            Args args = new Args();
            args.record(record);
            return (T)new MenuFunction(name, MenuItemType.Display).run(args);
        }

        /// <summary>A new line in the sales order form: item and quantity typed in, then saved.</summary>
        private static SalesLine EnterSalesLine(Forms.SalesTable form, string itemId, decimal qty)
        {
            FormDataSource lines = form.dataSource("SalesLine");
            lines.create();
            form.design().controlName("SalesLine_ItemId").userInput(itemId);
            form.design().controlName("SalesLine_SalesQty").userInput(qty);
            lines.write();
            return (SalesLine)lines.cursor().data();
        }

        private static int AlertField() => PredefinedFunctions.Fieldname2id(SalesLine.__k_SalesLineId, "DLWWPEMarginAlert");

        private static void PrintSalesLine(string what, SalesLine line)
        {
            Console.WriteLine($"  {what}: qty {line.SalesQty} {line.SalesUnit}, amount {line.LineAmount}, margin cost price {line.getFieldValue("DLWWPEMarginCostPrice")}, alert {line.getFieldValue("DLWWPEMarginAlert")}, blocked {line.Blocked}{Released(line)}");
        }
    }
}
