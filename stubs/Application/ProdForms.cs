// Stand-in for the Dynamics 365 host: the production order details form (ProdTable) and list page (ProdTableListPage), the sales order form's production orders button.
namespace Dynamics.AX.Application.Forms
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Dynamics.Ax.Xpp;
    using ProdOrder = global::Dynamics.AX.Application.ProdTable;

    /// <summary>
    /// The production order form: the order and its dimensions (changing one goes to the order's modifiedInventDim);
    /// init and enableControlsActive (on each active order) run their Chain of Command.
    /// </summary>
    public partial class ProdTable : FormRun
    {
        protected override void buildDesign()
        {
            addDataSource("ProdTable", "ProdTable", null, null, nameof(ProdTableDataSource));
            FormDataSource inventDim = addDataSource("InventDim", "InventDim", "ProdTable", "inventDimId=InventDimId", null, "Active");
            foreach (string field in InventDim.DimensionFields)
            {
                inventDim.fieldClasses[field] = nameof(InventDimField);
            }
            addControl("ProdTable_ProdId", "String", null, "ProdTable", "ProdId");
            addControl("ProdTable_ItemId", "String", null, "ProdTable", "ItemId");
            addControl("ProdTable_ProdStatus", "String", null, "ProdTable", "ProdStatus");
            addControl("ProdTable_QtySched", "Real", null, "ProdTable", "QtySched");
            addControl("InventDim_InventSiteId", "String", null, "InventDim", "InventSiteId");
            addControl("InventDim_InventLocationId", "String", null, "InventDim", "InventLocationId");
            addControl("InventDim_wMSLocationId", "String", null, "InventDim", "wMSLocationId");
            base.buildDesign();
        }

        public override void init() =>
            CoC.Run(this, "init", ProdTableCoCHelper.initList, ProdTableCoCHelper.initTypeList, d => d(this), () => initBody());

        private void initBody()
        {
            base.init();
        }

        /// <summary>Enables the controls for the active order; the standard body has nothing the stand-in shows.</summary>
        public virtual void enableControlsActive() =>
            CoC.Run(this, "enableControlsActive", ProdTableCoCHelper.enableControlsActiveList, ProdTableCoCHelper.enableControlsActiveTypeList, d => d(this), () => enableControlsActiveBody());

        private void enableControlsActiveBody()
        {
        }

        public static class ProdTableCoCHelper
        {
            public static List<Action<ProdTable>> initList = new List<Action<ProdTable>>();
            public static List<Type> initTypeList = new List<Type>();
            public static List<Action<ProdTable>> enableControlsActiveList = new List<Action<ProdTable>>();
            public static List<Type> enableControlsActiveTypeList = new List<Type>();

            public static void initNext(ProdTable instance) =>
                CoC.Next(instance, "init", initList, initTypeList, d => d(instance), () => instance.initBody());

            public static void enableControlsActiveNext(ProdTable instance) =>
                CoC.Next(instance, "enableControlsActive", enableControlsActiveList, enableControlsActiveTypeList, d => d(instance), () => instance.enableControlsActiveBody());
        }

        class ProdTableDataSource : FormDataSource
        {
            private readonly ProdTable form;

            public ProdTableDataSource(IntPtr _handle, object _form) : base(_handle)
            {
                form = (ProdTable)_form;
            }

            public override int active()
            {
                int ret = base.active();
                form.enableControlsActive();
                return ret;
            }
        }

        /// <summary>A dimension field of the order: a change goes to the order's modifiedInventDim.</summary>
        class InventDimField : FormDataObject
        {
            private readonly ProdTable form;

            public InventDimField(IntPtr _handle, object _form) : base(_handle)
            {
                form = (ProdTable)_form;
            }

            public override void modified()
            {
                base.modified();
                ProdOrder prodTable = (ProdOrder)form.dataSource("ProdTable").cursor();
                prodTable.modifiedInventDim((InventDim)dataSource().cursor(), fieldId());
            }
        }
    }

    /// <summary>The sales order form's line button for the production orders of the current line.</summary>
    public partial class SalesTable
    {
        /// <summary>Opens the production orders of the line: the line's type makes the args of the form to open (the production order form).</summary>
        class ButtonLineProduction : FormButtonControl
        {
            public ButtonLineProduction(IntPtr _handle, object _form) : base(_handle) { }

            public override void clicked()
            {
                global::Dynamics.AX.Application.SalesLine salesLine = (global::Dynamics.AX.Application.SalesLine)formRun().dataSource("SalesLine").cursor();
                Args args = salesLine.type().createArgumentsForProductionOrderForm("ProdTable", salesLine, formRun());
                FormRun form = (FormRun)((ClassFactory)XppObjectBase.GetClassFactoryVar()).formRunClass(args);
                form.init();
                form.run();
            }
        }
    }

    /// <summary>The production order list page: its interaction class builds the query and sets the buttons for the active order.</summary>
    public partial class ProdTableListPage : FormRun
    {
        private ProdTableListPageInteraction interaction;


        protected override void buildDesign()
        {
            addDataSource("ProdTable", "ProdTable", null, null, nameof(ProdTableDataSource));
            addControl("ProdTable_ProdId", "String", null, "ProdTable", "ProdId");
            addControl("ProdTable_ItemId", "String", null, "ProdTable", "ItemId");
            addControl("ProdTable_ProdStatus", "String", null, "ProdTable", "ProdStatus");
            base.buildDesign();
        }

        public override void init()
        {
            base.init();
            interaction = new ProdTableListPageInteraction();
            interaction.attach(this);
            interaction.initializeQuery(dataSource("ProdTable").query());
        }

        class ProdTableDataSource : FormDataSource
        {
            private readonly ProdTableListPage form;

            public ProdTableDataSource(IntPtr _handle, object _form) : base(_handle)
            {
                form = (ProdTableListPage)_form;
            }

            public override int active()
            {
                int ret = base.active();
                form.interaction?.setButtonAccess();
                return ret;
            }
        }
    }
}
