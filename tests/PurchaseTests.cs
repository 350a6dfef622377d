/*
 * Drives purchase order creation through the application's menu items and forms, then reads the
 * resulting purchase lines back from their tables. It checks the lines' names, quantities and
 * vendor, their attached notes, and their inventory reference links to sales lines. The helpers
 * build only the data each test needs: items on product masters, sales orders and lines with
 * optional notes, the note-type and copy parameters, and coverage groups carrying a marking flag.
 * There are two ways in. createPurchaseOrder marks sales lines in the sales order form and runs
 * the create action, answering the vendor dialog. firm runs master planning, marks one item's
 * planned orders and firms them.
 */
using System.Linq;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace BRALERIXWholesaleProductionEnhancements.Tests
{
    /// <summary>Purchase orders made from sales lines and from planned purchase orders: the purchase line's name and configuration notes, marking.</summary>
    public class PurchaseTests : ModelTest
    {
        /// <summary>
        /// Registered by parameters as the product parameters' note type and attached by salesLine,
        /// so each copied configuration note shows in notes() as "Config: ...".
        /// </summary>
        private const string NoteType = "Config";

        /// <summary>An item; constraint-based: its product master is configured with the configurator.</summary>
        private InventTable item(string _itemId, string _name, bool _constraintBased = false, string _reqGroupId = "")
        {
            EcoResProductMaster master = new EcoResProductMaster { DisplayProductNumber = _itemId };
            // The configuration technology decides whether the item counts as configured: the
            // table and desk pass true, while the lamp stays None and its note is never copied.
            master.VariantConfigurationTechnology = _constraintBased ? EcoResVariantConfigurationTechnologyType.ConstraintBased : EcoResVariantConfigurationTechnologyType.None;
            master.insert();
            // PrimaryVendorId matches the vendor answer given in createPurchaseOrder and asserted
            // on the order. An empty ReqGroupId leaves firming to an item coverage record or the
            // default coverage group.
            InventTable inventTable = new InventTable { ItemId = _itemId, NameAlias = _name, ReqGroupId = _reqGroupId, PrimaryVendorId = "V-1" };
            // The product reference is set by field name to the master inserted just above, whose
            // RecId exists only after insert.
            inventTable.setFieldValue("Product", master.RecId);
            // Validation is asserted before insert so that a faulty item setup fails here, not
            // later as a missing purchase line.
            Assert.True(inventTable.validateWrite());
            inventTable.insert();
            return inventTable;
        }

        /// <summary>A sales order line as entered in the order form; a line name given replaces the item's, a note is attached when given.</summary>
        private SalesLine salesLine(SalesTable _salesTable, string _itemId, decimal _qty, string _name = null, string _note = null)
        {
            SalesLine line = new SalesLine();
            line.initValue();
            line.initFromSalesTable(_salesTable);
            line.ItemId = _itemId;
            // Each modifiedField call replays what the form does when the field is typed. The
            // item's defaults, such as its name, therefore land before any name override.
            line.modifiedField(SalesLine.__k_ItemId_ID);
            line.SalesQty = _qty;
            line.modifiedField(SalesLine.__k_SalesQty_ID);
            // Only null keeps the item's name. An empty string is still assigned, and the first
            // test expects that line's purchase line to be named "Chair" anyway.
            if (_name != null)
            {
                line.Name = _name;
            }
            line.insert();
            if (_note != null)
            {
                // Two notes are attached: one of the configuration type and one of type "Note".
                // The expected notes() strings show that only the first is ever copied.
                new DocuRef { RefTableId = line.TableId, RefRecId = line.RecId, TypeId = NoteType, Notes = _note }.insert();
                new DocuRef { RefTableId = line.TableId, RefRecId = line.RecId, TypeId = "Note", Notes = "Deliver before noon" }.insert();
            }
            return line;
        }

        private SalesTable salesOrder()
        {
            SalesTable order = new SalesTable();
            order.initValue();
            // The customer is built in memory only, to initialise the order's customer fields; it
            // is not inserted.
            order.initFromCustTable(new CustTable { AccountNum = "C-1", Name = "Customer" });
            order.insert();
            return order;
        }

        private void parameters(bool _copyNotes)
        {
            new EcoResProductParameters { PCDocuTypeId = NoteType }.insert();
            SalesParameters salesParameters = SalesParameters.find(true);
            // The custom copy switch. With No, nothing is copied even for a configured item.
            salesParameters.setFieldValue("DLWWPECopyConfigNoteToPO", _copyNotes ? NoYes.Yes : NoYes.No);
            salesParameters.update();
        }

        /// <summary>The user marks lines in the sales order form and runs "Purchase order", answering the vendor.</summary>
        private PurchTable createPurchaseOrder(SalesTable _salesTable, params SalesLine[] _lines)
        {
            Args args = new Args();
            args.record(_salesTable);
            // Passing the order as the args record opens the form on that order, so its SalesLine
            // data source shows this order's lines.
            FormRun form = (FormRun)new MenuFunction("SalesTable", MenuItemType.Display).run(args);
            FormDataSource lines = form.dataSource("SalesLine");
            foreach (SalesLine line in _lines)
            {
                // Marking with 1 selects the line; the create action reads the marked lines
                // through the caller form.
                lines.markRecord(line, 1);
            }
            // The answer is keyed by the dialog field's label and supplies the vendor the create
            // dialog asks for.
            session.DialogAnswers["Vendor account"] = "V-1";
            Args purchArgs = new Args();
            purchArgs.caller(form);
            purchArgs.record(lines.cursor());
            new MenuFunction("PurchCreateFromSalesOrder", MenuItemType.Action).run(purchArgs);
            // The first sales line is re-read by RecId because the passed object predates the link
            // that creation writes. Its InventRefId then names the new purchase order, which all
            // marked lines are expected to share.
            return PurchTable.find(SalesLine.findRecId(_lines[0].RecId).InventRefId);
        }

        /// <summary>
        /// Renders attached notes as "Type: Notes" joined by " | ". A line without notes yields "",
        /// which the no-copy assertions rely on.
        /// </summary>
        private static string notes(PurchLine _purchLine) => string.Join(" | ", DocuRef.forRecord(_purchLine).Select(d => d.TypeId + ": " + d.Notes));

        [Fact]
        public void PurchaseOrderFromSalesLines_NamesLinesAfterTheSalesLine()
        {
            item("Q-CHAIR", "Chair");
            SalesTable order = salesOrder();
            SalesLine named = salesLine(order, "Q-CHAIR", 4, "Chair, oak, customer's text");
            SalesLine unnamed = salesLine(order, "Q-CHAIR", 2, "");

            PurchTable purchTable = createPurchaseOrder(order, named, unnamed);

            // Sorted by LineNumber so the expected arrays follow the order in which the sales
            // lines were passed.
            var lines = Common.selectAll<PurchLine>("PurchId", purchTable.PurchId).OrderBy(l => l.LineNumber).ToList();
            // The named line keeps its customer text, while the line given an empty name falls
            // back to the item's "Chair". Quantities 4 and 2 carry over unchanged.
            Assert.Equal(new[] { "Chair, oak, customer's text", "Chair" }, lines.Select(l => l.Name));
            Assert.Equal(new[] { 4m, 2m }, lines.Select(l => l.PurchQty));
            Assert.Equal("V-1", purchTable.OrderAccount);
        }

        [Fact]
        public void PurchaseOrderFromSalesLines_CopiesConfigurationNotesOfConfiguredItems()
        {
            parameters(true);
            item("Q-TABLE", "Table", true);
            SalesTable order = salesOrder();
            SalesLine line = salesLine(order, "Q-TABLE", 1, null, "Width : 1.20");

            PurchTable purchTable = createPurchaseOrder(order, line);

            PurchLine purchLine = Common.selectAll<PurchLine>("PurchId", purchTable.PurchId).Single();
            // Only the configuration-type note arrives; the "Deliver before noon" note of type
            // "Note" stays on the sales line.
            Assert.Equal("Config: Width : 1.20", notes(purchLine));
        }

        [Fact]
        public void PurchaseOrderFromSalesLines_CopiesNoNotes_WithoutTheParameterOrForAnItemNotConfigured()
        {
            parameters(false);
            item("Q-TABLE", "Table", true);
            item("Q-LAMP", "Lamp");
            SalesTable order = salesOrder();
            SalesLine configured = salesLine(order, "Q-TABLE", 1, null, "Width : 1.20");
            PurchLine purchLine = Common.selectAll<PurchLine>("PurchId", createPurchaseOrder(order, configured).PurchId).Single();
            // Parameter off and item configured: no notes at all.
            Assert.Equal("", notes(purchLine));

            SalesParameters salesParameters = SalesParameters.find(true);
            // The switch is turned on in the middle of the test, so the second case fails only
            // because the lamp is not constraint-based.
            salesParameters.setFieldValue("DLWWPECopyConfigNoteToPO", NoYes.Yes);
            salesParameters.update();
            SalesLine notConfigured = salesLine(order, "Q-LAMP", 1, null, "Shade : red");
            // A second purchase order is made from a new line of the same sales order.
            purchLine = Common.selectAll<PurchLine>("PurchId", createPurchaseOrder(order, notConfigured).PurchId).Single();
            Assert.Equal("", notes(purchLine));
        }

        private static void coverageGroup(string _reqGroupId, bool _authorizeMarking)
        {
            ReqGroup reqGroup = new ReqGroup { ReqGroupId = _reqGroupId };
            // Whether firming a planned order of an item in this group marks the purchase line
            // against its sales line, and copies configuration notes.
            reqGroup.setFieldValue("DLWWPEAuthorizeMarking", _authorizeMarking ? NoYes.Yes : NoYes.No);
            reqGroup.insert();
        }

        /// <summary>The planner runs master planning, marks the item's planned orders in the planned orders form and firms them.</summary>
        private PurchLine firm(string _itemId)
        {
            // Master planning runs with empty args and creates planned orders from the open sales
            // demand. The planned orders form lists them.
            new MenuFunction("ReqCalc", MenuItemType.Action).run(new Args());
            FormRun form = (FormRun)new MenuFunction("ReqTransPo", MenuItemType.Display).run(new Args());
            FormDataSource plannedOrders = form.dataSource("ReqPO");
            // Only the given item's planned orders are marked, so in the two-item test the bench's
            // planned order is left for the second call.
            foreach (ReqPO reqPO in plannedOrders.Records.Cast<ReqPO>().Where(p => p.ItemId == _itemId))
            {
                plannedOrders.markRecord(reqPO, 1);
            }
            Args args = new Args();
            args.caller(form);
            new MenuFunction("ReqTransPoMarkFirm", MenuItemType.Action).run(args);
            // Single asserts that firming produced exactly one purchase line for the item.
            return Common.selectAll<PurchLine>("ItemId", _itemId).Single();
        }

        [Fact]
        public void FirmingPlannedOrders_MarksAndCopiesNotes_WhenTheCoverageGroupAuthorizesMarking()
        {
            parameters(true);
            coverageGroup("MARK", true);
            item("Q-DESK", "Desk", true);
            // The desk gets its coverage group through an item coverage record for the blank
            // dimension, not through InventTable.ReqGroupId.
            new ReqItemTable { ItemId = "Q-DESK", CovInventDimId = InventDim.inventDimIdBlank(), ReqGroupId = "MARK" }.insert();
            SalesLine line = salesLine(salesOrder(), "Q-DESK", 3, null, "Top : walnut");

            PurchLine purchLine = firm("Q-DESK");

            // Marking links both ways. The purchase line refers to the sales line's lot, and the
            // re-read sales line refers back to the purchase line's lot.
            Assert.Equal(line.InventTransId, purchLine.InventRefTransId);
            Assert.Equal(purchLine.InventTransId, SalesLine.findRecId(line.RecId).InventRefTransId);
            Assert.Equal("Config: Top : walnut", notes(purchLine));
            // Firming leaves no planned orders behind.
            Assert.Empty(Common.selectAll<ReqPO>());
        }

        [Fact]
        public void FirmingPlannedOrders_TakesTheItemsGroup_ElseTheDefaultGroup()
        {
            parameters(true);
            coverageGroup("MARK", true);
            coverageGroup("PLAIN", false);
            // PLAIN becomes the default coverage group for items without a group of their own, as
            // the bench has none.
            new ReqParameters { StandardReqGroupId = "PLAIN" }.insert();
            item("Q-SHELF", "Shelf", true, "MARK");
            item("Q-BENCH", "Bench", true);
            SalesTable order = salesOrder();
            SalesLine shelf = salesLine(order, "Q-SHELF", 2, null, "Depth : 0.40");
            SalesLine bench = salesLine(order, "Q-BENCH", 2, null, "Seats : 3");

            PurchLine purchLine = firm("Q-SHELF");
            Assert.Equal(shelf.InventTransId, purchLine.InventRefTransId);
            Assert.Equal("Config: Depth : 0.40", notes(purchLine));

            purchLine = firm("Q-BENCH");
            // The bench falls to PLAIN, which does not authorise marking. Neither side gets a
            // reference, and no note is copied.
            Assert.Equal("", purchLine.InventRefTransId);
            Assert.Equal("", SalesLine.findRecId(bench.RecId).InventRefTransId);
            Assert.Equal("", notes(purchLine));
        }

        [Fact]
        public void FirmingPlannedOrders_CopiesNoNotes_WhenThePlannedQuantityExceedsTheSalesLine()
        {
            parameters(true);
            coverageGroup("MARK", true);
            new ReqParameters { StandardReqGroupId = "MARK" }.insert();
            item("Q-SOFA", "Sofa", true);
            SalesLine line = salesLine(salesOrder(), "Q-SOFA", 2, null, "Fabric : linen");
            new MenuFunction("ReqCalc", MenuItemType.Action).run(new Args());
            FormRun form = (FormRun)new MenuFunction("ReqTransPo", MenuItemType.Display).run(new Args());
            // The planned quantity is raised to 5 against a sales line of 2 and written before
            // firming. No record is marked here before the firm action runs.
            form.design().controlName("ReqPO_Qty").userInput(5m);
            form.dataSource("ReqPO").write();
            Args args = new Args();
            args.caller(form);
            new MenuFunction("ReqTransPoMarkFirm", MenuItemType.Action).run(args);

            PurchLine purchLine = Common.selectAll<PurchLine>("ItemId", "Q-SOFA").Single();
            Assert.Equal(5m, purchLine.PurchQty);
            // The purchase line is still marked against the sales line, but the larger quantity
            // stops the note copy.
            Assert.Equal(line.InventTransId, purchLine.InventRefTransId);
            Assert.Equal("", notes(purchLine));
        }
    }
}
