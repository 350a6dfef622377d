using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace Dynamics.AX.Application.Forms
{
    [CompilerTypeAttribute(CompilerElementType.Form)]
    public partial class DLWWPEAppMobileProdTracking : FormRun
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int formRunClassId;

        public InventDimCtrl_Frm_EditDimensions inventDimFormSetupBOM;

        public InventDimCtrl_Frm_EditDimensions inventDimFormSetupRAF;

        public bool isFromBOM;

        public long prodTableRecId;

        public DLWWPEAppMobileProdTrackingHelper appMobileProdTrackingHelper;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private global::Dynamics.AX.Application.ProdTable _ProdTable;

        public FormDataSource ProdTable_ds;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _ProdTable_q;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _ProdTable_qr;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private InventDim _InventDimProdTable;

        public FormDataSource InventDimProdTable_ds;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _InventDimProdTable_q;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _InventDimProdTable_qr;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DLWWPEProdBOMTrackingTmp _DLWWPEProdBOMTrackingTmp;

        public FormDataSource DLWWPEProdBOMTrackingTmp_ds;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _DLWWPEProdBOMTrackingTmp_q;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _DLWWPEProdBOMTrackingTmp_qr;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private InventDim _InventDim;

        public FormDataSource InventDim_ds;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _InventDim_q;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _InventDim_qr;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ProdBOM _ProdBom;

        public FormDataSource ProdBom_ds;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _ProdBom_q;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _ProdBom_qr;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DLWWPEProdRouteTrackingTmp _DLWWPEProdRouteTrackingTmp;

        public FormDataSource DLWWPEProdRouteTrackingTmp_ds;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _DLWWPEProdRouteTrackingTmp_q;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _DLWWPEProdRouteTrackingTmp_qr;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DLWWPEReportAsFinishedTrackingTmp _DLWWPEReportAsFinishedTrackingTmp;

        public FormDataSource DLWWPEReportAsFinishedTrackingTmp_ds;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _DLWWPEReportAsFinishedTrackingTmp_q;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _DLWWPEReportAsFinishedTrackingTmp_qr;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private InventDim _InventDimReportAsFinished;

        public FormDataSource InventDimReportAsFinished_ds;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _InventDimReportAsFinished_q;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _InventDimReportAsFinished_qr;

        public FormStringControl prodId_Ctrl;

        public Form form;

        public DLWWPEAppMobileProdTracking element;

        private xArgs xArgs;

        private static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

        public DLWWPEAppMobileProdTracking() : 
                base()
        {
            this.__InitFields();
            Args tmpxArgs = new Args();
            tmpxArgs.name(@"DLWWPEAppMobileProdTracking");
            this.__SetupArgs(tmpxArgs);
        }

        private void __InitFields()
        {
        }

        public override int handle()
        {
            return DLWWPEAppMobileProdTracking.formRunClassId;
        }

        public override int kernelhandle()
        {
            return DLWWPEAppMobileProdTracking.formRunClassId;
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            bool publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp", "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking::__InitMember", 0U);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"form:DLWWPEAppMobileProdTracking.__InitMember", 1, @"ixsalio");
                this.ProdTable_ds = this.dataSource(@"ProdTable");
                this.InventDimProdTable_ds = this.dataSource(@"InventDimProdTable");
                this.DLWWPEProdBOMTrackingTmp_ds = this.dataSource(@"DLWWPEProdBOMTrackingTmp");
                this.InventDim_ds = this.dataSource(@"InventDim");
                this.ProdBom_ds = this.dataSource(@"ProdBom");
                this.DLWWPEProdRouteTrackingTmp_ds = this.dataSource(@"DLWWPEProdRouteTrackingTmp");
                this.DLWWPEReportAsFinishedTrackingTmp_ds = this.dataSource(@"DLWWPEReportAsFinishedTrackingTmp");
                this.InventDimReportAsFinished_ds = this.dataSource(@"InventDimReportAsFinished");
                this.prodId_Ctrl = (FormStringControl)(this.design().controlName(@"ProdTable_ProdId"));
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp", "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking::__InitMember", 0U);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"form:DLWWPEAppMobileProdTracking.__InitMember", 1, @"ixsalio");
                }
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DLWWPEAppMobileProdTracking()
        {
            try
            {
                DLWWPEAppMobileProdTracking.formRunClassId = PredefinedFunctions.ClassName2Id(@"FormRun");
                ReflectionCallHelper.InitializeXppType(@"Form.DLWWPEAppMobileProdTracking");
            }
            catch (Exception ex)
            {
                throw new ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        [DebuggerHidden]
        public override XppObjectBase inventDimSetupObject()
        {
            if (DLWWPEAppMobileProdTracking.DLWWPEAppMobileProdTrackingCoCHelper.inventDimSetupObjectList.Count > 0)
            {
                Stack<int> callStackGuard = this.__EnterCallStackGuard(@"inventDimSetupObject");
                callStackGuard.Push(0);
                try
                {
                    return DLWWPEAppMobileProdTracking.DLWWPEAppMobileProdTrackingCoCHelper.inventDimSetupObject(this);
                }
                finally
                {
                    callStackGuard.Pop();
                    if (callStackGuard.Count <= 0)
                    {
                        this.__ExitCallStackGuard(@"inventDimSetupObject");
                    }
                }
            }
            return this.inventDimSetupObjectImpl();
        }

        [DebuggerHidden]
        public override void init()
        {
            if (DLWWPEAppMobileProdTracking.DLWWPEAppMobileProdTrackingCoCHelper.initList.Count > 0)
            {
                Stack<int> callStackGuard = this.__EnterCallStackGuard(@"init");
                callStackGuard.Push(0);
                try
                {
                    DLWWPEAppMobileProdTracking.DLWWPEAppMobileProdTrackingCoCHelper.init(this);
                    return;
                }
                finally
                {
                    callStackGuard.Pop();
                    if (callStackGuard.Count <= 0)
                    {
                        this.__ExitCallStackGuard(@"init");
                    }
                }
            }
            this.initImpl();
        }

        [DebuggerHidden]
        public void clearAllRanges()
        {
            if (DLWWPEAppMobileProdTracking.DLWWPEAppMobileProdTrackingCoCHelper.clearAllRangesList.Count > 0)
            {
                Stack<int> callStackGuard = this.__EnterCallStackGuard(@"clearAllRanges");
                callStackGuard.Push(0);
                try
                {
                    DLWWPEAppMobileProdTracking.DLWWPEAppMobileProdTrackingCoCHelper.clearAllRanges(this);
                    return;
                }
                finally
                {
                    callStackGuard.Pop();
                    if (callStackGuard.Count <= 0)
                    {
                        this.__ExitCallStackGuard(@"clearAllRanges");
                    }
                }
            }
            this.clearAllRangesImpl();
        }

        [DebuggerHidden]
        public void clearAllTmpDS()
        {
            if (DLWWPEAppMobileProdTracking.DLWWPEAppMobileProdTrackingCoCHelper.clearAllTmpDSList.Count > 0)
            {
                Stack<int> callStackGuard = this.__EnterCallStackGuard(@"clearAllTmpDS");
                callStackGuard.Push(0);
                try
                {
                    DLWWPEAppMobileProdTracking.DLWWPEAppMobileProdTrackingCoCHelper.clearAllTmpDS(this);
                    return;
                }
                finally
                {
                    callStackGuard.Pop();
                    if (callStackGuard.Count <= 0)
                    {
                        this.__ExitCallStackGuard(@"clearAllTmpDS");
                    }
                }
            }
            this.clearAllTmpDSImpl();
        }

        [DebuggerHidden]
        public void refreshAllTmpDS()
        {
            if (DLWWPEAppMobileProdTracking.DLWWPEAppMobileProdTrackingCoCHelper.refreshAllTmpDSList.Count > 0)
            {
                Stack<int> callStackGuard = this.__EnterCallStackGuard(@"refreshAllTmpDS");
                callStackGuard.Push(0);
                try
                {
                    DLWWPEAppMobileProdTracking.DLWWPEAppMobileProdTrackingCoCHelper.refreshAllTmpDS(this);
                    return;
                }
                finally
                {
                    callStackGuard.Pop();
                    if (callStackGuard.Count <= 0)
                    {
                        this.__ExitCallStackGuard(@"refreshAllTmpDS");
                    }
                }
            }
            this.refreshAllTmpDSImpl();
        }

        [DebuggerHidden]
        public void closeAllTabs()
        {
            if (DLWWPEAppMobileProdTracking.DLWWPEAppMobileProdTrackingCoCHelper.closeAllTabsList.Count > 0)
            {
                Stack<int> callStackGuard = this.__EnterCallStackGuard(@"closeAllTabs");
                callStackGuard.Push(0);
                try
                {
                    DLWWPEAppMobileProdTracking.DLWWPEAppMobileProdTrackingCoCHelper.closeAllTabs(this);
                    return;
                }
                finally
                {
                    callStackGuard.Pop();
                    if (callStackGuard.Count <= 0)
                    {
                        this.__ExitCallStackGuard(@"closeAllTabs");
                    }
                }
            }
            this.closeAllTabsImpl();
        }

        [DebuggerHidden]
        public void updateDesign([In] InventDimFormDesignUpdate mode)
        {
            if (DLWWPEAppMobileProdTracking.DLWWPEAppMobileProdTrackingCoCHelper.updateDesignList.Count > 0)
            {
                Stack<int> callStackGuard = this.__EnterCallStackGuard(@"updateDesign");
                callStackGuard.Push(0);
                try
                {
                    DLWWPEAppMobileProdTracking.DLWWPEAppMobileProdTrackingCoCHelper.updateDesign(this, mode);
                    return;
                }
                finally
                {
                    callStackGuard.Pop();
                    if (callStackGuard.Count <= 0)
                    {
                        this.__ExitCallStackGuard(@"updateDesign");
                    }
                }
            }
            this.updateDesignImpl(mode);
        }

        [DebuggerHidden]
        public void process()
        {
            if (DLWWPEAppMobileProdTracking.DLWWPEAppMobileProdTrackingCoCHelper.processList.Count > 0)
            {
                Stack<int> callStackGuard = this.__EnterCallStackGuard(@"process");
                callStackGuard.Push(0);
                try
                {
                    DLWWPEAppMobileProdTracking.DLWWPEAppMobileProdTrackingCoCHelper.process(this);
                    return;
                }
                finally
                {
                    callStackGuard.Pop();
                    if (callStackGuard.Count <= 0)
                    {
                        this.__ExitCallStackGuard(@"process");
                    }
                }
            }
            this.processImpl();
        }

        [DebuggerHidden]
        public void updateCallers()
        {
            if (DLWWPEAppMobileProdTracking.DLWWPEAppMobileProdTrackingCoCHelper.updateCallersList.Count > 0)
            {
                Stack<int> callStackGuard = this.__EnterCallStackGuard(@"updateCallers");
                callStackGuard.Push(0);
                try
                {
                    DLWWPEAppMobileProdTracking.DLWWPEAppMobileProdTrackingCoCHelper.updateCallers(this);
                    return;
                }
                finally
                {
                    callStackGuard.Pop();
                    if (callStackGuard.Count <= 0)
                    {
                        this.__ExitCallStackGuard(@"updateCallers");
                    }
                }
            }
            this.updateCallersImpl();
        }

        public static XppPrePostDelegate inventDimSetupObjectPreDelegate;

        public static XppPrePostDelegate inventDimSetupObjectPostDelegate;

        public static XppPrePostDelegate initPreDelegate;

        public static XppPrePostDelegate initPostDelegate;

        public static XppPrePostDelegate clearAllRangesPreDelegate;

        public static XppPrePostDelegate clearAllRangesPostDelegate;

        public static XppPrePostDelegate clearAllTmpDSPreDelegate;

        public static XppPrePostDelegate clearAllTmpDSPostDelegate;

        public static XppPrePostDelegate refreshAllTmpDSPreDelegate;

        public static XppPrePostDelegate refreshAllTmpDSPostDelegate;

        public static XppPrePostDelegate closeAllTabsPreDelegate;

        public static XppPrePostDelegate closeAllTabsPostDelegate;

        public static XppPrePostDelegate updateDesignPreDelegate;

        public static XppPrePostDelegate updateDesignPostDelegate;

        public static XppPrePostDelegate processPreDelegate;

        public static XppPrePostDelegate processPostDelegate;

        public static XppPrePostDelegate updateCallersPreDelegate;

        public static XppPrePostDelegate updateCallersPostDelegate;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> callStackGuards;

        public XppObjectBase inventDimSetupObjectImpl()
        {
            XppPrePostDelegate inventDimSetupObject_pre_call_delegate = DLWWPEAppMobileProdTracking.inventDimSetupObjectPreDelegate;
            XppPrePostDelegate inventDimSetupObject_post_call_delegate = DLWWPEAppMobileProdTracking.inventDimSetupObjectPostDelegate;
            bool publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp", "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking::inventDimSetupObject", 23U);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"form:DLWWPEAppMobileProdTracking.inventDimSetupObject", 1, @"ixsalio");
                if (inventDimSetupObject_pre_call_delegate != null || inventDimSetupObject_post_call_delegate != null)
                {
                    XppPrePostArgs args = new XppPrePostArgs(this);
                    if (inventDimSetupObject_pre_call_delegate != null)
                    {
                        inventDimSetupObject_pre_call_delegate(args);
                    }
                    XppObjectBase origxRetVal_s;
                    if (this.isFromBOM)
                    {
                        origxRetVal_s = this.inventDimFormSetupBOM;
                    }
                    else
                    {
                        origxRetVal_s = this.inventDimFormSetupRAF;
                    }
                    if (inventDimSetupObject_post_call_delegate != null)
                    {
                        args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        args.setReturnValue(origxRetVal_s);
                        inventDimSetupObject_post_call_delegate(args);
                        return (XppObjectBase)args.getReturnValue();
                    }
                    else
                    {
                        return origxRetVal_s;
                    }
                }
                else
                {
                    if (this.isFromBOM)
                    {
                        return this.inventDimFormSetupBOM;
                    }
                    else
                    {
                        return this.inventDimFormSetupRAF;
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp", "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking::inventDimSetupObject", 23U);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"form:DLWWPEAppMobileProdTracking.inventDimSetupObject", 1, @"ixsalio");
                }
            }
        }

        public void initImpl()
        {
            XppPrePostDelegate init_pre_call_delegate = DLWWPEAppMobileProdTracking.initPreDelegate;
            XppPrePostDelegate init_post_call_delegate = DLWWPEAppMobileProdTracking.initPostDelegate;
            bool publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp", "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking::init", 56U);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"form:DLWWPEAppMobileProdTracking.init", 1, @"ixsalio");
                ReflectionCallHelper.TrackFormInitializationMethodStarted(@"`init", this);
                try
                {
                    using (ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        DLWWPEAppMobileProdTracking.__InitializeExtDesign(this);
                    }
                    if (init_pre_call_delegate != null || init_post_call_delegate != null)
                    {
                        XppPrePostArgs args = new XppPrePostArgs(this);
                        if (init_pre_call_delegate != null)
                        {
                            init_pre_call_delegate(args);
                        }
                        {
                            if ((NoYes)ProdParameters.find().getFieldValue(@"DLWWPEAppMobilePointageProd") == NoYes.No)
                            {
                                throw XppExceptions.Throw((int)Global.error(LabelHelper.GetLabel(@"DLWWPE", @"DLWWPE1038")));
                            }
                            base.init();
                            this.updateDesign(InventDimFormDesignUpdate.Init);
                            if (TrueFalseHelper.TrueFalse(this.args().caller()) == false)
                            {
                                this.ProdTable = new global::Dynamics.AX.Application.ProdTable();
                                this.ProdTable.SetNullCursor();
                                this.ProdTable_ds.query().dataSourceTable(Dynamics.AX.Application.ProdTable.__k_ProdTableId).addRange(Dynamics.AX.Application.ProdTable.__k_ProdId_ID).value(SysQuery.valueEmptyString());
                                this.ProdTable_ds.executeQuery();
                            }
                            if ((TrueFalseHelper.TrueFalse(this.args().record()) == true) && (this.args().record().TableId == Dynamics.AX.Application.ProdTable.__k_ProdTableId))
                            {
                                this.prodTableRecId = this.args().record().RecId;
                            }
                        }
                        if (init_post_call_delegate != null)
                        {
                            args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                            init_post_call_delegate(args);
                        }
                    }
                    else
                    {
                        if ((NoYes)ProdParameters.find().getFieldValue(@"DLWWPEAppMobilePointageProd") == NoYes.No)
                        {
                            throw XppExceptions.Throw((int)Global.error(LabelHelper.GetLabel(@"DLWWPE", @"DLWWPE1038")));
                        }
                        base.init();
                        this.updateDesign(InventDimFormDesignUpdate.Init);
                        if (TrueFalseHelper.TrueFalse(this.args().caller()) == false)
                        {
                            this.ProdTable = new global::Dynamics.AX.Application.ProdTable();
                            this.ProdTable.SetNullCursor();
                            this.ProdTable_ds.query().dataSourceTable(Dynamics.AX.Application.ProdTable.__k_ProdTableId).addRange(Dynamics.AX.Application.ProdTable.__k_ProdId_ID).value(SysQuery.valueEmptyString());
                            this.ProdTable_ds.executeQuery();
                        }
                        if ((TrueFalseHelper.TrueFalse(this.args().record()) == true) && (this.args().record().TableId == Dynamics.AX.Application.ProdTable.__k_ProdTableId))
                        {
                            this.prodTableRecId = this.args().record().RecId;
                        }
                    }
                }
                finally
                {
                    ReflectionCallHelper.TrackFormInitializationMethodEnded(@"`init", this);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp", "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking::init", 56U);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"form:DLWWPEAppMobileProdTracking.init", 1, @"ixsalio");
                }
            }
        }

        public void clearAllRangesImpl()
        {
            XppPrePostDelegate clearAllRanges_pre_call_delegate = DLWWPEAppMobileProdTracking.clearAllRangesPreDelegate;
            XppPrePostDelegate clearAllRanges_post_call_delegate = DLWWPEAppMobileProdTracking.clearAllRangesPostDelegate;
            bool publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp", "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking::clearAllRanges", 73U);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"form:DLWWPEAppMobileProdTracking.clearAllRanges", 1, @"ixsalio");
                if (clearAllRanges_pre_call_delegate != null || clearAllRanges_post_call_delegate != null)
                {
                    XppPrePostArgs args = new XppPrePostArgs(this);
                    if (clearAllRanges_pre_call_delegate != null)
                    {
                        clearAllRanges_pre_call_delegate(args);
                    }
                    this.prodId_Ctrl.text(@"");
                    this.prodId_Ctrl.modified();
                    this.ProdTable = new global::Dynamics.AX.Application.ProdTable();
                    this.ProdTable.SetNullCursor();
                    this.ProdTable_ds.allowEdit(true);
                    this.ProdTable_ds.research();
                    this.ProdTable_ds.queryBuildDataSource().clearRanges();
                    this.ProdTable_ds.query().dataSourceTable(Dynamics.AX.Application.ProdTable.__k_ProdTableId).addRange(Dynamics.AX.Application.ProdTable.__k_ProdId_ID).value(SysQuery.valueEmptyString());
                    this.ProdTable_ds.executeQuery();
                    this.ProdTable_ds.research();
                    this.ProdTable_ds.allowEdit(true);
                    this.prodId_Ctrl.allowEdit(true);
                    this.ProdTable_ds.create();
                    if (clearAllRanges_post_call_delegate != null)
                    {
                        args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        clearAllRanges_post_call_delegate(args);
                    }
                }
                else
                {
                    this.prodId_Ctrl.text(@"");
                    this.prodId_Ctrl.modified();
                    this.ProdTable = new global::Dynamics.AX.Application.ProdTable();
                    this.ProdTable.SetNullCursor();
                    this.ProdTable_ds.allowEdit(true);
                    this.ProdTable_ds.research();
                    this.ProdTable_ds.queryBuildDataSource().clearRanges();
                    this.ProdTable_ds.query().dataSourceTable(Dynamics.AX.Application.ProdTable.__k_ProdTableId).addRange(Dynamics.AX.Application.ProdTable.__k_ProdId_ID).value(SysQuery.valueEmptyString());
                    this.ProdTable_ds.executeQuery();
                    this.ProdTable_ds.research();
                    this.ProdTable_ds.allowEdit(true);
                    this.prodId_Ctrl.allowEdit(true);
                    this.ProdTable_ds.create();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp", "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking::clearAllRanges", 73U);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"form:DLWWPEAppMobileProdTracking.clearAllRanges", 1, @"ixsalio");
                }
            }
        }

        public void clearAllTmpDSImpl()
        {
            XppPrePostDelegate clearAllTmpDS_pre_call_delegate = DLWWPEAppMobileProdTracking.clearAllTmpDSPreDelegate;
            XppPrePostDelegate clearAllTmpDS_post_call_delegate = DLWWPEAppMobileProdTracking.clearAllTmpDSPostDelegate;
            bool publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp", "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking::clearAllTmpDS", 85U);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"form:DLWWPEAppMobileProdTracking.clearAllTmpDS", 1, @"ixsalio");
                if (clearAllTmpDS_pre_call_delegate != null || clearAllTmpDS_post_call_delegate != null)
                {
                    XppPrePostArgs args = new XppPrePostArgs(this);
                    if (clearAllTmpDS_pre_call_delegate != null)
                    {
                        clearAllTmpDS_pre_call_delegate(args);
                    }
                    this.DLWWPEProdBOMTrackingTmp_ds.queryBuildDataSource().clearRanges();
                    this.DLWWPEProdBOMTrackingTmp_ds.research();
                    this.DLWWPEProdRouteTrackingTmp_ds.queryBuildDataSource().clearRanges();
                    this.DLWWPEProdRouteTrackingTmp_ds.research();
                    this.DLWWPEReportAsFinishedTrackingTmp_ds.queryBuildDataSource().clearRanges();
                    this.DLWWPEReportAsFinishedTrackingTmp_ds.research();
                    if (clearAllTmpDS_post_call_delegate != null)
                    {
                        args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        clearAllTmpDS_post_call_delegate(args);
                    }
                }
                else
                {
                    this.DLWWPEProdBOMTrackingTmp_ds.queryBuildDataSource().clearRanges();
                    this.DLWWPEProdBOMTrackingTmp_ds.research();
                    this.DLWWPEProdRouteTrackingTmp_ds.queryBuildDataSource().clearRanges();
                    this.DLWWPEProdRouteTrackingTmp_ds.research();
                    this.DLWWPEReportAsFinishedTrackingTmp_ds.queryBuildDataSource().clearRanges();
                    this.DLWWPEReportAsFinishedTrackingTmp_ds.research();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp", "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking::clearAllTmpDS", 85U);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"form:DLWWPEAppMobileProdTracking.clearAllTmpDS", 1, @"ixsalio");
                }
            }
        }

        public void refreshAllTmpDSImpl()
        {
            XppPrePostDelegate refreshAllTmpDS_pre_call_delegate = DLWWPEAppMobileProdTracking.refreshAllTmpDSPreDelegate;
            XppPrePostDelegate refreshAllTmpDS_post_call_delegate = DLWWPEAppMobileProdTracking.refreshAllTmpDSPostDelegate;
            bool publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp", "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking::refreshAllTmpDS", 96U);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"form:DLWWPEAppMobileProdTracking.refreshAllTmpDS", 1, @"ixsalio");
                if (refreshAllTmpDS_pre_call_delegate != null || refreshAllTmpDS_post_call_delegate != null)
                {
                    XppPrePostArgs args = new XppPrePostArgs(this);
                    if (refreshAllTmpDS_pre_call_delegate != null)
                    {
                        refreshAllTmpDS_pre_call_delegate(args);
                    }
                    this.DLWWPEProdBOMTrackingTmp_ds.research();
                    this.DLWWPEProdRouteTrackingTmp_ds.research();
                    this.DLWWPEReportAsFinishedTrackingTmp_ds.research();
                    this.InventDim_ds.research();
                    this.InventDimReportAsFinished_ds.research();
                    if (refreshAllTmpDS_post_call_delegate != null)
                    {
                        args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        refreshAllTmpDS_post_call_delegate(args);
                    }
                }
                else
                {
                    this.DLWWPEProdBOMTrackingTmp_ds.research();
                    this.DLWWPEProdRouteTrackingTmp_ds.research();
                    this.DLWWPEReportAsFinishedTrackingTmp_ds.research();
                    this.InventDim_ds.research();
                    this.InventDimReportAsFinished_ds.research();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp", "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking::refreshAllTmpDS", 96U);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"form:DLWWPEAppMobileProdTracking.refreshAllTmpDS", 1, @"ixsalio");
                }
            }
        }

        public void closeAllTabsImpl()
        {
            XppPrePostDelegate closeAllTabs_pre_call_delegate = DLWWPEAppMobileProdTracking.closeAllTabsPreDelegate;
            XppPrePostDelegate closeAllTabs_post_call_delegate = DLWWPEAppMobileProdTracking.closeAllTabsPostDelegate;
            bool publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp", "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking::closeAllTabs", 110U);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"form:DLWWPEAppMobileProdTracking.closeAllTabs", 1, @"ixsalio");
                if (closeAllTabs_pre_call_delegate != null || closeAllTabs_post_call_delegate != null)
                {
                    XppPrePostArgs args = new XppPrePostArgs(this);
                    if (closeAllTabs_pre_call_delegate != null)
                    {
                        closeAllTabs_pre_call_delegate(args);
                    }
                    FormTabPageControl bomTabPage = this.design().controlName(@"BOM") as FormTabPageControl;
                    FormTabPageControl routeTabPage = this.design().controlName(@"Route") as FormTabPageControl;
                    FormTabPageControl reportAsFinishedTabPage = this.design().controlName(@"ReportAsFinished") as FormTabPageControl;
                    bomTabPage.visible(false);
                    bomTabPage.fastTabExpanded(2);
                    routeTabPage.visible(false);
                    routeTabPage.fastTabExpanded(2);
                    reportAsFinishedTabPage.visible(false);
                    reportAsFinishedTabPage.fastTabExpanded(2);
                    if (closeAllTabs_post_call_delegate != null)
                    {
                        args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        closeAllTabs_post_call_delegate(args);
                    }
                }
                else
                {
                    FormTabPageControl bomTabPage = this.design().controlName(@"BOM") as FormTabPageControl;
                    FormTabPageControl routeTabPage = this.design().controlName(@"Route") as FormTabPageControl;
                    FormTabPageControl reportAsFinishedTabPage = this.design().controlName(@"ReportAsFinished") as FormTabPageControl;
                    bomTabPage.visible(false);
                    bomTabPage.fastTabExpanded(2);
                    routeTabPage.visible(false);
                    routeTabPage.fastTabExpanded(2);
                    reportAsFinishedTabPage.visible(false);
                    reportAsFinishedTabPage.fastTabExpanded(2);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp", "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking::closeAllTabs", 110U);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"form:DLWWPEAppMobileProdTracking.closeAllTabs", 1, @"ixsalio");
                }
            }
        }

        public void updateDesignImpl([In] InventDimFormDesignUpdate mode)
        {
            XppPrePostDelegate updateDesign_pre_call_delegate = DLWWPEAppMobileProdTracking.updateDesignPreDelegate;
            XppPrePostDelegate updateDesign_post_call_delegate = DLWWPEAppMobileProdTracking.updateDesignPostDelegate;
            bool publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp", "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking::updateDesign", 122U);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"form:DLWWPEAppMobileProdTracking.updateDesign", 1, @"ixsalio");
                XppPrePostArgs args = null;
                if (updateDesign_pre_call_delegate != null || updateDesign_post_call_delegate != null)
                {
                    args = new XppPrePostArgs(this);
                    if (updateDesign_pre_call_delegate != null)
                    {
                        args.addArg(@"mode", mode);
                        updateDesign_pre_call_delegate(args);
                    }
                }
                switch (mode)
                {
                    case InventDimFormDesignUpdate.Init:
                        this.inventDimFormSetupBOM = InventDimCtrl_Frm_EditDimensions.newFromForm(this, this.InventDim_ds);
                        this.inventDimFormSetupRAF = InventDimCtrl_Frm_EditDimensions.newFromForm(this, this.InventDimReportAsFinished_ds);
                        break;
                    case InventDimFormDesignUpdate.Active:
                    case InventDimFormDesignUpdate.LinkActive:
                    case InventDimFormDesignUpdate.LinkedJoin:
                        this.inventDimFormSetupBOM.formActiveSetup(InventDimGroupSetup.newItemId(this.DLWWPEProdBOMTrackingTmp.ItemId));
                        this.inventDimFormSetupBOM.formSetControls(true);
                        this.inventDimFormSetupRAF.formActiveSetup(InventDimGroupSetup.newItemId(this.DLWWPEReportAsFinishedTrackingTmp.ItemId));
                        this.inventDimFormSetupRAF.formSetControls(true);
                        break;
                }
                if (updateDesign_post_call_delegate != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    updateDesign_post_call_delegate(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp", "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking::updateDesign", 122U);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"form:DLWWPEAppMobileProdTracking.updateDesign", 1, @"ixsalio");
                }
            }
        }

        public void processImpl()
        {
            XppPrePostDelegate process_pre_call_delegate = DLWWPEAppMobileProdTracking.processPreDelegate;
            XppPrePostDelegate process_post_call_delegate = DLWWPEAppMobileProdTracking.processPostDelegate;
            bool publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp", "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking::process", 160U);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"form:DLWWPEAppMobileProdTracking.process", 1, @"ixsalio");
                XppPrePostArgs args = null;
                if (process_pre_call_delegate != null || process_post_call_delegate != null)
                {
                    args = new XppPrePostArgs(this);
                    if (process_pre_call_delegate != null)
                    {
                        process_pre_call_delegate(args);
                    }
                }
                if (!string.IsNullOrEmpty(this.ProdTable.ProdId))
                {
                    this.appMobileProdTrackingHelper = new DLWWPEAppMobileProdTrackingHelper();
                    if (this.ProdTable.ProdStatus == ProdStatus.Released)
                    {
                        DLWWPEAppMobileProdTrackingHelper.prodStartUp(this.ProdTable.ProdId);
                    }
                    this.appMobileProdTrackingHelper.insertBOMTmpRecords(this.ProdTable.ProdId);
                    this.appMobileProdTrackingHelper.insertRouteTmpRecords(this.ProdTable.ProdId);
                    this.appMobileProdTrackingHelper.insertRAFTmpRecords(this.ProdTable.ProdId);
                    this.DLWWPEProdBOMTrackingTmp.linkPhysicalTableInstance(this.appMobileProdTrackingHelper.getProdBOMTmpTable());
                    this.DLWWPEProdRouteTrackingTmp.linkPhysicalTableInstance(this.appMobileProdTrackingHelper.getProdRouteTmpTable());
                    this.DLWWPEReportAsFinishedTrackingTmp.linkPhysicalTableInstance(this.appMobileProdTrackingHelper.getRAFTmpTable());
                    FormTabPageControl bomTabPage = this.design().controlName(@"BOM") as FormTabPageControl;
                    FormTabPageControl routeTabPage = this.design().controlName(@"Route") as FormTabPageControl;
                    FormTabPageControl reportAsFinishedTabPage = this.design().controlName(@"ReportAsFinished") as FormTabPageControl;
                    bomTabPage.visible(true);
                    bomTabPage.fastTabExpanded(1);
                    routeTabPage.visible(true);
                    routeTabPage.fastTabExpanded(1);
                    reportAsFinishedTabPage.visible(true);
                    reportAsFinishedTabPage.fastTabExpanded(1);
                    this.refreshAllTmpDS();
                }
                else
                {
                    this.closeAllTabs();
                }
                if (process_post_call_delegate != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    process_post_call_delegate(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp", "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking::process", 160U);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"form:DLWWPEAppMobileProdTracking.process", 1, @"ixsalio");
                }
            }
        }

        public void updateCallersImpl()
        {
            XppPrePostDelegate updateCallers_pre_call_delegate = DLWWPEAppMobileProdTracking.updateCallersPreDelegate;
            XppPrePostDelegate updateCallers_post_call_delegate = DLWWPEAppMobileProdTracking.updateCallersPostDelegate;
            bool publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp", "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking::updateCallers", 196U);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"form:DLWWPEAppMobileProdTracking.updateCallers", 1, @"ixsalio");
                XppPrePostArgs args = null;
                if (updateCallers_pre_call_delegate != null || updateCallers_post_call_delegate != null)
                {
                    args = new XppPrePostArgs(this);
                    if (updateCallers_pre_call_delegate != null)
                    {
                        updateCallers_pre_call_delegate(args);
                    }
                }
                Common callerRecord = this.args().record();
                if (TrueFalseHelper.TrueFalse(callerRecord))
                {
                    FormDataSource callerDataSource = FormDataUtil.getFormDataSource(callerRecord);
                    if (callerDataSource != null)
                    {
                        callerDataSource.research(true);
                    }
                }
                if (updateCallers_post_call_delegate != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    updateCallers_post_call_delegate(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp", "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking::updateCallers", 196U);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"form:DLWWPEAppMobileProdTracking.updateCallers", 1, @"ixsalio");
                }
            }
        }

        public void refreshInventDimDatasource()
        {
            bool publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp", "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking::refreshInventDimDatasource", 213U);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"form:DLWWPEAppMobileProdTracking.refreshInventDimDatasource", 1, @"ixsalio");
                this.InventDim_ds.research();
                this.InventDimReportAsFinished_ds.research();
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp", "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking::refreshInventDimDatasource", 213U);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"form:DLWWPEAppMobileProdTracking.refreshInventDimDatasource", 1, @"ixsalio");
                }
            }
        }

        public void modifyInventDimField([In] int _dimFieldId)
        {
            bool publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp", "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking::modifyInventDimField", 222U);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"form:DLWWPEAppMobileProdTracking.modifyInventDimField", 1, @"ixsalio");
                this.DLWWPEProdBOMTrackingTmp.modifyInventDim(this.InventDim, _dimFieldId);
                this.refreshInventDimDatasource();
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp", "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking::modifyInventDimField", 222U);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"form:DLWWPEAppMobileProdTracking.modifyInventDimField", 1, @"ixsalio");
                }
            }
        }

        public void modifyRafInventDimField([In] int _dimFieldId)
        {
            bool publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp", "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking::modifyRafInventDimField", 246U);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"form:DLWWPEAppMobileProdTracking.modifyRafInventDimField", 1, @"ixsalio");
                this.DLWWPEReportAsFinishedTrackingTmp.modifyInventDim(this.InventDimReportAsFinished, _dimFieldId);
                this.refreshInventDimDatasource();
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxForm_DLWWPEAppMobileProdTracking.xpp", "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking::modifyRafInventDimField", 246U);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"form:DLWWPEAppMobileProdTracking.modifyRafInventDimField", 1, @"ixsalio");
                }
            }
        }
    }
}
