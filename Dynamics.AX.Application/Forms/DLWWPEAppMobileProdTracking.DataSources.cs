/*
 * Runs the data sources of a mobile production tracking form: the production order source, a BOM
 * tracking temporary source, a report-as-finished tracking temporary source and an EndJob data
 * field object. The selected order's ProdId moves through the form's prodId_Ctrl text control.
 * ProdTable's active writes it there, ProdTable's executeQuery reads it back to filter and rerun
 * the ProdBom data source, and new BOM tracking rows are stamped with it on create. Each data
 * source method that has an Impl twin first asks the chain-of-command manager whether an extension
 * is registered for that method, data source and form; if one is, the call goes through that
 * chain, otherwise the Impl runs. Each Impl and __InitializeExtDesign wrap their work in paired
 * trace enter/exit events and a publisher scope that is left only if it was entered.
 */
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.Dynamics.Ax.Xpp;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dynamics.AX.Application.Forms
{
    public partial class DLWWPEAppMobileProdTracking : FormRun
    {
        /// <summary>
        /// Data source for ProdTable. Its active and executeQuery keep the prodId_Ctrl text and the
        /// ProdBom query matched to the selected production order.
        /// </summary>
        class ProdTableDataSource : FormDataSource
        {
            /// <summary>
            /// Backing field hidden from debugger views. Only the two-argument constructor sets it,
            /// so it stays null after the other constructors.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            DLWWPEAppMobileProdTracking _form;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            DLWWPEAppMobileProdTracking _element;
            /// <summary>
            /// Refers to the same form instance as element. The code uses form to reach controls
            /// and data sources, and element to call form methods such as process and updateDesign.
            /// </summary>
            private DLWWPEAppMobileProdTracking form
            {
                get => _form;
                set => _form = value;
            }
            private DLWWPEAppMobileProdTracking element
            {
                get => _element;
                set => _element = value;
            }

            /// <summary>
            /// Casts the supplied form run to this form type, which throws InvalidCastException for
            /// any other type. It then points both form and element at that one instance.
            /// </summary>
            public ProdTableDataSource(IntPtr _formHandle, object _formRun)
                : base(_formHandle)
            {
                this.form = (DLWWPEAppMobileProdTracking)_formRun;
                this.element = this.form;
            }

            /// <summary>
            /// Sets neither form nor element, so both stay null for an instance built this way.
            /// </summary>
            public ProdTableDataSource()
                : base()
            { }

            public ProdTableDataSource(IntPtr _formHandle)
                : base(_formHandle)
            { }

            /// <summary>
            /// Dispatch point for init. A registered extension for init on ProdTable in this form
            /// takes over the whole call and returns early; otherwise initImpl runs.
            /// </summary>
            [DebuggerHidden]
            public override void init()
            {
                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("init", "ProdTable",
                        "DLWWPEAppMobileProdTracking"))
                {
                    // The chain-of-command state is initialised for this data source and method
                    // before the next call is made, so the chain starts from this instance.
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "init", "ProdTable",
                        "DLWWPEAppMobileProdTracking");
                    // The data source itself is the only argument passed down the chain.
                    object[] args = { this };
                    FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("init", args);
                    return;
                }

                initImpl();
            }

            /// <summary>
            /// Only calls base.init, wrapped in tracing and a publisher scope.
            /// </summary>
            public void initImpl()
            {
                // Starts false so that the finally block leaves the scope only if
                // EnterPublisherScope reported success. This keeps enter and leave balanced even
                // if an exception occurs before or during entry.
                var publisherScopeEntered = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                        "xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp",
                        "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking+ProdTable::init", 325);
                    publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DLWWPEAppMobileProdTracking.init", 1, "ixsalio");
                    base.init();
                }
                finally
                {
                    // Runs in finally, so the exit event is written even when base.init throws,
                    // matching the enter event written above.
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                        "xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp",
                        "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking+ProdTable::init", 325);
                    if (publisherScopeEntered)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DLWWPEAppMobileProdTracking.init", 1, "ixsalio");
                    }
                }
            }

            /// <summary>
            /// Dispatch point for active. On the extension path the chain's object result is
            /// converted to int before it is returned.
            /// </summary>
            [DebuggerHidden]
            public override int active()
            {
                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("active", "ProdTable",
                        "DLWWPEAppMobileProdTracking"))
                {
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "active", "ProdTable",
                        "DLWWPEAppMobileProdTracking");
                    object[] args = { this };
                    return CastHelper.ObjectToInt(FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("active",
                        args));
                }

                return activeImpl();
            }

            /// <summary>
            /// Calls the form's process method before base.active, then mirrors the active order's
            /// ProdId into prodId_Ctrl. The control text set here is what executeQueryImpl and the
            /// BOM tracking create read.
            /// </summary>
            public int activeImpl()
            {
                var publisherScopeEntered = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                        "xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp",
                        "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking+ProdTable::active", 348);
                    publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DLWWPEAppMobileProdTracking.active", 1, "ixsalio");
                    int ret = 0;
                    // Runs before base.active, so anything process does happens before the record
                    // is activated.
                    this.element.process();
                    ret = base.active();
                    // Only a non-empty ProdId overwrites the control. For example, if order A is
                    // active the control holds A; if a record with an empty ProdId then becomes
                    // active, the control still holds A.
                    if (!string.IsNullOrEmpty(this.form.ProdTable.ProdId))
                    {
                        this.form.prodId_Ctrl.text(this.form.ProdTable.ProdId);
                    }

                    return ret;
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                        "xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp",
                        "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking+ProdTable::active", 348);
                    if (publisherScopeEntered)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DLWWPEAppMobileProdTracking.active", 1, "ixsalio");
                    }
                }
            }

            /// <summary>
            /// Dispatch point for executeQuery. An extension path skips executeQueryImpl, and with
            /// it the ProdBom filtering below.
            /// </summary>
            [DebuggerHidden]
            public override void executeQuery()
            {
                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("executeQuery", "ProdTable",
                        "DLWWPEAppMobileProdTracking"))
                {
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "executeQuery", "ProdTable",
                        "DLWWPEAppMobileProdTracking");
                    object[] args = { this };
                    FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("executeQuery", args);
                    return;
                }

                executeQueryImpl();
            }

            /// <summary>
            /// Runs the ProdTable query first, then filters ProdBom by the ProdId currently in
            /// prodId_Ctrl and reruns the ProdBom query.
            /// </summary>
            public void executeQueryImpl()
            {
                var publisherScopeEntered = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                        "xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp",
                        "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking+ProdTable::executeQuery", 368);
                    publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DLWWPEAppMobileProdTracking.executeQuery", 1, "ixsalio");
                    base.executeQuery();
                    // The control text is cut to the length allowed for ProdId, so text longer
                    // than that length is shortened before it is used as a range value.
                    string prodId = EdtHelper.GetEdtStringTruncated(this.form.prodId_Ctrl.text(), "ProdId");
                    if (!string.IsNullOrEmpty(prodId))
                    {
                        // findOrCreateRange reuses an existing ProdId range on the ProdBOM table,
                        // so repeated queries replace the value instead of stacking extra ranges.
                        SysQuery.findOrCreateRange(this.form.ProdBom_ds.query().dataSourceTable(ProdBOM.__k_ProdBOMId), ProdBOM.__k_ProdId_ID)
                            .value(prodId);
                    }
                    else
                    {
                        // With no ProdId the range is set to the empty-string value instead of
                        // being left unset. ProdBom then matches only lines whose ProdId is empty,
                        // not every line.
                        SysQuery.findOrCreateRange(this.form.ProdBom_ds.query().dataSourceTable(ProdBOM.__k_ProdBOMId), ProdBOM.__k_ProdId_ID)
                            .value(SysQuery.valueEmptyString());
                    }

                    // The ProdBom query is rerun here so its records reflect the range set just
                    // above.
                    this.form.ProdBom_ds.executeQuery();
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                        "xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp",
                        "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking+ProdTable::executeQuery", 368);
                    if (publisherScopeEntered)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DLWWPEAppMobileProdTracking.executeQuery", 1, "ixsalio");
                    }
                }
            }
        }

        /// <summary>
        /// Data source for the DLWWPEProdBOMTrackingTmp table. It refreshes the inventory dimension
        /// design on activation, works out remaining quantity from the referenced ProdBOM line, and
        /// stamps new rows with the ProdId taken from prodId_Ctrl.
        /// </summary>
        class ProdBOMTrackingTmpDataSource : FormDataSource
        {
            /// <summary>
            /// Hidden backing field. It is null unless the two-argument constructor set it.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            DLWWPEAppMobileProdTracking _form;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            DLWWPEAppMobileProdTracking _element;
            private DLWWPEAppMobileProdTracking form
            {
                get => _form;
                set => _form = value;
            }
            private DLWWPEAppMobileProdTracking element
            {
                get => _element;
                set => _element = value;
            }

            /// <summary>
            /// Same pattern as the ProdTable source: the form run is cast to this form and shared
            /// by form and element.
            /// </summary>
            public ProdBOMTrackingTmpDataSource(IntPtr _formHandle, object _formRun)
                : base(_formHandle)
            {
                this.form = (DLWWPEAppMobileProdTracking)_formRun;
                this.element = this.form;
            }

            public ProdBOMTrackingTmpDataSource()
                : base()
            { }

            public ProdBOMTrackingTmpDataSource(IntPtr _formHandle)
                : base(_formHandle)
            { }

            /// <summary>
            /// Dispatch point for active on DLWWPEProdBOMTrackingTmp. The extension path returns
            /// the chain's result converted to int.
            /// </summary>
            [DebuggerHidden]
            public override int active()
            {
                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("active", "DLWWPEProdBOMTrackingTmp",
                        "DLWWPEAppMobileProdTracking"))
                {
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "active",
                        "DLWWPEProdBOMTrackingTmp", "DLWWPEAppMobileProdTracking");
                    object[] args = { this };
                    return CastHelper.ObjectToInt(FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("active",
                        args));
                }

                return activeImpl();
            }

            /// <summary>
            /// base.active runs first, and its result is what is returned. The form's design is
            /// updated with the Active mode afterwards, so the update sees the newly active record.
            /// </summary>
            public int activeImpl()
            {
                var publisherScopeEntered = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                        "xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp",
                        "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking+DLWWPEProdBOMTrackingTmp::active",
                        388);
                    publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DLWWPEAppMobileProdTracking.active", 1,
                        "ixsalio");
                    int ret = 0;
                    ret = base.active();
                    this.element.updateDesign(InventDimFormDesignUpdate.Active);
                    return ret;
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                        "xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp",
                        "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking+DLWWPEProdBOMTrackingTmp::active",
                        388);
                    if (publisherScopeEntered)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DLWWPEAppMobileProdTracking.active", 1,
                            "ixsalio");
                    }
                }
            }

            /// <summary>
            /// Dispatch point for the RemainingQty display method. The tracking record is passed in
            /// as an argument and is not taken from the data source's current buffer.
            /// </summary>
            [DebuggerHidden]
            public decimal RemainingQty([In] DLWWPEProdBOMTrackingTmp _DLWWPEProdBOMTrackingTmp)
            {
                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("RemainingQty",
                        "DLWWPEProdBOMTrackingTmp", "DLWWPEAppMobileProdTracking"))
                {
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "RemainingQty",
                        "DLWWPEProdBOMTrackingTmp", "DLWWPEAppMobileProdTracking");
                    // Both the data source and the record go down the chain, in that order.
                    object[] args = { this, _DLWWPEProdBOMTrackingTmp };
                    return CastHelper.ObjectToReal(FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod(
                        "RemainingQty", args));
                }

                return RemainingQtyImpl(_DLWWPEProdBOMTrackingTmp);
            }

            /// <summary>
            /// Returns the remaining physical quantity of the ProdBOM line that the tracking record
            /// refers to, or 0 when there is no reference.
            /// </summary>
            public decimal RemainingQtyImpl([In] DLWWPEProdBOMTrackingTmp _DLWWPEProdBOMTrackingTmp)
            {
                var publisherScopeEntered = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                        "xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp",
                        "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking+DLWWPEProdBOMTrackingTmp::RemainingQty",
                        402);
                    publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DLWWPEAppMobileProdTracking.RemainingQty",
                        1, "ixsalio");
                    decimal ret = 0;
                    // RefRecId counts as true when it is non-zero. For example, RefRecId 0 skips
                    // the lookup and returns 0, while a non-zero RefRecId looks that ProdBOM
                    // record up by RecId.
                    if (TrueFalseHelper.TrueFalse(_DLWWPEProdBOMTrackingTmp.RefRecId))
                    {
                        // Each call does a fresh lookup of the ProdBOM line, so the value follows
                        // the current ProdBOM data.
                        var prodBOM = ProdBOM.find(_DLWWPEProdBOMTrackingTmp.RefRecId);
                        ret = prodBOM.RemainInventPhysical;
                    }

                    return ret;
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                        "xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp",
                        "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking+DLWWPEProdBOMTrackingTmp::RemainingQty",
                        402);
                    if (publisherScopeEntered)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DLWWPEAppMobileProdTracking.RemainingQty", 1,
                            "ixsalio");
                    }
                }
            }

            /// <summary>
            /// Dispatch point for create. _usedefault is applied to _append before either path
            /// runs.
            /// </summary>
            [DebuggerHidden]
            public override void create([In] bool _append, [In] [DefaultParameterValue(true)] bool _usedefault)
            {
                // With the default _usedefault of true, any _append passed in becomes false. For
                // example, create(true) behaves like create(false) unless _usedefault is
                // explicitly false.
                if (_usedefault)
                {
                    _append = false;
                }

                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("create", "DLWWPEProdBOMTrackingTmp",
                        "DLWWPEAppMobileProdTracking"))
                {
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "create",
                        "DLWWPEProdBOMTrackingTmp", "DLWWPEAppMobileProdTracking");
                    // The chain receives the adjusted _append but not _usedefault.
                    object[] args = { this, _append };
                    FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("create", args);
                    return;
                }

                createImpl(_append, _usedefault);
            }

            /// <summary>
            /// Creates the new row through base.create, then sets its ProdId from prodId_Ctrl.
            /// </summary>
            public void createImpl([In] bool _append,
                [In] [DefaultParameterValue(true)] bool _usedefault)
            {
                var publisherScopeEntered = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                        "xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp",
                        "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking+DLWWPEProdBOMTrackingTmp::create",
                        413);
                    publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DLWWPEAppMobileProdTracking.create", 1,
                        "ixsalio");
                    // base.create must come first so that the form's DLWWPEProdBOMTrackingTmp
                    // buffer is the new row when ProdId is assigned on the next line.
                    base.create(_append);
                    // Uses the same truncation as ProdTable's executeQuery. An empty control gives
                    // the new row an empty ProdId.
                    this.form.DLWWPEProdBOMTrackingTmp.ProdId =
                        EdtHelper.GetEdtStringTruncated(this.form.prodId_Ctrl.text(), "ProdId");
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                        "xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp",
                        "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking+DLWWPEProdBOMTrackingTmp::create",
                        413);
                    if (publisherScopeEntered)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DLWWPEAppMobileProdTracking.create", 1,
                            "ixsalio");
                    }
                }
            }

            /// <summary>
            /// Dispatch point for initValue on DLWWPEProdBOMTrackingTmp. The extension path
            /// replaces initValueImpl entirely.
            /// </summary>
            [DebuggerHidden]
            public override void initValue()
            {
                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("initValue",
                        "DLWWPEProdBOMTrackingTmp", "DLWWPEAppMobileProdTracking"))
                {
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "initValue",
                        "DLWWPEProdBOMTrackingTmp", "DLWWPEAppMobileProdTracking");
                    object[] args = { this };
                    FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("initValue", args);
                    return;
                }

                initValueImpl();
            }

            /// <summary>
            /// Only calls base.initValue, inside tracing and a publisher scope.
            /// </summary>
            public void initValueImpl()
            {
                var publisherScopeEntered = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                        "xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp",
                        "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking+DLWWPEProdBOMTrackingTmp::initValue",
                        421);
                    publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DLWWPEAppMobileProdTracking.initValue", 1,
                        "ixsalio");
                    base.initValue();
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                        "xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp",
                        "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking+DLWWPEProdBOMTrackingTmp::initValue",
                        421);
                    if (publisherScopeEntered)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DLWWPEAppMobileProdTracking.initValue", 1,
                            "ixsalio");
                    }
                }
            }
        }

        /// <summary>
        /// Data source for the DLWWPEReportAsFinishedTrackingTmp table. Its only override refreshes
        /// the inventory dimension design when a record becomes active.
        /// </summary>
        class ReportAsFinishedTrackingTmpDataSource : FormDataSource
        {
            /// <summary>
            /// Hidden backing field, set only by the two-argument constructor.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            DLWWPEAppMobileProdTracking _form;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            DLWWPEAppMobileProdTracking _element;
            private DLWWPEAppMobileProdTracking form
            {
                get => _form;
                set => _form = value;
            }
            private DLWWPEAppMobileProdTracking element
            {
                get => _element;
                set => _element = value;
            }

            /// <summary>
            /// Casts the form run to this form and shares it through form and element.
            /// </summary>
            public ReportAsFinishedTrackingTmpDataSource(IntPtr _formHandle, object _formRun)
                : base(_formHandle)
            {
                this.form = (DLWWPEAppMobileProdTracking)_formRun;
                this.element = this.form;
            }

            public ReportAsFinishedTrackingTmpDataSource()
                : base()
            { }

            public ReportAsFinishedTrackingTmpDataSource(IntPtr _formHandle)
                : base(_formHandle)
            { }

            /// <summary>
            /// Dispatch point for active on DLWWPEReportAsFinishedTrackingTmp. The extension path
            /// returns the chain's result converted to int.
            /// </summary>
            [DebuggerHidden]
            public override int active()
            {
                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("active",
                        "DLWWPEReportAsFinishedTrackingTmp", "DLWWPEAppMobileProdTracking"))
                {
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "active",
                        "DLWWPEReportAsFinishedTrackingTmp", "DLWWPEAppMobileProdTracking");
                    object[] args = { this };
                    return CastHelper.ObjectToInt(FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("active",
                        args));
                }

                return activeImpl();
            }

            /// <summary>
            /// Calls base.active first and then updates the design with the Active mode, like the
            /// BOM tracking source.
            /// </summary>
            public int activeImpl()
            {
                var publisherScopeEntered = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                        "xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp",
                        "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking+DLWWPEReportAsFinishedTrackingTmp::active",
                        438);
                    publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DLWWPEAppMobileProdTracking.active", 1,
                        "ixsalio");
                    // The int from base.active is turned into a boolean and back. Any non-zero
                    // result returns 1 and zero returns 0, so for example a base result of 5 comes
                    // back as 1.
                    var ret = CastHelper.ToBoolean(base.active());
                    this.element.updateDesign(InventDimFormDesignUpdate.Active);
                    return ret ? 1 : 0;
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                        "xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp",
                        "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking+DLWWPEReportAsFinishedTrackingTmp::active",
                        438);
                    if (publisherScopeEntered)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DLWWPEAppMobileProdTracking.active", 1,
                            "ixsalio");
                    }
                }
            }
        }

        partial class EndJob : FormDataObject
        {
            /// <summary>
            /// Hidden backing field for the EndJob field object, null unless the two-argument
            /// constructor ran.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            DLWWPEAppMobileProdTracking _form;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            DLWWPEAppMobileProdTracking _element;
            private DLWWPEAppMobileProdTracking form
            {
                get => _form;
                set => _form = value;
            }
            private DLWWPEAppMobileProdTracking element
            {
                get => _element;
                set => _element = value;
            }

            /// <summary>
            /// Casts the form run to this form and stores it in both form and element. The field
            /// implementation is bound by name in __InitializeExtDesign.
            /// </summary>
            public EndJob(IntPtr _formHandle, object _formRun)
                : base(_formHandle)
            {
                this.form = (DLWWPEAppMobileProdTracking)_formRun;
                this.element = this.form;
            }

            public EndJob()
                : base()
            { }

            public EndJob(IntPtr _formHandle)
                : base(_formHandle)
            { }
        }

        /// <summary>
        /// Takes the form from the form run, gets its design and looks up each named data source.
        /// It registers the EndJob field implementation on the report-as-finished source and
        /// returns the same form object.
        /// </summary>
        internal static Form __InitializeExtDesign([In] FormRun formRun)
        {
            var publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp",
                    "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking::__InitializeExtDesign", 273);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DLWWPEAppMobileProdTracking.__InitializeExtDesign", 1, "ixsalio");
                // Further lookups all go through this form object, which is also the return value.
                Form buildForm = formRun.form();
                FormBuildDesign design = null;
                FormBuildDataSource prodTableDataSource = null;
                FormBuildDataSource inventDimProdTableDataSource = null;
                FormBuildDataSource prodBOMTrackingDataSource = null;
                FormBuildDataSource inventDimDataSource = null;
                FormBuildDataSource prodBomDataSource = null;
                FormBuildDataSource prodRouteTrackingDataSource = null;
                FormBuildDataSource reportAsFinishedTrackingDataSource = null;
                FormBuildDataSource inventDimReportAsFinishedDataSource = null;
                design = buildForm.design();
                // Each data source is looked up by its name in the form, so these strings must
                // match the form's data source names.
                prodTableDataSource = buildForm.dataSource("ProdTable");
                inventDimProdTableDataSource = buildForm.dataSource("InventDimProdTable");
                prodBOMTrackingDataSource = buildForm.dataSource("DLWWPEProdBOMTrackingTmp");
                inventDimDataSource = buildForm.dataSource("InventDim");
                prodBomDataSource = buildForm.dataSource("ProdBom");
                prodRouteTrackingDataSource = buildForm.dataSource("DLWWPEProdRouteTrackingTmp");
                reportAsFinishedTrackingDataSource = buildForm.dataSource("DLWWPEReportAsFinishedTrackingTmp");
                // Binds the EndJob field of DLWWPEReportAsFinishedTrackingTmp to its
                // implementation by a type-path string, so the field name and the path must stay
                // in step with the EndJob class.
                reportAsFinishedTrackingDataSource.RegisterXppDataFieldILImplementation("EndJob",
                    "Forms.DLWWPEAppMobileProdTracking+FormDataField.DLWWPEReportAsFinishedTrackingTmp.EndJob");
                inventDimReportAsFinishedDataSource = buildForm.dataSource("InventDimReportAsFinished");
                return buildForm;
            }
            finally
            {
                // The exit event is written in finally, so it is written even if a lookup or the
                // registration throws.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp",
                    "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking::__InitializeExtDesign", 273);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:DLWWPEAppMobileProdTracking.__InitializeExtDesign", 1, "ixsalio");
                }
            }
        }
    }
}
