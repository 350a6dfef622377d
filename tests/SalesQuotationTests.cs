/*
 * Tests margin control on sales quotation lines by driving the quotation form, which is opened on
 * a quotation for Cust that the constructor inserts first. Each test sets up items with a blocking
 * type and enters or edits lines through the form's controls. It then checks the margin alert, the
 * stored margin cost price and the enabled state of the two update buttons. It also checks what
 * the margin fields become on copied lines and on the sales order lines that confirmation creates.
 * Every helper works on the one SalesQuotationLine data source of that form.
 */
using System.Linq;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using Xunit;
using Forms = Dynamics.AX.Application.Forms;

namespace BRALERIXWholesaleProductionEnhancements.Tests
{
    /// <summary>Issue 5: margin control on sales quotation lines, the quotation buttons and the confirmation, driven through the quotation form.</summary>
    public class SalesQuotationTests : SalesTest
    {
        /// <summary>
        /// Initialised before the constructor body runs, so CustAccount is already set when the
        /// constructor inserts it; the record must exist before the form is opened on it.
        /// </summary>
        private readonly SalesQuotationTable quotation = new SalesQuotationTable { CustAccount = Cust };
        private readonly Forms.SalesQuotationTable form;

        /// <summary>
        /// xUnit builds a new instance for each test, so every test works on its own quotation and
        /// form.
        /// </summary>
        public SalesQuotationTests()
        {
            quotation.insert();
            form = open<Forms.SalesQuotationTable>("SalesQuotationTable", quotation);
        }

        /// <summary>
        /// Used to mark lines for copying and to move the form's current line back to an earlier
        /// record.
        /// </summary>
        private FormDataSource lines => form.dataSource("SalesQuotationLine");

        /// <summary>
        /// Returns the line as typed SalesQuotationLine, so tests can read its fields or pass it on
        /// to change.
        /// </summary>
        private SalesQuotationLine enter(string _itemId, decimal _qty, decimal? _price = null) => enter<SalesQuotationLine>(form, "SalesQuotationLine", _itemId, _qty, _price);

        /// <summary>
        /// Tests chain and reassign the returned line, so later asserts read the buffer this call
        /// hands back.
        /// </summary>
        private SalesQuotationLine change(SalesQuotationLine _line, string _control, object _value) => change(form, "SalesQuotationLine", _line, _control, _value);

        /// <summary>
        /// The order matters: margin() returns values in this order and the asserts compare the
        /// arrays position by position.
        /// </summary>
        private static readonly string[] marginFields = { "DLWWPEMarginAlert", "DLWWPEMarginControlDone", "DLWWPEMarginControlReleasedBy", "DLWWPEMarginControlDateTime", "DLWWPEMarginCostPrice" };

        /// <summary>
        /// Takes Common rather than a line type, so the same array can be built from a quotation
        /// line or a sales order line and compared across them.
        /// </summary>
        private static object[] margin(Common _line) => marginFields.Select(_line.getFieldValue).ToArray();

        /// <summary>
        /// Packs both flags into one string, quotation button first, such as "False False", so a
        /// single assert checks both buttons.
        /// </summary>
        private string confirmationState() => $"{enabled(form, "buttonUpdateQuotation")} {enabled(form, "ButtonUpdateConfirmation")}";

        [Fact]
        public void MarginCostPrice_OnItemEntryAndOnInsert()
        {
            item("P", DLWWPEBlockingType.Warning, 80);
            item("M", DLWWPEBlockingType.Warning, 80, master: true);
            // Item P entered with quantity 2 is expected to get a margin cost price of 50, while
            // item M, set up with master: true, gets 0.
            Assert.Equal(50m, field<decimal>(enter("P", 2), "DLWWPEMarginCostPrice"));
            Assert.Equal(0m, field<decimal>(enter("M", 2), "DLWWPEMarginCostPrice"));

            // Built and inserted without the form, so this checks that insert alone fills the cost
            // price, not only item entry in the grid.
            SalesQuotationLine imported = new SalesQuotationLine { QuotationId = quotation.QuotationId, CustAccount = Cust, ItemId = "P", SalesQty = 1, SalesUnit = "pcs", LineAmount = 80 };
            imported.insert();
            // Re-reads by RecId so the value stored in the table is checked, not the in-memory
            // buffer.
            Assert.Equal(50m, field<decimal>(SalesQuotationLine.findRecId(imported.RecId), "DLWWPEMarginCostPrice"));
        }

        [Fact]
        public void MarginControl_OnInsertAndOnPriceAndDiscountChanges()
        {
            item("W", DLWWPEBlockingType.Warning, 52);
            item("E", DLWWPEBlockingType.Error, 80);
            item("N", DLWWPEBlockingType.None, 10);

            // A Warning item shows the Warning message on entry but leaves the alert at No.
            Assert.Equal(NoYes.No, alert(enter("W", 3)));
            Assert.Equal(Warning, messages());
            // Cleared so the empty result on the next assert covers the None item alone.
            session.Infolog.Clear();
            Assert.Equal(NoYes.No, alert(enter("N", 3)));
            Assert.Equal("", messages());

            SalesQuotationLine line = enter("E", 2);
            Assert.Equal(NoYes.No, alert(line));
            // For item E the price 55 turns the alert on with the Blocked message, while 55.01 on
            // the last line does not, so the boundary lies between those two prices.
            Assert.Equal(NoYes.Yes, alert(change(line, "SalesQuotationLine_SalesPrice", 55m)));
            Assert.Equal(Blocked, messages());
            // Line discount and line percent changes are checked on fresh lines, so each change is
            // tested on its own.
            Assert.Equal(NoYes.Yes, alert(change(enter("E", 2), "SalesQuotationLine_LineDisc", 25m)));
            Assert.Equal(NoYes.Yes, alert(change(enter("E", 2), "SalesQuotationLine_LinePercent", 40m)));
            Assert.Equal(NoYes.No, alert(change(enter("E", 2), "SalesQuotationLine_SalesPrice", 55.01m)));
        }

        [Fact]
        public void MarginControlOnInsert_OnlyWhereThePriceLookupsSaySo()
        {
            item("NOAGR", DLWWPEBlockingType.Error, 10, agreement: null);
            item("CUSTAGR", DLWWPEBlockingType.Error, 10, agreement: PriceDiscPartyCodeType.Table);
            // With no agreement or with a customer table agreement, insert leaves the alert off
            // for Error items.
            Assert.Equal((NoYes.No, NoYes.No), (alert(enter("NOAGR", 1)), alert(enter("CUSTAGR", 1))));

            item("BOTH", DLWWPEBlockingType.Error, 10);
            // Under the default agreement setting, insert does raise the alert.
            Assert.Equal(NoYes.Yes, alert(enter("BOTH", 1)));
            // A posted line-discount journal and a PriceDiscTable row for BOTH and Cust turn the
            // alert on insert off again.
            new PriceDiscAdmTable { JournalNum = "J2", DefaultRelation = PriceType.LineDiscSales, Posted = NoYes.Yes }.insert();
            new PriceDiscTable { ItemRelation = "BOTH", AccountCode = PriceDiscPartyCodeType.Table, AccountRelation = Cust }.insert();
            Assert.Equal(NoYes.No, alert(enter("BOTH", 1)));
        }

        [Fact]
        public void Release_StampsTheLine_AndYesByHandTurnsBackToNo()
        {
            item("E", DLWWPEBlockingType.Error, 80);
            SalesQuotationLine line = change(enter("E", 1), "SalesQuotationLine_SalesPrice", 10m);
            Assert.Equal(NoYes.Yes, alert(line));

            // Setting the alert to No by hand releases the line: Done becomes Yes, the user is
            // stamped and the date time is filled, which year > 1900 tells apart from the empty
            // default.
            line = change(line, "SalesQuotationLine_DLWWPEMarginAlert", NoYes.No);
            Assert.Equal((NoYes.No, NoYes.Yes, "Admin"), (alert(line), field<NoYes>(line, "DLWWPEMarginControlDone"), field<string>(line, "DLWWPEMarginControlReleasedBy")));
            Assert.True(field<utcdatetime>(line, "DLWWPEMarginControlDateTime").Value.Year > 1900);

            // Setting the alert back to Yes by hand ends at No. After release, a further price
            // drop to 5 does not raise it again.
            Assert.Equal(NoYes.No, alert(change(line, "SalesQuotationLine_DLWWPEMarginAlert", NoYes.Yes)));
            Assert.Equal(NoYes.No, alert(change(line, "SalesQuotationLine_SalesPrice", 5m)));
        }

        [Fact]
        public void CopyingLines_CarriesTheMarginFields()
        {
            item("E", DLWWPEBlockingType.Error, 80, agreement: null);
            SalesQuotationLine alerted = change(enter("E", 1), "SalesQuotationLine_SalesPrice", 10m);
            // Quantity 2 with price 10, then released by hand, so this line carries Done, user and
            // date time values.
            SalesQuotationLine released = change(change(enter("E", 2), "SalesQuotationLine_SalesPrice", 10m), "SalesQuotationLine_DLWWPEMarginAlert", NoYes.No);
            lines.markRecord(alerted, 1);
            lines.markRecord(released, 1);
            // Copies both marked lines into the same quotation.
            form.design().controlName("LineStripCopy").clicked();

            // The two original lines come first by LineNum, so skipping two leaves only the
            // copies, in the order they were created.
            SalesQuotationLine[] copies = Common.selectAll<SalesQuotationLine>("QuotationId", quotation.QuotationId).OrderBy(l => l.LineNum).Skip(2).ToArray();
            Assert.Equal(2, copies.Length);
            Assert.Equal(margin(alerted), margin(copies[0]));
            Assert.Equal(margin(released), margin(copies[1]));
            // The copy of the alerted line keeps the alert on.
            Assert.Equal(NoYes.Yes, alert(copies[0]));
        }

        [Fact]
        public void Confirmation_CopiesTheMarginFields_WithoutCheckingTheOrderLinesAgain()
        {
            item("W", DLWWPEBlockingType.Warning, 52);
            item("E", DLWWPEBlockingType.Error, 80);
            SalesQuotationLine warned = enter("W", 3);
            SalesQuotationLine line = change(enter("E", 1), "SalesQuotationLine_SalesPrice", 10m);
            // With a line still alerted, the click leaves the quotation at Created.
            form.design().controlName("ButtonUpdateConfirmation").clicked();
            Assert.Equal(SalesQuotationStatus.Created, SalesQuotationTable.find(quotation.QuotationId).QuotationStatus);

            line = change(line, "SalesQuotationLine_DLWWPEMarginAlert", NoYes.No);
            // Cleared so that after the second click the infolog holds only the order-created
            // message.
            session.Infolog.Clear();
            form.design().controlName("ButtonUpdateConfirmation").clicked();
            SalesQuotationTable confirmed = SalesQuotationTable.find(quotation.QuotationId);
            Assert.Equal(SalesQuotationStatus.Confirmed, confirmed.QuotationStatus);
            Assert.Equal($"Sales order {confirmed.SalesIdRef} has been created from quotation {quotation.QuotationId}.", messages());
            SalesLine[] orderLines = Common.selectAll<SalesLine>("SalesId", confirmed.SalesIdRef).OrderBy(l => l.LineNum).ToArray();
            // Order lines, taken in LineNum order, carry the same margin fields as the warned line
            // and the released line.
            Assert.Equal(new[] { margin(warned), margin(line) }, orderLines.Select(margin));
            // The released line is not blocked on the order.
            Assert.Equal(NoYes.No, orderLines[1].Blocked);
        }

        [Fact]
        public void Confirmation_BlocksTheSalesLineWhileTheAlertIsOn()
        {
            item("E", DLWWPEBlockingType.Error, 80);
            SalesQuotationLine line = change(enter("E", 1), "SalesQuotationLine_SalesPrice", 10m);
            // Confirmation runs through the action menu item with the quotation as its record, so
            // the sales line is created while the alert is still on.
            Args args = new Args();
            args.record(quotation);
            new MenuFunction("SalesQuotationEditLinesForm_Sales_Confir", MenuItemType.Action).run(args);

            SalesLine salesLine = Common.selectAll<SalesLine>("SalesId", SalesQuotationTable.find(quotation.QuotationId).SalesIdRef).Single();
            Assert.Equal(margin(line), margin(salesLine));
            // A line confirmed with its alert on comes through alerted and blocked.
            Assert.Equal((NoYes.Yes, NoYes.Yes), (alert(salesLine), salesLine.Blocked));
        }

        [Fact]
        public void Buttons_DisabledWhileALineOfThisQuotationHasItsAlertOn()
        {
            item("E", DLWWPEBlockingType.Error, 80);
            SalesQuotationLine plain = enter("E", 1);
            // With only a line whose alert is off, both buttons are enabled and the alert control
            // is read-only on that line.
            Assert.Equal("True True", confirmationState());
            Assert.False(enabled(form, "SalesQuotationLine_DLWWPEMarginAlert"));

            // An alerted line disables both buttons for the whole quotation. The alert control
            // becomes editable only while the alerted line is current, as moving back to the plain
            // line shows.
            SalesQuotationLine alerted = change(enter("E", 1), "SalesQuotationLine_SalesPrice", 10m);
            Assert.Equal("False False", confirmationState());
            Assert.True(enabled(form, "SalesQuotationLine_DLWWPEMarginAlert"));
            lines.findRecord(plain);
            Assert.False(enabled(form, "SalesQuotationLine_DLWWPEMarginAlert"));

            // Each of the two checks on its own: the form's header buttons, and the page interaction (lower-case control name).
            form.enableHeaderUpdateActions();
            Assert.Equal("False False", confirmationState());
            form.salesQuotationTableInteraction.enableCommonActions();
            Assert.Equal("False False", confirmationState());

            // A quotation of its own is not held back by the other's line.
            SalesQuotationTable other = new SalesQuotationTable { CustAccount = Cust };
            other.insert();
            // A separate form on the other quotation, with no lines of its own, has both buttons
            // enabled.
            Forms.SalesQuotationTable otherForm = open<Forms.SalesQuotationTable>("SalesQuotationTable", other);
            Assert.Equal("True True", $"{enabled(otherForm, "buttonUpdateQuotation")} {enabled(otherForm, "ButtonUpdateConfirmation")}");

            // Releasing the alert by hand enables both buttons again.
            change(alerted, "SalesQuotationLine_DLWWPEMarginAlert", NoYes.No);
            Assert.Equal("True True", confirmationState());
        }

        [Fact]
        public void UpdateMarginCostPrice_RecomputesAndSaves()
        {
            item("P", DLWWPEBlockingType.Warning, 80);
            SalesQuotationLine line = enter("P", 2);
            // A cost price of 55 dated today is added after the line was entered with 50. The
            // direct call must recompute it, and the re-read checks that 55 was saved.
            new InventItemPrice { ItemId = "P", VersionId = "STD", PriceType = CostingVersionPriceType.Cost, ActivationDate = new Date(session.Today), Price = 55, PriceUnit = 1 }.insert();
            DLWWPESalesQuotationLineTable_Extension.DLWWPEupdateMarginCostPrice(line);
            Assert.Equal(55m, field<decimal>(SalesQuotationLine.findRecId(line.RecId), "DLWWPEMarginCostPrice"));
        }
    }
}
