// The purchase and configurator jobs of the model, run as a user does: purchase orders from sales lines, firming planned
// purchase orders, configuring sales and quotation lines. Items of these jobs start with "Q-".
using System;
using System.Linq;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using ConfiguratorForm = Dynamics.AX.Application.Forms.PCRuntimeConfigurator;

namespace BRALERIXWholesaleProductionEnhancements.Example
{
    public static partial class Program
    {
        /// <summary>
        /// The same document type id goes into EcoResProductParameters.PCDocuTypeId and onto the
        /// configuration notes that purchSalesLine attaches, so those notes carry the type the
        /// parameters name.
        /// </summary>
        private const string ConfigNoteType = "Config";

        /// <summary>Purchase orders from sales lines (name, configuration notes) and firming planned purchase orders (marking, notes).</summary>
        static partial void Purchase()
        {
            Console.WriteLine("== Purchase orders from sales lines");
            // purchaseSetup inserts the note type and product parameters only once and sets
            // DLWWPECopyConfigNoteToPO on each call.
            purchaseSetup();
            purchItem("Q-CHAIR", "Chair", false);
            purchItem("Q-TABLE", "Table", true);
            SalesTable order = purchSalesOrder();
            // The chair gets its own name, the table a two-attribute configuration note, and the
            // second chair an empty name: "" is not null, so it replaces the item's name with an
            // empty one.
            SalesLine chair = purchSalesLine(order, "Q-CHAIR", 4, "Chair, oak, as drawn", null);
            SalesLine table = purchSalesLine(order, "Q-TABLE", 1, null, "Top : walnut\nWidth : 1.20");
            SalesLine chairNoName = purchSalesLine(order, "Q-CHAIR", 2, "", null);

            // The user marks the lines in the sales order form and runs "Purchase order", giving the vendor.
            Args args = new Args();
            // The sales order form is opened on the order so its SalesLine data source can hold
            // the three marks.
            args.record(order);
            FormRun form = (FormRun)new MenuFunction("SalesTable", MenuItemType.Display).run(args);
            foreach (SalesLine line in new[] { chair, table, chairNoName })
            {
                form.dataSource("SalesLine").markRecord(line, 1);
            }
            session.DialogAnswers["Vendor account"] = "Q-VEND";
            int from = session.Infolog.Count;
            // Only the caller is passed, with no record.
            Args purchArgs = new Args();
            purchArgs.caller(form);
            new MenuFunction("PurchCreateFromSalesOrder", MenuItemType.Action).run(purchArgs);
            PrintInfolog(from);
            // The chair line is read again by RecId, since its InventRefId is read after the
            // purchase orders were made; the lines of that purchase id are printed.
            printPurchLines(SalesLine.findRecId(chair.RecId).InventRefId);

            Console.WriteLine("== Firming planned purchase orders (coverage group Q-MARK authorizes marking; Q-STOOL has no group)");
            // The coverage group's DLWWPEAuthorizeMarking flag is the only difference between the
            // desk and sofa, which use Q-MARK, and the stool, which has no group.
            ReqGroup mark = new ReqGroup { ReqGroupId = "Q-MARK", Name = "Marked to sales" };
            mark.setFieldValue("DLWWPEAuthorizeMarking", NoYes.Yes);
            mark.insert();
            purchItem("Q-DESK", "Desk", true, "Q-MARK");
            purchItem("Q-SOFA", "Sofa", true, "Q-MARK");
            purchItem("Q-STOOL", "Stool", true);
            order = purchSalesOrder();
            purchSalesLine(order, "Q-DESK", 3, null, "Top : oak");
            purchSalesLine(order, "Q-SOFA", 2, null, "Fabric : linen");
            purchSalesLine(order, "Q-STOOL", 6, null, "Seat : leather");

            from = session.Infolog.Count;
            // ReqCalc runs once per item, with the item as the record.
            foreach (string itemId in new[] { "Q-DESK", "Q-SOFA", "Q-STOOL" })
            {
                Args itemArgs = new Args();
                itemArgs.record(InventTable.find(itemId));
                new MenuFunction("ReqCalc", MenuItemType.Action).run(itemArgs);
            }
            // The planned purchase orders form; its ReqPO data source holds the rows to change and
            // mark.
            form = (FormRun)new MenuFunction("ReqTransPo", MenuItemType.Display).run(new Args());
            FormDataSource plannedOrders = form.dataSource("ReqPO");
            // ToList takes the Q- planned orders into a list before the loop, which writes and
            // marks records in the same data source.
            foreach (ReqPO reqPO in plannedOrders.Records.Cast<ReqPO>().Where(p => p.ItemId.StartsWith("Q-")).ToList())
            {
                if (reqPO.ItemId == "Q-SOFA")
                {
                    // The planner raises the sofa's planned quantity above what the sales line orders.
                    plannedOrders.findRecord(reqPO);
                    // The sofa's planned quantity becomes 5 while its sales line orders 2, so
                    // firming works on a quantity above the sales quantity.
                    form.design().controlName("ReqPO_Qty").userInput(5m);
                    plannedOrders.write();
                    Console.WriteLine($"Planned order {reqPO.RefId} (Q-SOFA): quantity changed from {reqPO.Qty:0.##} to 5");
                }
                // Every Q- planned order is marked, the changed sofa included.
                plannedOrders.markRecord(reqPO, 1);
            }
            Args firmArgs = new Args();
            firmArgs.caller(form);
            new MenuFunction("ReqTransPoMarkFirm", MenuItemType.Action).run(firmArgs);
            PrintInfolog(from);
            foreach (string itemId in new[] { "Q-DESK", "Q-SOFA", "Q-STOOL" })
            {
                // Single() throws unless each item has exactly one purchase line; at this point
                // each of the three appears on one line only.
                PurchLine purchLine = Common.selectAll<PurchLine>("ItemId", itemId).Single();
                printPurchLine(purchLine);
            }
        }

        /// <summary>The configurator on a sales line and a quotation line: start values, the configuration note, cost price and margin, reconfiguring a marked line.</summary>
        static partial void Configurator()
        {
            Console.WriteLine("== Product configurator");
            // A second call of purchaseSetup finds the product parameters and only sets the copy
            // flag again.
            purchaseSetup();
            SalesParameters salesParameters = SalesParameters.find(true);
            // The two solver names match attributes that configuratorModel defines (Reconfigure
            // and RemiseLigne), and BOM calculation uses costing version Q-PC, where
            // configuratorModel stores the component costs.
            salesParameters.setFieldValue("DLWWPEPCActivateBOMCalculation", NoYes.Yes);
            salesParameters.setFieldValue("DLWWPEPCCostingVersionId", "Q-PC");
            salesParameters.setFieldValue("DLWWPEPCActivateReconfigurationWhenMarking", NoYes.Yes);
            salesParameters.setFieldValue("DLWWPEPCReconfigurationSolverName", "Reconfigure");
            salesParameters.setFieldValue("DLWWPEPCActivateCopyDiscount", NoYes.Yes);
            salesParameters.setFieldValue("DLWWPEPCDiscountSolverName", "RemiseLigne");
            salesParameters.update();
            // configuratorModel inserts the item Q-CABINET, so it has to run before any line is
            // entered for it.
            configuratorModel();

            SalesTable order = purchSalesOrder();
            // Price 40 with a 5 % discount; purchSalesLine applies both only because the price is
            // not 0.
            SalesLine line = purchSalesLine(order, "Q-CABINET", 1, null, null, 40, 5);

            Console.WriteLine("Configure the sales line; the caller passes the discount solver:");
            int from = session.Infolog.Count;
            // The line is read again first, and the parm string passes RemiseLigne as the discount
            // solver.
            ConfiguratorForm form = openConfigurator(SalesLine.findRecId(line.RecId), "RemiseLigne");
            Console.WriteLine($"  start template: {form.runtimeControl().xmlTemplate()}");
            // Values are set by attribute name, as strings; Code is the attribute that
            // configuratorModel keeps out of notes.
            foreach (var (xPath, value) in new[] { ("Width", "0.8"), ("Shelves", "0"), ("Finish", "Oak"), ("Glass", "true"), ("Lock", "false"), ("Code", "X-7"), ("Handles", "Steel"), ("Reconfigure", "False") })
            {
                form.runtimeControl().setValue(xPath, value);
            }
            form.closeOk();
            PrintInfolog(from);
            printConfiguredLine(SalesLine.findRecId(line.RecId));

            Console.WriteLine("Configure a quotation line; the caller passes no discount solver, so the discount stays out of the template:");
            SalesQuotationTable quotation = new SalesQuotationTable { CustAccount = "Q-CUST" };
            quotation.insert();
            // The quotation line is filled field by field with modifiedField after each, as in the
            // form: 2 at 70.00 with 10 % discount.
            SalesQuotationLine quotationLine = new SalesQuotationLine { QuotationId = quotation.QuotationId, ItemId = "Q-CABINET" };
            quotationLine.modifiedField(SalesQuotationLine.__k_ItemId_ID);
            quotationLine.SalesQty = 2;
            quotationLine.modifiedField(SalesQuotationLine.__k_SalesQty_ID);
            quotationLine.SalesPrice = 70;
            quotationLine.modifiedField(SalesQuotationLine.__k_SalesPrice_ID);
            quotationLine.LinePercent = 10;
            quotationLine.modifiedField(SalesQuotationLine.__k_LinePercent_ID);
            Save(quotationLine, $"Quotation {quotation.QuotationId} line Q-CABINET x 2 at 70.00, discount 10 %");
            // An empty parm passes no discount solver.
            form = openConfigurator(quotationLine, "");
            Console.WriteLine($"  start template: {form.runtimeControl().xmlTemplate()}");
            form.runtimeControl().setValue("Width", "1.2");
            form.runtimeControl().setValue("Finish", "Birch");
            form.closeOk();
            printConfiguredLine(SalesQuotationLine.findRecId(quotationLine.RecId));

            Console.WriteLine("Reconfigure the sales line after a purchase order marked it:");
            // This time the purchase order is made from the line given as record, not from marks
            // on a caller form.
            session.DialogAnswers["Vendor account"] = "Q-VEND";
            Args args = new Args();
            args.record(SalesLine.findRecId(line.RecId));
            from = session.Infolog.Count;
            new MenuFunction("PurchCreateFromSalesOrder", MenuItemType.Action).run(args);
            line = SalesLine.findRecId(line.RecId);
            // The configuration id is kept before reconfiguring so it can be printed beside the
            // one after.
            string configId = line.inventDim().configId;
            form = openConfigurator(line, "RemiseLigne");
            Console.WriteLine($"  start template: {form.runtimeControl().xmlTemplate()}");
            form.runtimeControl().setValue("Width", "1.0");
            form.closeOk();
            PrintInfolog(from);
            line = SalesLine.findRecId(line.RecId);
            Console.WriteLine($"  configuration before {configId}, after {line.inventDim().configId} (marked to {line.InventRefTransId})");
            // Each BOM version of the cabinet is printed with its configuration and active flag.
            foreach (BOMVersion version in Common.selectAll<BOMVersion>("ItemId", "Q-CABINET"))
            {
                Console.WriteLine($"  BOM version {version.BOMId} configuration '{version.inventDim().configId}' active {version.Active}");
            }
            printConfiguredLine(line);
        }

        private static void purchaseSetup()
        {
            // The note type and product parameters are inserted only while no
            // EcoResProductParameters record exists.
            if (EcoResProductParameters.find().RecId == 0)
            {
                new DocuType { TypeId = ConfigNoteType, Name = "Configuration" }.insert();
                new EcoResProductParameters { PCDocuTypeId = ConfigNoteType }.insert();
            }
            SalesParameters salesParameters = SalesParameters.find(true);
            salesParameters.setFieldValue("DLWWPECopyConfigNoteToPO", NoYes.Yes);
            salesParameters.update();
        }

        private static void purchItem(string _itemId, string _name, bool _constraintBased, string _reqGroupId = "")
        {
            // A true flag makes the product master constraint-based, otherwise it has no variant
            // configuration; every item gets Q-VEND as primary vendor.
            EcoResProductMaster master = new EcoResProductMaster { DisplayProductNumber = _itemId };
            master.VariantConfigurationTechnology = _constraintBased ? EcoResVariantConfigurationTechnologyType.ConstraintBased : EcoResVariantConfigurationTechnologyType.None;
            master.insert();
            InventTable item = new InventTable { ItemId = _itemId, NameAlias = _name, ReqGroupId = _reqGroupId, PrimaryVendorId = "Q-VEND" };
            item.setFieldValue("Product", master.RecId);
            Save(item, $"Item {_itemId}{(_constraintBased ? " (constraint-based)" : "")}{(_reqGroupId == "" ? "" : ", coverage group " + _reqGroupId)}");
        }

        private static SalesTable purchSalesOrder()
        {
            // The Q-CUST customer is created on the first call only.
            CustTable customer = CustTable.find("Q-CUST");
            if (customer.RecId == 0)
            {
                customer = new CustTable { AccountNum = "Q-CUST", Name = "Furniture shop" };
                customer.insert();
            }
            SalesTable order = new SalesTable();
            order.initValue();
            order.initFromCustTable(customer);
            // The order is inserted directly, with no validateWrite as Save does.
            order.insert();
            return order;
        }

        /// <summary>A line entered in the order form; a name given replaces the item's; a configuration note attached when given.</summary>
        private static SalesLine purchSalesLine(SalesTable _order, string _itemId, decimal _qty, string _name, string _configNote, decimal _price = 0, decimal _linePercent = 0)
        {
            SalesLine line = new SalesLine();
            line.initValue();
            line.initFromSalesTable(_order);
            line.ItemId = _itemId;
            line.modifiedField(SalesLine.__k_ItemId_ID);
            line.SalesQty = _qty;
            line.modifiedField(SalesLine.__k_SalesQty_ID);
            // A null name keeps the name the ItemId modifiedField set.
            if (_name != null)
            {
                line.Name = _name;
            }
            // A zero price skips both price and discount, so a discount given with price 0 is
            // dropped.
            if (_price != 0)
            {
                line.SalesPrice = _price;
                line.modifiedField(SalesLine.__k_SalesPrice_ID);
                line.LinePercent = _linePercent;
                line.modifiedField(SalesLine.__k_LinePercent_ID);
            }
            line.insert();
            // With a configuration note given, a plain "Note" delivery note is attached beside it,
            // so a note of another type is on the line too.
            if (_configNote != null)
            {
                new DocuRef { RefTableId = line.TableId, RefRecId = line.RecId, TypeId = ConfigNoteType, Name = "Configuration", Notes = _configNote }.insert();
                new DocuRef { RefTableId = line.TableId, RefRecId = line.RecId, TypeId = "Note", Name = "Delivery", Notes = "Deliver before noon" }.insert();
            }
            Console.WriteLine($"Sales order {line.SalesId} line {line.LineNum}: {_itemId} x {_qty:0.##} '{line.Name}'{(_price == 0 ? "" : $" at {_price:0.00}, discount {_linePercent:0.##} %")}"
                + (_configNote == null ? "" : " with a configuration note and a delivery note"));
            return line;
        }

        private static void printPurchLines(string _purchId)
        {
            // Lines are printed in LineNumber order.
            foreach (PurchLine purchLine in Common.selectAll<PurchLine>("PurchId", _purchId).OrderBy(l => l.LineNumber))
            {
                printPurchLine(purchLine);
            }
        }

        private static void printPurchLine(PurchLine _purchLine)
        {
            // An empty InventRefTransId is printed as no sales line reference, otherwise the
            // referenced sales line lot.
            Console.WriteLine($"  Purchase order {_purchLine.PurchId} line {_purchLine.LineNumber}: {_purchLine.ItemId} x {_purchLine.PurchQty:0.##} '{_purchLine.Name}'"
                + (string.IsNullOrEmpty(_purchLine.InventRefTransId) ? ", no sales line reference" : $", refers to sales line lot {_purchLine.InventRefTransId}"));
            foreach (DocuRef note in DocuRef.forRecord(_purchLine))
            {
                Console.WriteLine($"    note ({note.TypeId}): {note.Notes.Replace("\n", " / ")}");
            }
        }

        /// <summary>The cabinet's configuration model: attribute groups (UI order 1 Options, 2 Dimensions translated "Sizes", 3 Internal), its BOM and component costs.</summary>
        private static void configuratorModel()
        {
            // The cabinet item has blocking Error and 10 % tolerance, the margin setup that
            // printConfiguredLine prints with the margin alert.
            EcoResProductMaster master = new EcoResProductMaster { DisplayProductNumber = "Q-CABINET", VariantConfigurationTechnology = EcoResVariantConfigurationTechnologyType.ConstraintBased };
            master.insert();
            InventTable item = new InventTable { ItemId = "Q-CABINET", NameAlias = "Cabinet" };
            item.setFieldValue("Product", master.RecId);
            item.setFieldValue("DLWWPEBlockingType", DLWWPEBlockingType.Error);
            item.setFieldValue("DLWWPEPctTolerance", 10m);
            Save(item, "Item Q-CABINET (constraint-based, blocking Error, tolerance 10 %)");
            PCClass root = new PCClass { Name = "Q-CabinetModel" };
            root.insert();
            PCProductConfigurationModel model = new PCProductConfigurationModel { Name = "Cabinet", RootComponentClass = root.RecId, ProductMaster = master.RecId };
            model.insert();
            PCComponentControl control = new PCComponentControl { ProductConfigurationModel = model.RecId, Component = root.RecId };
            control.insert();

            // Local function that inserts an attribute group of the root component and, when
            // given, an en-us translation of its name.
            PCComponentAttributeGroup group(string _name, int _uiOrder, string _translation)
            {
                PCComponentAttributeGroup attributeGroup = new PCComponentAttributeGroup { ComponentControl = control.RecId, Name = _name, UIOrder = _uiOrder };
                attributeGroup.insert();
                if (_translation != null)
                {
                    new PCComponentAttributeGroupTranslation { ComponentAttributeGroup = attributeGroup.RecId, LanguageId = "en-us", Name = _translation }.insert();
                }
                return attributeGroup;
            }
            // Local function that inserts an attribute with its DLWWPEConfiguratorVisibleInNote
            // flag, an optional en-us description, the link to the root class, and a group link
            // only when a group is given.
            void attribute(string _name, AttributeDataType _type, bool _visibleInNote, PCComponentAttributeGroup _group, int _uiOrder, string _description = null)
            {
                EcoResAttribute attr = new EcoResAttribute { Name = _name, DataType = _type };
                attr.setFieldValue("DLWWPEConfiguratorVisibleInNote", _visibleInNote ? NoYes.Yes : NoYes.No);
                attr.insert();
                if (_description != null)
                {
                    new EcoResAttributeTranslation { Attribute = attr.RecId, Language = "en-us", Description = _description }.insert();
                }
                EcoResCategoryAttribute categoryAttribute = new EcoResCategoryAttribute { Category = root.RecId, Attribute = attr.RecId };
                categoryAttribute.insert();
                if (_group != null)
                {
                    new PCComponentAttributeGroupCategoryAttr { ComponentAttributeGroup = _group.RecId, CategoryAttribute = categoryAttribute.RecId, UIOrder = _uiOrder }.insert();
                }
            }
            // Groups are inserted in the order Dimensions, Options, Internal; their UIOrder values
            // 2, 1 and 3 give the display order.
            PCComponentAttributeGroup sizes = group("Dimensions", 2, "Sizes");
            PCComponentAttributeGroup options = group("Options", 1, null);
            PCComponentAttributeGroup internals = group("Internal", 3, null);
            attribute("Width", AttributeDataType.Decimal, true, sizes, 1);
            attribute("Shelves", AttributeDataType.Integer, true, sizes, 2);
            attribute("Glass", AttributeDataType.TrueFalse, true, options, 1, "Glass doors");
            attribute("Finish", AttributeDataType.Text, true, options, 2);
            attribute("Lock", AttributeDataType.TrueFalse, true, options, 3);
            attribute("Code", AttributeDataType.Text, false, internals, 1);
            // Handles, Reconfigure and RemiseLigne belong to no group; the latter two carry the
            // solver names set in the sales parameters.
            attribute("Handles", AttributeDataType.Text, true, null, 0);
            attribute("Reconfigure", AttributeDataType.TrueFalse, false, null, 0);
            attribute("RemiseLigne", AttributeDataType.Decimal, false, null, 0);
            Console.WriteLine("Configuration model Q-CabinetModel: Options (Glass, Finish, Lock), Dimensions/Sizes (Width, Shelves), Internal (Code, not in notes), Handles in no group");

            new BOMVersion { ItemId = "Q-CABINET", BOMId = "Q-B-CABINET", InventDimId = InventDim.inventDimIdBlank(), Active = NoYes.Yes }.insert();
            new BOM { BOMId = "Q-B-CABINET", ItemId = "Q-BOARD", BOMQty = 4 }.insert();
            new BOM { BOMId = "Q-B-CABINET", ItemId = "Q-HINGE", BOMQty = 2 }.insert();
            // One cabinet's components cost 4 × 10.00 + 2 × 1.50 = 43.00; the activation date of
            // yesterday makes both prices active when looked up with today's date.
            foreach (var (itemId, price) in new[] { ("Q-BOARD", 10m), ("Q-HINGE", 1.5m) })
            {
                new InventItemPrice { ItemId = itemId, VersionId = "Q-PC", PriceType = CostingVersionPriceType.Cost, InventDimId = InventDim.inventDimIdBlank(), Price = price, PriceUnit = 1, ActivationDate = new Date(session.Today.AddDays(-1)) }.insert();
            }
            Console.WriteLine("BOM Q-B-CABINET: 4 x Q-BOARD at 10.00, 2 x Q-HINGE at 1.50 (costing version Q-PC)");
        }

        private static ConfiguratorForm openConfigurator(Common _line, string _parm)
        {
            Args args = new Args();
            args.record(_line);
            // The string goes to the form through Args.parm.
            args.parm(_parm);
            return (ConfiguratorForm)new MenuFunction("PCRuntimeConfigurator", MenuItemType.Display).run(args);
        }

        private static void printConfiguredLine(Common _line)
        {
            // Fields are read by name so the same code prints a SalesLine and a
            // SalesQuotationLine.
            string itemId = (string)_line.getFieldValue("ItemId");
            InventDim inventDim = InventDim.find((string)_line.getFieldValue("InventDimId"));
            // The Q-PC cost is looked up for the item with the line's own dimension id, that is,
            // for its configuration.
            InventItemPrice costPrice = InventItemPrice.findCostingVersion(itemId, "Q-PC", new Date(session.Today), CostingVersionPriceType.Cost, inventDim.inventDimId);
            Console.WriteLine($"  {_line.GetType().Name} {itemId} configuration {inventDim.configId}: price {(decimal)_line.getFieldValue("SalesPrice"):0.00}, discount {(decimal)_line.getFieldValue("LinePercent"):0.##} %,"
                + $" margin cost price {(decimal)_line.getFieldValue("DLWWPEMarginCostPrice"):0.00} (costing version Q-PC: {costPrice.Price:0.00}),"
                + $" margin alert {(NoYes)_line.getFieldValue("DLWWPEMarginAlert")}{(_line is SalesLine salesLine ? ", blocked " + salesLine.Blocked : "")}");
            foreach (DocuRef note in DocuRef.forRecord(_line))
            {
                // Line breaks inside a note are printed as indented continuation lines.
                Console.WriteLine($"  note ({note.TypeId}):\n    | {note.Notes.Replace("\n", "\n    | ")}");
            }
        }
    }
}
