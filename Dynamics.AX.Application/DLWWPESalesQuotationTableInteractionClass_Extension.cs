/*
 * Adjusts the sales quotation page's action buttons after the standard enabling logic has run. If
 * any line of the current quotation has a margin alert set, the confirmation and quotation update
 * buttons are disabled. The line-level margin alert button is enabled only when the selected line
 * has its alert set.
 */
using Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
    [ExtensionOf("SalesQuotationTableInteraction")]
    public sealed class DLWWPESalesQuotationTableInteractionClass_Extension
    {
        public static void enableCommonActions(SalesQuotationTableInteraction _this)
        {
            var localSalesQuotationLine = new SalesQuotationLine();
            
            // The standard logic runs first, so the disabling below overrides whatever it enabled.
            SalesQuotationTableInteraction.SalesQuotationTableInteractionCoCHelper.enableCommonActionsNext(_this);

            Common lineBuffer = localSalesQuotationLine;
            // Builds a single-record select on quotation lines for this header with the margin
            // alert set.
            lineBuffer.Find(localSalesQuotationLine.__tablehandle());
            lineBuffer.FirstOnly();
            // QuotationId == quotation of the header
            binNode quotationMatch = PredefinedFunctions.newBinNode(
                PredefinedFunctions.newFieldExpr(lineBuffer, SalesQuotationLine.__k_QuotationId_ID),
                new valueNode(_this.salesQuotationTable.QuotationId),
                18);
            // DLWWPEMarginAlert == 1
            binNode marginAlertMatch = PredefinedFunctions.newBinNode(
                PredefinedFunctions.newFieldExpr(lineBuffer, PredefinedFunctions.Fieldname2id(localSalesQuotationLine.__tablehandle(), "DLWWPEMarginAlert")),
                new valueNode((int)NoYes.Yes),
                18);
            // both conditions
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(quotationMatch, marginAlertMatch, 13), lineBuffer);
            lineBuffer.EndFind();

            // The buffer tests true when the select found a record.
            if (TrueFalseHelper.TrueFalse(lineBuffer))
            {
                //disable buttons if there is any active margin alert
                _this.page().actionPaneControlEnabled("buttonUpdateConfirmation", false);
                _this.page().actionPaneControlEnabled("buttonUpdateQuotation", false);
            }
        }

        public static void enableLineActions(SalesQuotationTableInteraction _this)
        {
            // The standard logic runs before the margin alert button's state is set from the
            // current line's flag.
            SalesQuotationTableInteraction.SalesQuotationTableInteractionCoCHelper.enableLineActionsNext(_this);
            _this.page().actionPaneControlEnabled("SalesQuotationLine_DLWWPEMarginAlert", (NoYes.Yes == (NoYes)((Common)_this.salesQuotationLine).getFieldValue("DLWWPEMarginAlert")));
        }
    }
}
