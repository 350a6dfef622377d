namespace Dynamics.AX.Application
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Diagnostics;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Dynamics.AX.Application;
    using Dynamics.AX.Application.Attributes;

    [CompilerType(default(CompilerElementType))]
    [ExtensionOf("ProdTable")]
    public sealed class DLWWPEProdTableForm_Extension : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWWPEProdTableForm_ExtensionId;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        static private ConditionalWeakTable<Dynamics.AX.Application.Forms.ProdTable, DLWWPEProdTableForm_Extension> __HostToExtensionMap__;
        public static XppPrePostDelegate  enableControlsActivePreHandler;
        public static XppPrePostDelegate  enableControlsActivePostHandler;
        public static XppPrePostDelegate  initPreHandler;
        public static XppPrePostDelegate  initPostHandler;
        
        [DebuggerHidden]
        public DLWWPEProdTableForm_Extension()
        {
        }
         
        [GeneratedCode(@"xppc",@"7.0.0.0")]
        static DLWWPEProdTableForm_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<Dynamics.AX.Application.Forms.ProdTable, DLWWPEProdTableForm_Extension>();

                ReflectionCallHelper.InitializeXppType(@"DLWWPEProdTableForm_Extension");
                __k_DLWWPEProdTableForm_ExtensionId  = PredefinedFunctions.ClassName2Id(@"DLWWPEProdTableForm_Extension");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        public override int handle()
        {
            return __k_DLWWPEProdTableForm_ExtensionId;
        }
        
        [DebuggerHidden]
        public static DLWWPEProdTableForm_Extension __GetExtensionFromHost__(Dynamics.AX.Application.Forms.ProdTable _host)
        {
            return __HostToExtensionMap__.GetOrCreateValue (_host);
        }
        
        public static void enableControlsActive(Dynamics.AX.Application.Forms.ProdTable _this)
        {
            bool noticePublisherMethodScopeEnded = false;
            XppPrePostArgs args = null;
            
            bool enabled = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPEProdTableForm_Extension.xpp", @"Dynamics.AX.Application.DLWWPEProdTableForm_Extension::enableControlsActive", 19);
                noticePublisherMethodScopeEnded = ManagedSessionState.EnterPublisherScope("class:DLWWPEProdTableForm_Extension.enableControlsActive", 1, "ixsalio");
                if (enableControlsActivePreHandler != null || enableControlsActivePostHandler != null)
                {
                    args = new XppPrePostArgs(_this);
                    if (enableControlsActivePreHandler != null)
                    {
                        enableControlsActivePreHandler(args);
                    }
                }
                if (((ProdTable)((FormObjectSet)_this.dataSource("prodTable")).cursor()).ProdStatus == ExtensibleEnumValues.ProdStatus_Values.Released
                    || ((ProdTable)((FormObjectSet)_this.dataSource("prodTable")).cursor()).ProdStatus == ExtensibleEnumValues.ProdStatus_Values.StartedUp
                    || ((ProdTable)((FormObjectSet)_this.dataSource("prodTable")).cursor()).ProdStatus == ExtensibleEnumValues.ProdStatus_Values.ReportedFinished)
                {
                    enabled = true;
                }
                ((FormFunctionButtonControl)_this.design().controlName("DLWWPEAppMobileProdTracking")).visible(CastHelper.ToBoolean((int)(Microsoft.Dynamics.Ax.Xpp.NoYes)ProdParameters.find().getFieldValue("DLWWPEAppMobilePointageProd")));
                ((FormFunctionButtonControl)_this.design().controlName("DLWWPEAppMobileProdTracking")).enabled(enabled);
                Dynamics.AX.Application.Forms.ProdTable.ProdTableCoCHelper.enableControlsActiveNext(_this);
                if (enableControlsActivePostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    enableControlsActivePostHandler(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPEProdTableForm_Extension.xpp", @"Dynamics.AX.Application.DLWWPEProdTableForm_Extension::enableControlsActive", 19);
                if (noticePublisherMethodScopeEnded)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWWPEProdTableForm_Extension.enableControlsActive", 1, "ixsalio");
                }
            }
        }
        
        public static void init(Dynamics.AX.Application.Forms.ProdTable _this)
        {
            XppPrePostArgs args = null;
            
            bool noticePublisherMethodScopeEnded = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPEProdTableForm_Extension.xpp", @"Dynamics.AX.Application.DLWWPEProdTableForm_Extension::init", 29);
                noticePublisherMethodScopeEnded = ManagedSessionState.EnterPublisherScope("class:DLWWPEProdTableForm_Extension.init", 1, "ixsalio");
                if (initPreHandler != null || initPostHandler != null)
                {
                    args = new XppPrePostArgs(_this);
                    if (initPreHandler != null)
                    {
                        initPreHandler(args);
                    }
                }
                Dynamics.AX.Application.Forms.ProdTable.ProdTableCoCHelper.initNext(_this);
                ((FormFunctionButtonControl)_this.design().controlName("DLWWPEAppMobileProdTracking")).visible(CastHelper.ToBoolean((int)(Microsoft.Dynamics.Ax.Xpp.NoYes)ProdParameters.find().getFieldValue("DLWWPEAppMobilePointageProd")));
                if (initPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    initPostHandler(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPEProdTableForm_Extension.xpp", @"Dynamics.AX.Application.DLWWPEProdTableForm_Extension::init", 29);
                if (noticePublisherMethodScopeEnded)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWWPEProdTableForm_Extension.init", 1, "ixsalio");
                }
            }
        }
    }
}
