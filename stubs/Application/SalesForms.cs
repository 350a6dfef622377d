// Stand-in for the Dynamics 365 host: the sales order and sales quotation forms, their page interaction classes, and data source positions.
namespace Dynamics.AX.Application
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.Dynamics.Ax.Xpp;

    public partial class FormDataSource
    {
        /// <summary>The position of the current record among the records found (0 is the first); a new record not saved yet comes after them.</summary>
        public int getPosition() => cursor().RecId == 0 ? rows.Count : position;

        /// <summary>Moves to the record at a position; it becomes active.</summary>
        public void setPosition(int _position)
        {
            if (_position >= 0 && _position < rows.Count)
            {
                position = _position;
                load();
                active();
            }
        }

        /// <summary>The current record has values the user entered and did not save yet.</summary>
        internal bool cursorModified()
        {
            Common current = cursor();
            if (current.RecId == 0)
            {
                return current.values.Count > 0;
            }
            return current.origValues == null || current.values.Count != current.origValues.Count
                || current.values.Any(v => !current.origValues.TryGetValue(v.Key, out object saved) || !Equals(saved, v.Value));
        }
    }

    /// <summary>The sales order form's interaction: the action pane buttons that follow the current (and the marked) sales lines.</summary>
    public partial class SalesTableInteraction : PageInteraction
    {
        public SalesTable salesTable;
        public SalesLine salesLine;
        public string macroFormControlStr;

        public new Page page => base.page();

        public override void attach(FormRun _formRun)
        {
            base.attach(_formRun);
            salesTable = (SalesTable)base.page().activeRecord("SalesTable");
            salesLine = (SalesLine)base.page().activeRecord("SalesLine");
        }

        public virtual void enableLineActions() =>
            CoC.Run(this, "enableLineActions", SalesTableInteractionCoCHelper.enableLineActionsList, SalesTableInteractionCoCHelper.enableLineActionsTypeList,
                d => d(this), () => enableLineActionsBody());

        /// <summary>Standard line buttons: deleting a line is offered for a line that is not invoiced.</summary>
        private void enableLineActionsBody()
        {
            // Only the delete button is set here; the host's method enables and disables many more
            // line buttons, depending on the line and the order.
            macroFormControlStr = "LineStripDelete";
            if (base.page().actionPaneControlVisible(macroFormControlStr))
            {
                base.page().actionPaneControlEnabled(macroFormControlStr, salesLine.RecId != 0 && salesLine.SalesStatus != SalesStatus.Invoiced);
            }
        }

        public static class SalesTableInteractionCoCHelper
        {
            public static List<Action<SalesTableInteraction>> enableLineActionsList = new List<Action<SalesTableInteraction>>();
            public static List<Type> enableLineActionsTypeList = new List<Type>();

            public static void enableLineActionsNext(SalesTableInteraction instance) =>
                CoC.Next(instance, "enableLineActions", enableLineActionsList, enableLineActionsTypeList, d => d(instance), () => instance.enableLineActionsBody());
        }
    }

    /// <summary>The sales quotation form's interaction: the update buttons of the quotation and the line buttons.</summary>
    public partial class SalesQuotationTableInteraction : PageInteraction
    {
        public SalesQuotationTable salesQuotationTable;
        public SalesQuotationLine salesQuotationLine;

        public override void attach(FormRun _formRun)
        {
            base.attach(_formRun);
            salesQuotationTable = (SalesQuotationTable)page().activeRecord("SalesQuotationTable");
            salesQuotationLine = (SalesQuotationLine)page().activeRecord("SalesQuotationLine");
        }

        public virtual void enableCommonActions() =>
            CoC.Run(this, "enableCommonActions", SalesQuotationTableInteractionCoCHelper.enableCommonActionsList, SalesQuotationTableInteractionCoCHelper.enableCommonActionsTypeList,
                d => d(this), () => enableCommonActionsBody());

        public virtual void enableLineActions() =>
            CoC.Run(this, "enableLineActions", SalesQuotationTableInteractionCoCHelper.enableLineActionsList, SalesQuotationTableInteractionCoCHelper.enableLineActionsTypeList,
                d => d(this), () => enableLineActionsBody());

        /// <summary>Sending and confirming are offered for a quotation that is neither confirmed, lost nor canceled.</summary>
        private void enableCommonActionsBody()
        {
            bool open = salesQuotationTable.RecId != 0 && (salesQuotationTable.QuotationStatus == SalesQuotationStatus.Created || salesQuotationTable.QuotationStatus == SalesQuotationStatus.Sent);
            page().actionPaneControlEnabled("buttonUpdateQuotation", open);
            page().actionPaneControlEnabled("buttonUpdateConfirmation", open);
        }

        /// <summary>Standard line buttons: deleting a line is offered for a line of an open quotation.</summary>
        private void enableLineActionsBody()
        {
            page().actionPaneControlEnabled("LineStripDelete", salesQuotationLine.RecId != 0 && salesQuotationTable.QuotationStatus != SalesQuotationStatus.Confirmed);
        }

        public static class SalesQuotationTableInteractionCoCHelper
        {
            public static List<Action<SalesQuotationTableInteraction>> enableCommonActionsList = new List<Action<SalesQuotationTableInteraction>>();
            public static List<Type> enableCommonActionsTypeList = new List<Type>();
            public static List<Action<SalesQuotationTableInteraction>> enableLineActionsList = new List<Action<SalesQuotationTableInteraction>>();
            public static List<Type> enableLineActionsTypeList = new List<Type>();

            public static void enableCommonActionsNext(SalesQuotationTableInteraction instance) =>
                CoC.Next(instance, "enableCommonActions", enableCommonActionsList, enableCommonActionsTypeList, d => d(instance), () => instance.enableCommonActionsBody());

            public static void enableLineActionsNext(SalesQuotationTableInteraction instance) =>
                CoC.Next(instance, "enableLineActions", enableLineActionsList, enableLineActionsTypeList, d => d(instance), () => instance.enableLineActionsBody());
        }
    }
}

namespace Dynamics.AX.Application.Forms
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Dynamics.Ax.Xpp;
    using Dynamics.AX.Application;

    /// <summary>The sales order form: the order, its lines (data source SalesLine), the line grid and the line action pane.</summary>
    public partial class SalesTable : FormRun
    {
        public SalesTableInteraction salesTableInteraction;

        /// <summary>
        /// Builds only a handful of the host sales order form's data sources and controls; the host
        /// form has far more.
        /// </summary>
        protected override void buildDesign()
        {
            addDataSource("SalesTable", "SalesTable");
            addDataSource("SalesLine", "SalesLine", "SalesTable", "SalesId=SalesId", nameof(SalesLineDataSource));
            addDataSource("InventDim", "InventDim", "SalesLine", "inventDimId=InventDimId");
            addControl("SalesTable_SalesId", "String", null, "SalesTable", "SalesId");
            addControl("SalesTable_CustAccount", "String", null, "SalesTable", "CustAccount");
            addControl("LineStripDelete", "Button");
            addControl("ButtonLineProduction", "Button");
            foreach (string field in new[] { "ItemId", "SalesUnit", "InventRefId" })
            {
                addControl("SalesLine_" + field, "String", null, "SalesLine", field);
            }
            foreach (string field in new[] { "SalesQty", "SalesPrice", "LineDisc", "LinePercent", "LineAmount" })
            {
                addControl("SalesLine_" + field, "Real", null, "SalesLine", field);
            }
            addControl("InventDim_InventLocationId", "String", null, "InventDim", "InventLocationId");
            base.buildDesign();
        }

        public override void init()
        {
            base.init();
            salesTableInteraction = new SalesTableInteraction();
            salesTableInteraction.attach(this);
        }

        /// <summary>The lines: new ones start from the order; the line becoming active sets what may be edited and the line buttons.</summary>
        public class SalesLineDataSource : FormDataSource
        {
            private readonly SalesTable element;

            public SalesLineDataSource(IntPtr _handle, FormRun _element) : base(_handle)
            {
                element = (SalesTable)_element;
            }

            public override void initValue()
            {
                base.initValue();
                ((Dynamics.AX.Application.SalesLine)cursor()).initFromSalesTable((Dynamics.AX.Application.SalesTable)element.dataSource("SalesTable").cursor());
            }

            public override int active()
            {
                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("active", "SalesLine", "SalesTable"))
                {
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "active", "SalesLine", "SalesTable");
                    return CastHelper.ObjectToInt(FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("active", new object[] { this }));
                }
                return activeImpl();
            }

            /// <summary>Quantity, unit and warehouse can be changed on an open line; the line buttons follow the line.</summary>
            public int activeImpl()
            {
                int ret = base.active();
                Dynamics.AX.Application.SalesLine line = (Dynamics.AX.Application.SalesLine)cursor();
                bool open = line.SalesStatus == SalesStatus.None || line.SalesStatus == SalesStatus.Backorder;
                @object(Dynamics.AX.Application.SalesLine.__k_SalesQty_ID).allowEdit(open);
                @object(Dynamics.AX.Application.SalesLine.__k_SalesUnit_ID).allowEdit(open);
                element.dataSource("InventDim").@object(Dynamics.AX.Application.InventDim.__k_InventLocationId_ID).allowEdit(open);
                element.salesTableInteraction?.enableLineActions();
                return ret;
            }

            /// <summary>The line buttons follow the lines the user marks.</summary>
            public override void selectionChanged()
            {
                base.selectionChanged();
                element.salesTableInteraction?.enableLineActions();
            }

            /// <summary>After a line is saved, the line buttons follow it.</summary>
            public override void write()
            {
                base.write();
                element.salesTableInteraction?.enableLineActions();
            }

            /// <summary>A line the user changed is saved before the lines are read again.</summary>
            public override void research(bool _retainPosition = false)
            {
                if (cursorModified())
                {
                    write();
                }
                base.research(_retainPosition);
            }

            /// <summary>A line is deleted only when the table allows it.</summary>
            public override void delete()
            {
                if (cursor().validateDelete())
                {
                    base.delete();
                }
            }
        }
    }

}

namespace Dynamics.AX.Application.Forms
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Dynamics.Ax.Xpp;
    using Dynamics.AX.Application;

    /// <summary>The sales quotation form: the quotation, its lines, the line grid and the update buttons.</summary>
    public partial class SalesQuotationTable : FormRun
    {
        public SalesQuotationTableInteraction salesQuotationTableInteraction;

        /// <summary>
        /// Builds only a handful of the host quotation form's data sources and controls; the host
        /// form has far more.
        /// </summary>
        protected override void buildDesign()
        {
            addDataSource("SalesQuotationTable", "SalesQuotationTable", null, null, nameof(SalesQuotationTableDataSource));
            addDataSource("SalesQuotationLine", "SalesQuotationLine", "SalesQuotationTable", "QuotationId=QuotationId", nameof(SalesQuotationLineDataSource));
            addControl("SalesQuotationTable_QuotationId", "String", null, "SalesQuotationTable", "QuotationId");
            addControl(nameof(buttonUpdateQuotation), "FunctionButton", null, "SalesQuotationTable");
            addControl(nameof(ButtonUpdateConfirmation), "FunctionButton", null, "SalesQuotationTable");
            addControl("LineStripDelete", "Button");
            addControl(nameof(LineStripCopy), "Button", null, "SalesQuotationLine");
            foreach (string field in new[] { "ItemId", "SalesUnit" })
            {
                addControl("SalesQuotationLine_" + field, "String", null, "SalesQuotationLine", field);
            }
            foreach (string field in new[] { "SalesQty", "SalesPrice", "LineDisc", "LinePercent", "LineAmount" })
            {
                addControl("SalesQuotationLine_" + field, "Real", null, "SalesQuotationLine", field);
            }
            base.buildDesign();
        }

        public override void init()
        {
            base.init();
            salesQuotationTableInteraction = new SalesQuotationTableInteraction();
            salesQuotationTableInteraction.attach(this);
        }

        private Dynamics.AX.Application.SalesQuotationTable quotation() => (Dynamics.AX.Application.SalesQuotationTable)dataSource("SalesQuotationTable").cursor();

        public virtual void enableHeaderUpdateActions() =>
            CoC.Run(this, "enableHeaderUpdateActions", SalesQuotationTableCoCHelper.enableHeaderUpdateActionsList, SalesQuotationTableCoCHelper.enableHeaderUpdateActionsTypeList,
                d => d(this), () => enableHeaderUpdateActionsBody());

        /// <summary>Sending and confirming are offered for a quotation that is neither confirmed, lost nor canceled.</summary>
        private void enableHeaderUpdateActionsBody()
        {
            Dynamics.AX.Application.SalesQuotationTable current = quotation();
            bool open = current.RecId != 0 && (current.QuotationStatus == SalesQuotationStatus.Created || current.QuotationStatus == SalesQuotationStatus.Sent);
            design().controlName(nameof(buttonUpdateQuotation)).enabled(open);
            design().controlName(nameof(ButtonUpdateConfirmation)).enabled(open);
        }

        /// <summary>The quotation's update buttons follow it, and again after a line is saved.</summary>
        private void updateHeaderActions()
        {
            enableHeaderUpdateActions();
            salesQuotationTableInteraction?.enableCommonActions();
        }

        public static class SalesQuotationTableCoCHelper
        {
            public static List<Action<SalesQuotationTable>> enableHeaderUpdateActionsList = new List<Action<SalesQuotationTable>>();
            public static List<Type> enableHeaderUpdateActionsTypeList = new List<Type>();

            public static void enableHeaderUpdateActionsNext(SalesQuotationTable instance) =>
                CoC.Next(instance, "enableHeaderUpdateActions", enableHeaderUpdateActionsList, enableHeaderUpdateActionsTypeList, d => d(instance), () => instance.enableHeaderUpdateActionsBody());
        }

        public class SalesQuotationTableDataSource : FormDataSource
        {
            private readonly SalesQuotationTable element;

            public SalesQuotationTableDataSource(IntPtr _handle, FormRun _element) : base(_handle)
            {
                element = (SalesQuotationTable)_element;
            }

            public override int active()
            {
                int ret = base.active();
                element.updateHeaderActions();
                return ret;
            }
        }

        /// <summary>The lines: new ones start from the quotation; the line buttons follow the current line.</summary>
        public class SalesQuotationLineDataSource : FormDataSource
        {
            private readonly SalesQuotationTable element;

            public SalesQuotationLineDataSource(IntPtr _handle, FormRun _element) : base(_handle)
            {
                element = (SalesQuotationTable)_element;
            }

            public override void initValue()
            {
                base.initValue();
                Dynamics.AX.Application.SalesQuotationLine line = (Dynamics.AX.Application.SalesQuotationLine)cursor();
                line.QuotationId = element.quotation().QuotationId;
                line.CustAccount = element.quotation().CustAccount;
            }

            public override int active()
            {
                int ret = base.active();
                element.salesQuotationTableInteraction?.enableLineActions();
                return ret;
            }

            /// <summary>After a line is saved, the quotation's update buttons and the line buttons follow it.</summary>
            public override void write()
            {
                base.write();
                element.updateHeaderActions();
                element.salesQuotationTableInteraction?.enableLineActions();
            }
        }

        /// <summary>Copy lines: the marked lines (else the current one) become new lines of the quotation, with their prices, discounts and quantities.</summary>
        public class LineStripCopy : FormButtonControl
        {
            private readonly SalesQuotationTable element;

            public LineStripCopy(IntPtr _handle, FormRun _element) : base(_handle)
            {
                element = (SalesQuotationTable)_element;
            }

            public override void clicked()
            {
                MultiSelectionHelper selection = MultiSelectionHelper.construct();
                selection.parmDatasource(element.dataSource("SalesQuotationLine"));
                PredefinedFunctions.ttsbegin();
                for (Common from = selection.getFirst(); from.RecId != 0; from = selection.getNext())
                {
                    Dynamics.AX.Application.SalesQuotationLine copy = new Dynamics.AX.Application.SalesQuotationLine();
                    copy.QuotationId = element.quotation().QuotationId;
                    copy.CustAccount = element.quotation().CustAccount;
                    copy.initFromSalesQuotationLine((Dynamics.AX.Application.SalesQuotationLine)from, true, true, true);
                    copy.insert();
                }
                PredefinedFunctions.ttscommit();
                element.dataSource("SalesQuotationLine").research(true);
            }
        }

        /// <summary>Send quotation: the quotation is marked sent.</summary>
        public class buttonUpdateQuotation : FormFunctionButtonControl
        {
            private readonly SalesQuotationTable element;

            public buttonUpdateQuotation(IntPtr _handle, FormRun _element) : base(_handle)
            {
                element = (SalesQuotationTable)_element;
            }

            public override void clicked()
            {
                if (!enabled())
                {
                    return;
                }
                // The status is set and saved directly here; in the host, sending a quotation runs
                // the quotation update, which also creates a quotation journal.
                Dynamics.AX.Application.SalesQuotationTable current = Dynamics.AX.Application.SalesQuotationTable.find(element.quotation().QuotationId, true);
                current.QuotationStatus = SalesQuotationStatus.Sent;
                current.update();
                element.dataSource("SalesQuotationTable").research(true);
            }
        }

        /// <summary>Confirmation: the quotation becomes a sales order.</summary>
        public class ButtonUpdateConfirmation : FormFunctionButtonControl
        {
            private readonly SalesQuotationTable element;

            public ButtonUpdateConfirmation(IntPtr _handle, FormRun _element) : base(_handle)
            {
                element = (SalesQuotationTable)_element;
            }

            public override void clicked()
            {
                if (!enabled())
                {
                    return;
                }
                Args args = new Args();
                args.caller(element);
                args.record(element.quotation());
                SalesQuotationEditLinesForm_Sales_Confir.main(args);
                element.dataSource("SalesQuotationTable").research(true);
            }
        }
    }
}
