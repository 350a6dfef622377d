/*
 * Drives the sales order form's production button and checks what it creates, using production
 * orders, session dialogs, opened forms and infolog messages. The shared base class seeds
 * warehouses, a customer, a production pool and a task pool, and a CHAIR item with a four-LEG BOM
 * and a one-operation route. It also offers helpers to build orders and lines, set production
 * parameters, mark lines and click the button. Dialog answers are put on the session before Run,
 * because the click opens the dialog and reads the answers while it runs. Each test then finds the
 * orders made through the sales line's lot id.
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
    /// <summary>Data of the production tests: warehouses W1, W2 (site S1) and W3 (site S2), items made by production, sales orders in the sales order form.</summary>
    public abstract class ProductionTest : ModelTest
    {
        /// <summary>
        /// Every test starts from this data. W1 and W2 share site S1, while W3 sits on S2, which
        /// the site-parameter test needs so it can mark lines of two sites together.
        /// </summary>
        protected ProductionTest()
        {
            new InventLocation { InventLocationId = "W1", InventSiteId = "S1" }.insert();
            new InventLocation { InventLocationId = "W2", InventSiteId = "S1" }.insert();
            new InventLocation { InventLocationId = "W3", InventSiteId = "S2" }.insert();
            new CustTable { AccountNum = "C1" }.insert();
            Pool("PROD", DLWWPEProductionType.Production);
            Pool("TASK", DLWWPEProductionType.Task);
            Item("CHAIR");
            // LEG is inserted as a bare InventTable, with no product or supply setup, because it
            // only appears here as a BOM component.
            new InventTable { ItemId = "LEG" }.insert();
            new BOMVersion { ItemId = "CHAIR", BOMId = "B-CHAIR", Active = NoYes.Yes }.insert();
            // The BOM line sits on W2, yet SelectedLines_GetProductionOrders expects the order's
            // BOM line on W1, the production warehouse chosen in the dialog.
            new BOM { BOMId = "B-CHAIR", ItemId = "LEG", BOMQty = 4, InventDimId = Dim("S1", "W2") }.insert();
            new RouteVersion { ItemId = "CHAIR", RouteId = "R-CHAIR", Active = NoYes.Yes }.insert();
            // A single operation, so each production order made from CHAIR gets exactly one route
            // line.
            new Route { RouteId = "R-CHAIR", OprNum = 10, OprId = "Assemble", CalcSetUp = 2 }.insert();
        }

        /// <summary>
        /// The pool's production type is written by field name. As the task tests show, it decides
        /// whether an item's orders are production orders or task orders.
        /// </summary>
        protected static void Pool(string _pool, DLWWPEProductionType _type)
        {
            ProdPool pool = new ProdPool { ProdPoolId = _pool };
            pool.setFieldValue("DLWWPEProductionType", _type);
            pool.insert();
        }

        /// <summary>
        /// findOrCreate returns the id of an existing matching dimension combination or a new one,
        /// so repeated calls with the same site and warehouse share one id.
        /// </summary>
        protected static string Dim(string _site, string _warehouse) => InventDim.findOrCreate(new InventDim { InventSiteId = _site, InventLocationId = _warehouse }).inventDimId;

        /// <summary>A released product; supplied by production unless another order type is given.</summary>
        protected static InventTable Item(string _itemId, string _pool = "PROD", ReqPOType _supply = ReqPOType.Production, EcoResProductType _type = EcoResProductType.Item)
        {
            // The product is inserted first because the released item refers to it through its
            // RecId in the Product field.
            EcoResProduct product = new EcoResProduct { DisplayProductNumber = _itemId, ProductType = _type };
            product.insert();
            InventTable item = new InventTable { ItemId = _itemId, NameAlias = _itemId, ProdPoolId = _pool };
            item.setFieldValue("Product", product.RecId);
            item.insert();
            // The default order type feeds the supply check; BOUGHT passes Purch here to make that
            // check fail.
            new InventItemSetupSupplyType { ItemId = _itemId, DefaultOrderType = _supply }.insert();
            return item;
        }

        protected static SalesTable Order(string _warehouse = "W1", string _site = "S1")
        {
            SalesTable order = new SalesTable();
            // The site and warehouse are set after initValue and initFromCustTable so that these
            // defaults cannot replace them.
            order.initValue();
            order.initFromCustTable(CustTable.find("C1"));
            order.InventSiteId = _site;
            order.InventLocationId = _warehouse;
            // The requested ship date, January 10 2030, is the date the dialog proposes when the
            // selected sites' parameters differ.
            order.ShippingDateRequested = new Date(2030, 1, 10);
            order.insert();
            return order;
        }

        protected static SalesLine Line(SalesTable _order, string _itemId, decimal _qty, int _confirmedDay = 20)
        {
            SalesLine line = new SalesLine();
            line.initValue();
            line.initFromSalesTable(_order);
            line.ItemId = _itemId;
            // modifiedField is called after each assignment, as a user's entry in the form would
            // trigger it, so the fields that depend on item and quantity are filled.
            line.modifiedField(SalesLine.__k_ItemId_ID);
            line.SalesQty = _qty;
            line.modifiedField(SalesLine.__k_SalesQty_ID);
            // Confirmed delivery defaults to day 20. The dialog proposes the earliest confirmed
            // date of the marked lines: 18 when lines confirmed on the 22nd and 18th are marked.
            line.ConfirmedDlv = new Date(2030, 1, _confirmedDay);
            line.insert();
            return line;
        }

        protected static void Parameter(string _field, object _value)
        {
            // find(true) selects the record for update, which update() below requires.
            ProdParameters parameters = ProdParameters.find(true);
            parameters.setFieldValue(_field, _value);
            parameters.update();
        }

        /// <summary>The user opens the sales order, marks the lines and runs "Create production orders" (the model's button); the model's error, if one stops it.</summary>
        protected SalesTableForm Run(SalesTable _order, params SalesLine[] _lines)
        {
            Args args = new Args();
            args.record(_order);
            // The order is passed as the record so the form opens on it.
            SalesTableForm form = (SalesTableForm)new MenuFunction("SalesTable", MenuItemType.Display).run(args);
            foreach (SalesLine line in _lines)
            {
                // Every passed line is marked, and the button acts on the marked set.
                form.dataSource("SalesLine").markRecord(line, 1);
            }
            // An error thrown by the button is caught so the test goes on and reads it from the
            // session's error messages; Orders then shows whether anything was made.
            try
            {
                form.design().controlName("DLWWPESalesLineProductionTask").clicked();
            }
            catch (XppException)
            {
            }
            // The form is returned so a test can inspect its data sources after the run.
            return form;
        }

        /// <summary>
        /// Orders are found through the sales line's InventTransId stored on each order, so all
        /// split orders of one line come back.
        /// </summary>
        protected static List<ProdTable> Orders(SalesLine _line) => Common.selectAll<ProdTable>("DLWWPESalesLineTransId", _line.InventTransId);

        /// <summary>
        /// Run never clears session.Opened, so dialogs add up over all runs in one test.
        /// </summary>
        protected List<Dialog> Dialogs() => session.Opened.OfType<Dialog>().ToList();

        protected List<string> FormsOpened() => session.Opened.OfType<FormRun>().Select(f => f.name()).ToList();
    }

    /// <summary>The menu item DLWWPESalesLineProductionTask (controller, contract, UI builder, service) run from the sales order form.</summary>
    public class ProductionTaskControllerTests : ProductionTest
    {
        /// <summary>
        /// Two marked CHAIR lines of 2 and 1 with Released as the default status. The line of 2
        /// yields two orders of 1, the line of 1 yields one, and each order carries the line's
        /// note, the dialog comment, the BOM and the route.
        /// </summary>
        [Fact]
        public void SelectedLines_GetProductionOrders()
        {
            Parameter("DLWWPEProdStatusByDefault", ProdStatus.Released);
            SalesTable order = Order();
            SalesLine chair = Line(order, "CHAIR", 2, 22);
            SalesLine other = Line(order, "CHAIR", 1, 18);
            new DocuRef { RefTableId = chair.TableId, RefRecId = chair.RecId, Notes = "Oak" }.insert();
            // Answer for the dialog's Comment field, expected on every new order as DLWWPEComment.
            session.DialogAnswers["Comment"] = "Rush";

            Run(order, chair, other);

            Dialog dialog = Assert.Single(Dialogs());
            Assert.Equal("Create production orders from sales lines", dialog.Caption);
            // 18 is the earlier of the confirmed days 22 and 18; each order also gets it as its
            // delivery date.
            Assert.Equal(new Date(2030, 1, 18), dialog.Fields.Single(f => f.Label == "Delivery date").value());
            // Without an answer, the production warehouse is the sales order's W1.
            Assert.Equal("W1", dialog.Fields.Single(f => f.Label == "Production warehouse").value());
            List<ProdTable> orders = Orders(chair);
            // Quantity 2 is split into two orders of 1, which the two distinct ProdIds confirm.
            Assert.Equal(2, orders.Count);
            Assert.Single(Orders(other));
            Assert.Equal(2, orders.Select(o => o.ProdId).Distinct().Count());
            foreach (ProdTable prod in orders)
            {
                Assert.Equal(("CHAIR", 1m, ProdStatus.Released, "W1", "S1"), (prod.ItemId, prod.QtySched, prod.ProdStatus, prod.inventDim().InventLocationId, prod.inventDim().InventSiteId));
                Assert.Equal((order.SalesId, "Rush", DLWWPEProductionType.Production, new Date(2030, 1, 18)),
                    ((string)prod.getFieldValue("DLWWPESalesId"), (string)prod.getFieldValue("DLWWPEComment"), (DLWWPEProductionType)prod.getFieldValue("DLWWPEProductionType"), prod.DlvDate));
                Assert.Equal(("B-CHAIR", "R-CHAIR", InventRefType.Sales, chair.InventTransId), (prod.BOMId, prod.RouteId, prod.InventRefType, prod.InventRefTransId));
                ProdBOM bom = Assert.Single(Common.selectAll<ProdBOM>("ProdId", prod.ProdId));
                // Four legs for one chair, placed on W1 rather than on the W2 of the BOM line.
                Assert.Equal(("LEG", 4m, "W1"), (bom.ItemId, bom.QtyInventCalc, bom.inventDim().InventLocationId));
                // The Oak note attached to the sales line is copied onto each order.
                Assert.Equal("Oak", Assert.Single(DocuRef.forRecord(prod)).Notes);
                Assert.Single(Common.selectAll<ProdRoute>("ProdId", prod.ProdId));
            }
            // After an interactive run, the line's batch processing flag stays off.
            Assert.Equal(NoYes.No, (NoYes)SalesLine.findRecId(chair.RecId).getFieldValue("DLWWPEBatchProcessing"));
            Assert.Empty(session.Messages("error"));
        }

        [Fact]
        public void LineChecks_StopWithTheirError()
        {
            SalesTable order = Order();
            // check clears the infolog first, so only that run's errors are joined, and it asserts
            // that the line got no order.
            string check(SalesLine _line)
            {
                session.Infolog.Clear();
                Run(order, _line);
                Assert.Empty(Orders(_line));
                return string.Join(" | ", session.Messages("error"));
            }
            InventTable configurable = Item("CONFIG");
            // Dimension group 7 with an active configuration field makes CONFIG configurable; the
            // line has no configuration, so the run stops.
            configurable.ProductDimensionGroup = 7;
            configurable.update();
            new EcoResProductDimensionGroupFldSetup { DimensionGroup = 7, DimensionFieldId = InventDim.__k_configId_ID, IsActive = NoYes.Yes }.insert();
            Assert.Equal("Item CONFIG is configurable, but the line has no configuration.", check(Line(order, "CONFIG", 1)));
            Item("BOUGHT", "PROD", ReqPOType.Purch);
            Assert.Equal("Item BOUGHT is not supplied by production.", check(Line(order, "BOUGHT", 1)));
            SalesLine returned = Line(order, "CHAIR", 1);
            // Changing the sales type to return item trips the sales-type check.
            returned.SalesType = SalesType.ReturnItem;
            returned.update();
            Assert.Equal("Item CHAIR: only sales lines of type Sales can be produced.", check(returned));
            Item("SERVICE", "PROD", ReqPOType.Production, EcoResProductType.Service);
            Assert.Equal("Item SERVICE is a service item.", check(Line(order, "SERVICE", 1)));
            Item("STOPPED");
            // An inventory order setup with Stopped set on the blank dimension trips the stopped
            // check.
            new InventItemOrderSetupMap { ItemId = "STOPPED", SetupType = InventItemOrderSetupType.Invent, InventDimId = InventDim.inventDimIdBlank(), Stopped = NoYes.Yes }.insert();
            Assert.Equal("Item STOPPED is stopped.", check(Line(order, "STOPPED", 1)));
            // A zero quantity leaves nothing to produce.
            Assert.Equal("Item CHAIR: nothing is left to produce on the line.", check(Line(order, "CHAIR", 0)));
            // Every run stopped before a dialog opened.
            Assert.Empty(Dialogs());
        }

        [Fact]
        public void LinesWithOrders_OpenTheListPage_OrAreSkippedByTheService()
        {
            // The first run makes an order. The second run, on the same line, only opens the
            // production list page. The third run, adding a new line, warns about the first line,
            // skips it and orders the second.
            SalesTable order = Order();
            SalesLine first = Line(order, "CHAIR", 1);
            Run(order, first);
            Assert.Single(Dialogs());

            Run(order, first);
            // Still one dialog: a run in which every marked line already has an order opens no
            // dialog.
            Assert.Single(Dialogs());
            Assert.Equal("ProdTableListPage", FormsOpened().Last());

            SalesLine second = Line(order, "CHAIR", 1);
            Run(order, first, second);
            // A mixed run shows the dialog again, and the first line keeps its single order.
            Assert.Equal(2, Dialogs().Count);
            Assert.Single(Orders(first));
            Assert.Single(Orders(second));
            Assert.Equal($"Line {first.LineNum}, item CHAIR already has a production order.", Assert.Single(session.Messages("warning")));
        }

        [Fact]
        public void TaskLines_GetTaskOrders_WithTheirLeadingItem()
        {
            // PAINT's pool TASK is of type Task, so its orders are task orders.
            Item("PAINT", "TASK");
            SalesTable order = Order();
            SalesLine paint = Line(order, "PAINT", 3);
            Run(order, paint);
            ProdTable task = Assert.Single(Orders(paint));
            // Task orders have no BOM or route id; their only BOM line is the item itself,
            // quantity 1, flagged as leading serial item.
            Assert.Equal((3m, DLWWPEProductionType.Task, "", ""), (task.QtySched, (DLWWPEProductionType)task.getFieldValue("DLWWPEProductionType"), task.BOMId, task.RouteId));
            ProdBOM leading = Assert.Single(Common.selectAll<ProdBOM>("ProdId", task.ProdId));
            Assert.Equal(("PAINT", 1m, NoYes.Yes), (leading.ItemId, leading.BOMQty, (NoYes)leading.getFieldValue("DLWWPEleadingSerialItem")));

            SalesLine chair = Line(order, "CHAIR", 1);
            SalesLine paint2 = Line(order, "PAINT", 2);
            Run(order, chair, paint2);
            // Marked with a production line, the task line of 2 is split into two orders of 1,
            // like production lines.
            Assert.Equal(new[] { 1m, 1m }, Orders(paint2).Select(o => o.QtySched));
            Assert.All(Orders(paint2), o => Assert.Equal(DLWWPEProductionType.Task, (DLWWPEProductionType)o.getFieldValue("DLWWPEProductionType")));

            SalesLine moved = Line(order, "PAINT", 2);
            // A different production warehouse makes the task order reference a transfer order
            // instead of the sales line, still for 2 on W2.
            session.DialogAnswers["Production warehouse"] = "W2";
            Run(order, moved);
            task = Assert.Single(Orders(moved));
            Assert.Equal((DLWWPEProductionType.Task, InventRefType.InventTransfer, 2m, "W2"),
                ((DLWWPEProductionType)task.getFieldValue("DLWWPEProductionType"), task.InventRefType, task.QtySched, task.inventDim().InventLocationId));
            Assert.Equal("PAINT", Assert.Single(Common.selectAll<ProdBOM>("ProdId", task.ProdId)).ItemId);
        }

        [Fact]
        public void OtherWarehouse_MakesTransferOrder_ReusedPerOrderAndMarked()
        {
            // Two runs with W2 as the production warehouse. Both lines share one transfer order
            // from W2 to W1, each line gets its own transfer line, and the sales issue and the
            // production receipt are marked against each other.
            SalesTable order = Order();
            SalesLine first = Line(order, "CHAIR", 2);
            SalesLine second = Line(order, "CHAIR", 1);
            session.DialogAnswers["Production warehouse"] = "W2";
            SalesTableForm form = Run(order, first);
            // The second run finds the transfer order by sales id and adds a line to it instead of
            // creating another.
            Run(order, second);

            InventTransferTable transfer = Assert.Single(Common.selectAll<InventTransferTable>("DLWWPESalesId", order.SalesId));
            Assert.Equal(("W2", "W1", InventTransferStatus.Created), (transfer.InventLocationIdFrom, transfer.InventLocationIdTo, transfer.TransferStatus));
            List<InventTransferLine> lines = Common.selectAll<InventTransferLine>("TransferId", transfer.TransferId);
            Assert.Equal(new[] { 2m, 1m }, lines.Select(l => l.QtyTransfer));
            // Each transfer line records the number of the sales line it came from, in marking
            // order.
            Assert.Equal(new[] { first.LineNum, second.LineNum }, lines.Select(l => (decimal)l.getFieldValue("DLWWPEOriginSalesLineNum")));
            Assert.Equal("W2", lines[0].inventDim().InventLocationId);

            SalesLine line = SalesLine.findRecId(first.RecId);
            // The sales line now references the transfer line.
            Assert.Equal((InventRefType.InventTransfer, transfer.TransferId, lines[0].InventTransId), (line.InventRefType, line.InventRefId, line.InventRefTransId));
            ProdTable prod = Assert.Single(Orders(first));
            // The delivery date is the sales order's requested January 10, not a confirmed line
            // date.
            Assert.Equal((InventRefType.InventTransfer, lines[0].InventTransId, 2m, "W2", order.ShippingDateRequested), (prod.InventRefType, prod.InventRefTransId, prod.QtySched, prod.inventDim().InventLocationId, prod.DlvDate));
            InventTrans issue = InventTrans.findByInventTransOrigin(InventTransOrigin.findByInventTransId(first.InventTransId).RecId);
            InventTrans receipt = InventTrans.findByInventTransOrigin(InventTransOrigin.findByInventTransId(prod.InventTransId).RecId);
            // The marking is two-way: each transaction points at the other's origin.
            Assert.Equal((receipt.InventTransOrigin, issue.InventTransOrigin), (issue.MarkingRefInventTransOrigin, receipt.MarkingRefInventTransOrigin));
            Assert.Equal("Transfer order " + transfer.TransferId + " has been created.", session.Messages("info").First());
            // The form's SalesLine data source already shows the new reference after the first
            // run.
            Assert.Equal(InventRefType.InventTransfer, ((SalesLine)form.dataSource("SalesLine").Records.First()).InventRefType);
        }

        [Fact]
        public void DefaultStatus_IsAppliedToTheNewOrders()
        {
            SalesTable order = Order();
            // made sets the default status, adds a line of 1, runs it and returns that line's
            // single order.
            ProdTable made(ProdStatus _status)
            {
                Parameter("DLWWPEProdStatusByDefault", _status);
                SalesLine line = Line(order, "CHAIR", 1);
                Run(order, line);
                return Assert.Single(Orders(line));
            }
            Assert.Equal(ProdStatus.Created, made(ProdStatus.Created).ProdStatus);
            Assert.Equal(ProdStatus.CostEstimated, made(ProdStatus.CostEstimated).ProdStatus);
            ProdTable scheduled = made(ProdStatus.Scheduled);
            // A Scheduled order runs from the line's confirmed day 20 to the 21st.
            Assert.Equal((ProdStatus.Scheduled, new Date(2030, 1, 20), new Date(2030, 1, 21)), (scheduled.ProdStatus, scheduled.SchedStart, scheduled.SchedEnd));
            Assert.Equal(ProdStatus.StartedUp, made(ProdStatus.StartedUp).ProdStatus);
        }

        [Fact]
        public void DifferingSiteParameters_WarnAndUseTheCompanyParameters()
        {
            // Site lookup makes the per-site ProdParametersDim rows below take effect.
            Parameter("ProdParamInventDimLookup", ProdParamInventDimLookup.Site);
            foreach ((string site, NoYes follow, NoYes split) in new[] { ("S1", NoYes.Yes, NoYes.Yes), ("S2", NoYes.No, NoYes.No) })
            {
                // S1 follows the sales order date and splits; S2 does neither.
                ProdParametersDim siteParameters = new ProdParametersDim { InventDimId = Dim(site, "") };
                siteParameters.setFieldValue("DLWWPEFollowSODate", follow);
                siteParameters.setFieldValue("DLWWPEDefaultSplit", split);
                siteParameters.insert();
            }
            SalesTable order = Order();
            SalesLine s1 = Line(order, "CHAIR", 1, 25);
            // The answered date becomes SchedDate, while DlvDate takes the line's confirmed day 25
            // because S1 follows the sales order date.
            session.DialogAnswers["Delivery date"] = new Date(2030, 2, 1);
            Run(order, s1);
            // Lines of a single site raise no warning.
            Assert.Empty(session.Messages("warning"));
            ProdTable prod = Assert.Single(Orders(s1));
            Assert.Equal((new Date(2030, 1, 25), new Date(2030, 2, 1)), (prod.DlvDate, prod.SchedDate));

            session.DialogAnswers.Clear();
            SalesLine s1b = Line(order, "CHAIR", 1, 25);
            SalesLine s2 = Line(order, "CHAIR", 1, 27);
            s2.InventDimId = Dim("S2", "W3");
            s2.update();
            // Lines on S1 and S2 disagree on both settings, so both warnings come and the company
            // parameters apply.
            Run(order, s1b, s2);
            Assert.Equal(new[] { "The selected lines' sites differ in following the sales order date; the company parameters are used.",
                                 "The selected lines' sites differ in splitting production orders; the company parameters are used." }, session.Messages("warning"));
            // With the company parameters, the dialog proposes the order's requested date, January
            // 10.
            Assert.Equal(new Date(2030, 1, 10), Dialogs().Last().Fields.Single(f => f.Label == "Delivery date").value());
            Assert.Single(Orders(s2));
        }
    }
}
