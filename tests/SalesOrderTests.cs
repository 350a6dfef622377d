/*
 * Builds a small sales setup and drives the sales order form to check four areas: margin control
 * on lines, the privilege protecting lines linked to purchase orders, line action enabling, and
 * public extension methods. The SalesTest constructor creates the shared data and stores the
 * costing version and privilege in the sales parameters. Its helpers create items, open forms by
 * display menu item, type into controls, and re-read saved records by RecId so that values set
 * while saving are visible. SalesOrderTests creates one order per test instance and opens the form
 * lazily. Tests read the session infolog for messages and the saved lines for alert and blocked
 * flags.
 */
using System.Linq;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using Xunit;
using Forms = Dynamics.AX.Application.Forms;

namespace BRALERIXWholesaleProductionEnhancements.Tests
{
    /// <summary>A small sales company: customer CUST, units pcs and box (10 pcs), costing version STD, a posted price journal, the privilege of the parameters.</summary>
    public abstract class SalesTest : ModelTest
    {
        protected const string Cust = "CUST";
        /// <summary>
        /// The message for the warning blocking type. Blocked adds the sentence the error type
        /// appends.
        /// </summary>
        protected const string Warning = "The net unit price is not above the margin cost price with the item's tolerance.";
        protected const string Blocked = Warning + " The line is blocked until the margin alert is released.";
        /// <summary>
        /// Its RecId is stored in the parameters. grant ties new roles to it.
        /// </summary>
        protected readonly SecurityPrivilege privilege = new SecurityPrivilege { Identifier = "ChangeLinkedLines" };

        protected SalesTest()
        {
            new CustTable { AccountNum = Cust }.insert();
            UnitOfMeasure pcs = new UnitOfMeasure { Symbol = "pcs" }, box = new UnitOfMeasure { Symbol = "box" };
            pcs.insert();
            box.insert();
            // Converts box to pcs by a factor of 10. Changing a line's unit to box is one of the
            // margin-control triggers tested.
            new UnitOfMeasureConversion { FromUnitOfMeasure = box.RecId, ToUnitOfMeasure = pcs.RecId, Factor = 10 }.insert();
            new PriceDiscAdmTable { JournalNum = "J1", Posted = NoYes.Yes }.insert();
            privilege.insert();
            SalesParameters parameters = SalesParameters.find(true);
            // Names the costing version that the items' cost prices are recorded under. Clearing
            // it later makes the margin cost price 0.
            parameters.setFieldValue("DLWWPECostingVersionId", "STD");
            parameters.setFieldValue("DLWWPEPrivilegeForChangeMarkedSalesline", privilege.RecId);
            parameters.update();
        }

        /// <summary>An item sold in pcs at the price, costing 50 in STD, with a price agreement for all customers (unless told otherwise).</summary>
        protected static void item(string itemId, DLWWPEBlockingType blocking, decimal price, decimal tolerance = 10, bool master = false, PriceDiscPartyCodeType? agreement = PriceDiscPartyCodeType.All)
        {
            // master chooses a product master. The tests show that masters get no margin cost
            // price, only plain products do.
            EcoResProduct product = master ? new EcoResProductMaster() : new EcoResProduct();
            product.insert();
            InventTable inventTable = new InventTable { ItemId = itemId };
            inventTable.setFieldValue("Product", product.RecId);
            inventTable.setFieldValue("DLWWPEBlockingType", blocking);
            // The tolerance is a percentage on the cost price. With cost 50 and tolerance 10, the
            // limit is 55: a net price of 55 alerts, while 55.01 does not.
            inventTable.setFieldValue("DLWWPEPctTolerance", tolerance);
            inventTable.insert();
            new InventTableModule { ItemId = itemId, ModuleType = ModuleInventPurchSales.Invent, UnitId = "pcs" }.insert();
            // The sales module price is the line's default unit price. For example, 52 is below
            // the 55 limit and warns, while 80 is above it.
            new InventTableModule { ItemId = itemId, ModuleType = ModuleInventPurchSales.Sales, UnitId = "pcs", Price = price }.insert();
            // Cost price 50 for a price unit of 1, under costing version STD.
            new InventItemPrice { ItemId = itemId, VersionId = "STD", PriceType = CostingVersionPriceType.Cost, Price = 50, PriceUnit = 1 }.insert();
            if (agreement != null)
            {
                // Agreements for all customers carry an empty AccountRelation; customer-specific
                // ones (Table) carry the customer account.
                new PriceDiscTable { ItemRelation = itemId, AccountCode = agreement.Value, AccountRelation = agreement == PriceDiscPartyCodeType.Table ? Cust : "" }.insert();
            }
        }

        protected static T open<T>(string _form, Common _record) where T : FormRun
        {
            Args args = new Args();
            args.record(_record);
            return (T)new MenuFunction(_form, MenuItemType.Display).run(args);
        }

        /// <summary>
        /// userInput returns whether the control accepted the value. Asserting it stops the test at
        /// the rejected input.
        /// </summary>
        protected static void input(FormRun _form, string _control, object _value) => Assert.True(_form.design().controlName(_control).userInput(_value));

        protected static bool enabled(FormRun _form, string _control) => _form.design().controlName(_control).enabled();

        protected static T field<T>(Common _record, string _field) => (T)_record.getFieldValue(_field);

        protected static NoYes alert(Common _line) => field<NoYes>(_line, "DLWWPEMarginAlert");

        /// <summary>A new line typed into the form's line data source (item, quantity, then the price when given) and saved; the saved record.</summary>
        protected static T enter<T>(FormRun _form, string _lines, string _itemId, decimal _qty, decimal? _price) where T : Common, new()
        {
            FormDataSource lines = _form.dataSource(_lines);
            // The order of steps matters. The item fills in defaults such as unit and price, then
            // the quantity, and only then does a typed price override the default.
            lines.create();
            input(_form, _lines + "_ItemId", _itemId);
            input(_form, _lines + "_SalesQty", _qty);
            if (_price != null)
            {
                input(_form, _lines + "_SalesPrice", _price.Value);
            }
            lines.write();
            // Re-read by RecId so that values set while saving (cost price, alert, blocked) are
            // visible on the returned record.
            return Common.findBy<T>(false, "RecId", lines.cursor().RecId);
        }

        /// <summary>Changes a field of a saved line in the form and saves it; the saved record.</summary>
        protected static T change<T>(FormRun _form, string _lines, T _line, string _control, object _value) where T : Common, new()
        {
            FormDataSource lines = _form.dataSource(_lines);
            // findRecord makes the saved line current, so the control input goes to that line.
            Assert.True(lines.findRecord(_line));
            input(_form, _control, _value);
            lines.write();
            return Common.findBy<T>(false, "RecId", _line.RecId);
        }

        /// <summary>
        /// _from skips earlier entries, so callers can ignore messages logged before their step.
        /// </summary>
        protected string messages(int _from = 0) => string.Join(" | ", session.Infolog.Skip(_from).Select(m => m.Value));
    }

    /// <summary>Issue 4: margin control on sales order lines, driven through the sales order form.</summary>
    public class SalesOrderTests : SalesTest
    {
        /// <summary>
        /// xUnit builds a new instance per test, so each test gets a fresh order for customer CUST.
        /// </summary>
        private readonly SalesTable order = new SalesTable { CustAccount = Cust };
        private Forms.SalesTable form;

        public SalesOrderTests()
        {
            order.insert();
        }

        /// <summary>
        /// The form is cached. Setting it to null forces a reopen that sees a changed order.
        /// </summary>
        private Forms.SalesTable salesForm() => form ?? (form = open<Forms.SalesTable>("SalesTable", order));

        private FormDataSource lines => salesForm().dataSource("SalesLine");

        private SalesLine enter(string _itemId, decimal _qty, decimal? _price = null) => enter<SalesLine>(salesForm(), "SalesLine", _itemId, _qty, _price);

        private SalesLine change(SalesLine _line, string _control, object _value) => change(salesForm(), "SalesLine", _line, _control, _value);

        private static decimal costPrice(SalesLine _line) => field<decimal>(_line, "DLWWPEMarginCostPrice");

        [Fact]
        public void MarginCostPrice_ComesFromTheCostingVersion_ForProductsOnly()
        {
            item("P", DLWWPEBlockingType.Warning, 80);
            item("M", DLWWPEBlockingType.Warning, 80, master: true);
            // 50 comes from the STD cost price. The product master gets 0.
            Assert.Equal(50m, costPrice(enter("P", 2)));
            Assert.Equal(0m, costPrice(enter("M", 2)));

            // A line inserted directly, without the form, still gets its cost price on insert.
            SalesLine imported = new SalesLine { SalesId = order.SalesId, CustAccount = Cust, ItemId = "P", SalesQty = 1, SalesUnit = "pcs", SalesPrice = 80, LineAmount = 80 };
            imported.insert();
            Assert.Equal(50m, costPrice(SalesLine.findRecId(imported.RecId)));

            SalesParameters parameters = SalesParameters.find(true);
            parameters.setFieldValue("DLWWPECostingVersionId", "");
            parameters.update();
            // With no costing version in the parameters, even a product gets 0.
            Assert.Equal(0m, costPrice(enter("P", 2)));
        }

        [Fact]
        public void MarginControl_OnInsert_FollowsTheItemsBlockingType()
        {
            item("W", DLWWPEBlockingType.Warning, 52);
            item("E", DLWWPEBlockingType.Error, 52);
            item("N", DLWWPEBlockingType.None, 52);

            // 52 is not above 55. The warning type only logs the warning, leaving both the alert
            // and blocked flags at No.
            SalesLine warned = enter("W", 3);
            Assert.Equal(Warning, messages());
            Assert.Equal((NoYes.No, NoYes.No), (alert(warned), warned.Blocked));

            session.Infolog.Clear();
            // The error type logs the longer text and sets both the alert and blocked flags. The
            // none type logs nothing.
            SalesLine blocked = enter("E", 3);
            Assert.Equal(Blocked, messages());
            Assert.Equal((NoYes.Yes, NoYes.Yes), (alert(blocked), blocked.Blocked));

            session.Infolog.Clear();
            SalesLine none = enter("N", 3);
            Assert.Equal("", messages());
            Assert.Equal((NoYes.No, NoYes.No), (alert(none), none.Blocked));
        }

        [Fact]
        public void MarginControl_OnModifyField_PriceDiscountAmountUnitAndCostPrice()
        {
            // A default price of 80 is above 55, so the new line raises no alert.
            item("E", DLWWPEBlockingType.Error, 80);
            SalesLine line = enter("E", 4);
            Assert.Equal(NoYes.No, alert(line));

            // 55 equals the limit, and not above counts as failing, so the line is blocked.
            line = change(line, "SalesLine_SalesPrice", 55m);
            Assert.Equal(Blocked, messages());
            Assert.Equal((NoYes.Yes, NoYes.Yes), (alert(line), line.Blocked));

            // Each of the other fields, on a line of its own.
            foreach ((string control, object value) in new (string, object)[] { ("SalesLine_LineDisc", 25m), ("SalesLine_LinePercent", 40m), ("SalesLine_LineAmount", 200m), ("SalesLine_SalesUnit", "box"), ("SalesLine_DLWWPEMarginCostPrice", 75m) })
            {
                line = change(enter("E", 4), control, value);
                Assert.True(alert(line) == NoYes.Yes, control);
            }

            // The quantity is no field of the margin control; a price at 55.01 is above 50 + 10 %.
            line = change(change(enter("E", 4), "SalesLine_SalesQty", 1m), "SalesLine_SalesPrice", 55.01m);
            Assert.Equal(NoYes.No, alert(line));

            // A price typed before the line is saved: the line is saved with its alert and stays the current one.
            line = enter("E", 1, 10m);
            Assert.Equal((10m, NoYes.Yes), (line.SalesPrice, line.Blocked));
        }

        [Fact]
        public void MarginControl_IsSkipped_ForZeroQuantityReturnsAndReleasedLines()
        {
            item("W", DLWWPEBlockingType.Warning, 80);
            // With quantity 0 the price change is not checked. No message is logged by either
            // step.
            SalesLine zero = change(enter("W", 0), "SalesLine_SalesPrice", 10m);
            Assert.Equal(0m, zero.SalesQty);
            Assert.Equal("", messages());

            // Switching the alert to No releases the line, and a later price of 10 is not
            // re-checked.
            SalesLine released = change(enter("W", 1), "SalesLine_DLWWPEMarginAlert", NoYes.No);
            change(released, "SalesLine_SalesPrice", 10m);
            Assert.Equal("", messages());

            // After the order becomes a return order, the form is dropped so the reopened form
            // uses the updated order.
            order.SalesType = SalesType.ReturnItem;
            order.update();
            form = null;
            change(enter("W", 1), "SalesLine_SalesPrice", 10m);
            Assert.Equal("", messages());
        }

        [Fact]
        public void MarginControlOnInsert_OnlyWhereThePriceLookupsSaySo()
        {
            // All four inserts are priced below the limit, yet none warns. The cases are: no
            // agreement, customer-only, an all-customers plus a customer agreement, and an
            // all-customers agreement that expired yesterday.
            item("NOAGR", DLWWPEBlockingType.Warning, 10, agreement: null);
            item("CUSTAGR", DLWWPEBlockingType.Warning, 10, agreement: PriceDiscPartyCodeType.Table);
            item("BOTH", DLWWPEBlockingType.Warning, 10);
            new PriceDiscTable { ItemRelation = "BOTH", AccountCode = PriceDiscPartyCodeType.Table, AccountRelation = Cust }.insert();
            item("OLD", DLWWPEBlockingType.Warning, 10);
            PriceDiscTable old = Common.selectAll<PriceDiscTable>("ItemRelation", "OLD").Single();
            old.ToDate = new Date(session.Today.AddDays(-1));
            old.update();
            foreach (string itemId in new[] { "NOAGR", "CUSTAGR", "BOTH", "OLD" })
            {
                enter(itemId, 1);
            }
            Assert.Equal("", messages());

            item("AGR", DLWWPEBlockingType.Warning, 10);
            // A line matched to an agreement line is not checked on insert. The same line without
            // the match gets the warning.
            SalesLine matched = new SalesLine { SalesId = order.SalesId, CustAccount = Cust, ItemId = "AGR", SalesQty = 1, SalesUnit = "pcs", LineAmount = 10, MatchingAgreementLine = 1 };
            matched.insert();
            Assert.Equal("", messages());
            new SalesLine { SalesId = order.SalesId, CustAccount = Cust, ItemId = "AGR", SalesQty = 1, SalesUnit = "pcs", LineAmount = 10 }.insert();
            Assert.Equal(Warning, messages());
        }

        [Fact]
        public void Release_StampsTheLine_AndYesByHandTurnsBackToNo()
        {
            item("E", DLWWPEBlockingType.Error, 80);
            SalesLine line = enter("E", 1, 10m);
            Assert.Equal(NoYes.Yes, line.Blocked);

            // Releasing clears the alert and the block, sets the done flag, and stamps the
            // releasing user and a date-time.
            line = change(line, "SalesLine_DLWWPEMarginAlert", NoYes.No);
            Assert.Equal((NoYes.No, NoYes.No, NoYes.Yes, "Admin"), (alert(line), line.Blocked, field<NoYes>(line, "DLWWPEMarginControlDone"), field<string>(line, "DLWWPEMarginControlReleasedBy")));
            Assert.True(field<utcdatetime>(line, "DLWWPEMarginControlDateTime").Value.Year > 1900);

            // Setting the alert back to Yes by hand reverts it to No. After release, even a price
            // of 5 raises nothing.
            line = change(line, "SalesLine_DLWWPEMarginAlert", NoYes.Yes);
            Assert.Equal(NoYes.No, alert(line));
            line = change(line, "SalesLine_SalesPrice", 5m);
            Assert.Equal((NoYes.No, NoYes.No), (alert(line), line.Blocked));
        }

        /// <summary>A line of its own item linked to a purchase order made from it.</summary>
        private SalesLine linkedLine()
        {
            item("L", DLWWPEBlockingType.Warning, 80);
            SalesLine line = enter("L", 5);
            // The purchase order is created straight from the line by the class, not the form. The
            // infolog is then cleared, and the data source reloaded so its cursor carries the
            // Purch reference.
            PurchAutoCreate_Sales purchase = PurchAutoCreate_Sales.construct();
            purchase.addSalesLine(line);
            purchase.run();
            session.Infolog.Clear();
            lines.research();
            Assert.True(lines.findRecord(line));
            Assert.Equal(InventRefType.Purch, ((SalesLine)lines.cursor()).InventRefType);
            return SalesLine.findRecId(line.RecId);
        }

        /// <summary>
        /// Each call makes a new role holding one privilege and assigns it to the current user. 0
        /// means the parameters' privilege or no date limit, and the days are counted from now.
        /// </summary>
        private void grant(RoleAssignmentStatus _status = RoleAssignmentStatus.Enabled, long _privilege = 0, int _validFromDays = 0, int _validToDays = 0)
        {
            SecurityRole role = new SecurityRole();
            role.insert();
            new SecurityRolePrivilegeExplodedGraph { SecurityRole = role.RecId, SecurityPrivilege = _privilege == 0 ? privilege.RecId : _privilege }.insert();
            SecurityUserRole assignment = new SecurityUserRole { User = session.UserId, SecurityRole = role.RecId, AssignmentStatus = _status };
            if (_validFromDays != 0)
            {
                assignment.ValidFrom = System.DateTime.UtcNow.AddDays(_validFromDays);
            }
            if (_validToDays != 0)
            {
                assignment.ValidTo = System.DateTime.UtcNow.AddDays(_validToDays);
            }
            assignment.insert();
        }

        [Fact]
        public void DeletingALinkedLine_NeedsThePrivilege()
        {
            SalesLine line = linkedLine();
            // The current line is the linked one that linkedLine left current, so the delete is
            // refused with this message and the record stays.
            lines.delete();
            Assert.Equal($"Item L is linked to order {SalesLine.findRecId(line.RecId).InventRefId}: the line can only be changed or deleted by users with the privilege set in the parameters.", messages());
            Assert.NotEqual(0L, SalesLine.findRecId(line.RecId).RecId);

            grant();
            Assert.True(lines.findRecord(line));
            lines.delete();
            Assert.Equal(0L, SalesLine.findRecId(line.RecId).RecId);
        }

        [Fact]
        public void Privilege_CountsOnlyThroughAValidEnabledRole()
        {
            SalesLine line = linkedLine();
            SecurityPrivilege other = new SecurityPrivilege();
            other.insert();
            // Four assignments that must not count: a disabled role, a role with another
            // privilege, one that expired yesterday, and one valid only from tomorrow.
            grant(RoleAssignmentStatus.Disabled);
            grant(_privilege: other.RecId);
            grant(_validToDays: -1);
            grant(_validFromDays: 1);
            Assert.False(line.validateDelete());

            // A window from yesterday to tomorrow includes now, so deleting becomes valid.
            grant(_validFromDays: -1, _validToDays: 1);
            Assert.True(line.validateDelete());

            SalesLine plain = enter("L", 1);
            // Invoiced is set in memory only. EndsWith is used because the infolog still holds
            // earlier messages.
            plain.SalesStatus = SalesStatus.Invoiced;
            Assert.False(plain.validateDelete());
            Assert.EndsWith("Item L: an invoiced line cannot be deleted.", messages());
        }

        [Fact]
        public void ActiveLine_LinkedLineIsNotEditable_AlertEditableOnlyWhileOn()
        {
            item("E", DLWWPEBlockingType.Error, 80);
            SalesLine alerted = enter("E", 1, 10m);
            SalesLine linked = linkedLine();
            // The extension field's id is looked up by name for the data source object calls
            // below.
            int alertField = PredefinedFunctions.Fieldname2id(SalesLine.__k_SalesLineId, "DLWWPEMarginAlert");
            FormControl warehouse = salesForm().design().controlName("InventDim_InventLocationId");
            bool warehouseEditable() => warehouse.dataSourceObject().@object(warehouse.dataField()).allowEdit();

            // The linked line is current. Quantity, unit and the warehouse control's data source
            // field are locked, while the line data source's InventDim field object stays
            // editable.
            Assert.False(lines.@object(SalesLine.__k_SalesQty_ID).allowEdit());
            Assert.False(lines.@object(SalesLine.__k_SalesUnit_ID).allowEdit());
            Assert.False(warehouseEditable());
            Assert.True(lines.@object(InventDim.__k_InventLocationId_ID).allowEdit());
            // The alert field is disabled on a line without an alert.
            Assert.False(lines.@object(alertField).enabled());

            Assert.True(lines.findRecord(alerted));
            // On the alerted line the fields are editable and the alert field is both editable and
            // enabled.
            Assert.True(lines.@object(SalesLine.__k_SalesQty_ID).allowEdit() && warehouseEditable());
            Assert.True(lines.@object(alertField).allowEdit() && lines.@object(alertField).enabled());

            grant();
            Assert.True(lines.findRecord(linked));
            // With the privilege granted, the linked line becomes editable again.
            Assert.True(lines.@object(SalesLine.__k_SalesQty_ID).allowEdit() && warehouseEditable());
        }

        [Fact]
        public void LineActions_ProductionTaskForProducedItems_MarginAlertFollowsTheCurrentLine()
        {
            item("BUY", DLWWPEBlockingType.Error, 80);
            item("MAKE", DLWWPEBlockingType.Error, 80);
            new InventItemSetupSupplyType { ItemId = "BUY", DefaultOrderType = ReqPOType.Purch }.insert();
            new InventItemSetupSupplyType { ItemId = "MAKE", DefaultOrderType = ReqPOType.Production }.insert();
            SalesLine bought = enter("BUY", 1, 10m);
            SalesLine made = enter("MAKE", 1);
            // The produced line is current. The production task action is enabled, and the alert
            // control is disabled since 80 raises no alert.
            Assert.True(enabled(form, "DLWWPESalesLineProductionTask"));
            Assert.False(enabled(form, "SalesLine_DLWWPEMarginAlert"));

            Assert.True(lines.findRecord(bought));
            Assert.False(enabled(form, "DLWWPESalesLineProductionTask"));
            // The bought line carries an alert from its price of 10, so its alert control is
            // enabled and the production task action is not.
            Assert.True(enabled(form, "SalesLine_DLWWPEMarginAlert"));

            lines.markRecord(bought, 1);
            lines.markRecord(made, 1);
            // With marked lines, the action is enabled while a produced line is among them and
            // disabled once only the bought line stays marked.
            Assert.True(enabled(form, "DLWWPESalesLineProductionTask"));
            lines.markRecord(made, 0);
            Assert.False(enabled(form, "DLWWPESalesLineProductionTask"));
        }

        [Fact]
        public void PublicCalls_AnswerFromTheData()
        {
            item("P", DLWWPEBlockingType.Warning, 80);
            SalesLine line = change(enter("P", 4), "SalesLine_LinePercent", 25m);
            // 4 × 80 less 25 % gives a line amount of 240, and 240 ÷ 4 gives 60. A line with no
            // quantity yields 0.
            Assert.Equal(60m, DLWWPESalesLineTable_Extension.DLWWPEcalcNetUnitPrice(line));
            Assert.Equal(0m, DLWWPESalesLineTable_Extension.DLWWPEcalcNetUnitPrice(new SalesLine { LineAmount = 10 }));

            // A cost price dated today of 120 per 2 units gives 60, which the update takes over
            // the older 50.
            new InventItemPrice { ItemId = "P", VersionId = "STD", PriceType = CostingVersionPriceType.Cost, ActivationDate = new Date(session.Today), Price = 120, PriceUnit = 2 }.insert();
            DLWWPESalesLineTable_Extension.DLWWPEupdateMarginCostPrice(line);
            Assert.Equal(60m, costPrice(SalesLine.findRecId(line.RecId)));

            SalesAgreementHeader agreement = new SalesAgreementHeader { CustAccount = Cust };
            agreement.insert();
            new AgreementLine { Agreement = agreement.RecId, ItemId = "P" }.insert();
            // True only for the customer on the agreement header and an item on one of its lines.
            Assert.True(DLWWPESalesLineTable_Extension.DLWWPEFindRelatedSalesAgreement(line, "P", Cust));
            Assert.False(DLWWPESalesLineTable_Extension.DLWWPEFindRelatedSalesAgreement(line, "P", "OTHER"));
            Assert.False(DLWWPESalesLineTable_Extension.DLWWPEFindRelatedSalesAgreement(line, "Q", Cust));
        }
    }
}
