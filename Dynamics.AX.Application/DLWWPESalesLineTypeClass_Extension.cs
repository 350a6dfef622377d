namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Dynamics.AX.Application.Proxy.Attributes;
    using Microsoft.Dynamics.Ax.Xpp.Helpers.Proxy;
    using Microsoft.Dynamics.Ax.Xpp.FastPrimitives;
    using Microsoft.Dynamics.Ax.Xpp.FastProperties;
    
    [CompilerTypeAttribute(CompilerElementType.Class)]
    [ExtensionOf("SalesLineType")]
    public sealed class DLWWPESalesLineTypeClass_Extension : XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWWPESalesLineTypeClass_ExtensionId;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        static ConditionalWeakTable<SalesLineType, DLWWPESalesLineTypeClass_Extension> __HostToExtensionMap__;

        public static XppPrePostDelegate syncPurchLinePre;
        public static XppPrePostDelegate syncPurchLinePost;
        public static XppPrePostDelegate initSourcingOriginPre;
        public static XppPrePostDelegate initSourcingOriginPost;
        public static XppPrePostDelegate initFromSalesLinePre;
        public static XppPrePostDelegate initFromSalesLinePost;
        public static XppPrePostDelegate initFromCustInvoiceTransPre;
        public static XppPrePostDelegate initFromCustInvoiceTransPost;
        public static XppPrePostDelegate initFromTmpSuppItemPre;
        public static XppPrePostDelegate initFromTmpSuppItemPost;

        [System.Diagnostics.DebuggerHidden]
        public DLWWPESalesLineTypeClass_Extension()
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DLWWPESalesLineTypeClass_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<SalesLineType, DLWWPESalesLineTypeClass_Extension>();
    
                ReflectionCallHelper.InitializeXppType(@"DLWWPESalesLineTypeClass_Extension");
                __k_DLWWPESalesLineTypeClass_ExtensionId = PredefinedFunctions.ClassName2Id(@"DLWWPESalesLineTypeClass_Extension");
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        public override int handle()
        {
            return __k_DLWWPESalesLineTypeClass_ExtensionId;
        }
        
        [System.Diagnostics.DebuggerStepThrough]
        protected override bool __shouldCallNew(System.Type type)
        {
            return type == typeof(DLWWPESalesLineTypeClass_Extension);
        }

        [System.Diagnostics.DebuggerHidden]
        public static DLWWPESalesLineTypeClass_Extension __GetExtensionFromHost__(SalesLineType _salesLineType)
        {
            return __HostToExtensionMap__.GetOrCreateValue(_salesLineType);
        }

        private static T recordFromArg<T>(object _arg) where T : Microsoft.Dynamics.Ax.Xpp.Common, new()
        {
            object common = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(_arg);
            if (common != null && common.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                Microsoft.Dynamics.Ax.Xpp.Common record = common as Microsoft.Dynamics.Ax.Xpp.Common;
                if (record != null)
                {
                    return (T)(object)record.GetMapTable();
                }
            }

            T nullRecord = new T();
            nullRecord.SetNullCursor();
            return nullRecord;
        }

        public static AxPurchLine syncPurchLine([In] SalesLineType @this, [In] SalesLine _salesLine, [In] PurchLine _purchLine, [In] bool _create)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs eventArgs = default;
            bool scopeEntered = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineTypeClass_Extension.xpp", 
                    "Dynamics.AX.Application.DLWWPESalesLineTypeClass_Extension::syncPurchLine", 15);
                scopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWWPESalesLineTypeClass_Extension.syncPurchLine", 1, "ixsalio");
                if (DLWWPESalesLineTypeClass_Extension.syncPurchLinePre != null || DLWWPESalesLineTypeClass_Extension.syncPurchLinePost != null)
                {
                    eventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(@this);
    
                    if (DLWWPESalesLineTypeClass_Extension.syncPurchLinePre != null)
                    {
                        eventArgs.addArg(@"_salesLine", _salesLine);
                        eventArgs.addArg(@"_purchLine", _purchLine);
                        eventArgs.addArg(@"_create", _create);
                        DLWWPESalesLineTypeClass_Extension.syncPurchLinePre(eventArgs);
    
                        _salesLine = recordFromArg<SalesLine>(eventArgs.getArg(@"_salesLine"));
                        _purchLine = recordFromArg<PurchLine>(eventArgs.getArg(@"_purchLine"));
                        _create = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(eventArgs.getArg(@"_create"));
                    }
                }
    
                AxPurchLine return_syncPurchLine = SalesLineType.SalesLineTypeCoCHelper.syncPurchLineNext(@this, _salesLine, _purchLine, _create, false, false);
    
                if (return_syncPurchLine == null)
                {
                    throw new System.NullReferenceException();
                }
                DLWWPEAxPurchLineClass_Extension.DLWWPEParmSalesLine(return_syncPurchLine, _salesLine);
    
                if (DLWWPESalesLineTypeClass_Extension.syncPurchLinePost != null)
                {
                    eventArgs.setArg(@"_salesLine", _salesLine);
                    eventArgs.setArg(@"_purchLine", _purchLine);
                    eventArgs.setArg(@"_create", _create);
                    eventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(return_syncPurchLine);
                    DLWWPESalesLineTypeClass_Extension.syncPurchLinePost(eventArgs);
    
                    return_syncPurchLine = (AxPurchLine)eventArgs.getReturnValue();
                }

                return return_syncPurchLine;
            }
            finally
            {
                 Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                         "xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineTypeClass_Extension.xpp", 
                         "Dynamics.AX.Application.DLWWPESalesLineTypeClass_Extension::syncPurchLine", 15);
                if (scopeEntered) 
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWWPESalesLineTypeClass_Extension.syncPurchLine", 1, "ixsalio");
                }
            }
        }

        public static Args createArgumentsForProductionOrderForm([In] SalesLineType @this, [In] string _formName, [In] SalesLine _salesLine, [In] Microsoft.Dynamics.Ax.Xpp.XppObjectBase _element)
        {
            bool scopeEntered = false;


            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineTypeClass_Extension.xpp", 
                    "Dynamics.AX.Application.DLWWPESalesLineTypeClass_Extension::createArgumentsForProductionOrderForm", 33);
                scopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWWPESalesLineTypeClass_Extension.createArgumentsForProductionOrderForm", 1, "ixsalio");
    
                var args = SalesLineType.SalesLineTypeCoCHelper.createArgumentsForProductionOrderFormNext(@this, _formName, _salesLine, _element);
                var name = args.name();
                _formName = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_formName, "FormName");
                if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(name, "ProdTable"))
                {
                    args.name("ProdTableListPage");
                }
                return args;
            }
            finally
            {
                 Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                         "xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineTypeClass_Extension.xpp", 
                         "Dynamics.AX.Application.DLWWPESalesLineTypeClass_Extension::createArgumentsForProductionOrderForm", 33);
                if (scopeEntered) 
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWWPESalesLineTypeClass_Extension.createArgumentsForProductionOrderForm", 1, "ixsalio");
                }
            }
        }

        public static void initSourcingOrigin([In] SalesLineType @this)
        {
            bool scopeEntered = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs eventArgs = default;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineTypeClass_Extension.xpp", 
                    "Dynamics.AX.Application.DLWWPESalesLineTypeClass_Extension::initSourcingOrigin", 44);
                scopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWWPESalesLineTypeClass_Extension.initSourcingOrigin", 1, "ixsalio");
                if (DLWWPESalesLineTypeClass_Extension.initSourcingOriginPre != null || DLWWPESalesLineTypeClass_Extension.initSourcingOriginPost != null)
                {
                    eventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(@this);
    
                    if (DLWWPESalesLineTypeClass_Extension.initSourcingOriginPre != null)
                    {
                        DLWWPESalesLineTypeClass_Extension.initSourcingOriginPre(eventArgs);
                    }
                }
    
                SalesLineType.SalesLineTypeCoCHelper.initSourcingOriginNext(@this);
                if (DLWWPESalesLineTypeClass_Extension.initSourcingOriginPost != null)
                {
                    eventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    DLWWPESalesLineTypeClass_Extension.initSourcingOriginPost(eventArgs);
                }
                return;
            }
            finally
            {
                 Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                         "xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineTypeClass_Extension.xpp", 
                         "Dynamics.AX.Application.DLWWPESalesLineTypeClass_Extension::initSourcingOrigin", 44);
                if (scopeEntered) 
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWWPESalesLineTypeClass_Extension.initSourcingOrigin", 1, "ixsalio");
                }
            }
        }

        public static void initFromSalesLine([In] SalesLineType @this, [In] SalesLine _salesLine, [In] bool copyPrecisely, [In] bool copyPriceDisc, [In] bool copyQty, [In] decimal qty, [In] decimal _cwQty)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs eventArgs = default;
            bool scopeEntered = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineTypeClass_Extension.xpp", 
                    "Dynamics.AX.Application.DLWWPESalesLineTypeClass_Extension::initFromSalesLine", 83);
                scopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWWPESalesLineTypeClass_Extension.initFromSalesLine", 1, "ixsalio");
                if (DLWWPESalesLineTypeClass_Extension.initFromSalesLinePre != null || DLWWPESalesLineTypeClass_Extension.initFromSalesLinePost != null)
                {
                    eventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(@this);
    
                    if (DLWWPESalesLineTypeClass_Extension.initFromSalesLinePre != null)
                    {
                        eventArgs.addArg(@"_salesLine", _salesLine);
                        eventArgs.addArg(@"copyPrecisely", copyPrecisely);
                        eventArgs.addArg(@"copyPriceDisc", copyPriceDisc);
                        eventArgs.addArg(@"copyQty", copyQty);
                        eventArgs.addArg(@"qty", qty);
                        eventArgs.addArg(@"_cwQty", _cwQty);
                        DLWWPESalesLineTypeClass_Extension.initFromSalesLinePre(eventArgs);
    
                        _salesLine = recordFromArg<SalesLine>(eventArgs.getArg(@"_salesLine"));
                        copyPrecisely = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(eventArgs.getArg(@"copyPrecisely"));
                        copyPriceDisc = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(eventArgs.getArg(@"copyPriceDisc"));
                        copyQty = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(eventArgs.getArg(@"copyQty"));
                        qty = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToReal(eventArgs.getArg(@"qty"));
                        _cwQty = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToReal(eventArgs.getArg(@"_cwQty"));
                    }
                }
    
                SalesLineType.SalesLineTypeCoCHelper.initFromSalesLineNext(@this, _salesLine, copyPrecisely, copyPriceDisc, copyQty, qty, _cwQty, false);
                if (DLWWPESalesLineTypeClass_Extension.initFromSalesLinePost != null)
                {
                    eventArgs.setArg(@"_salesLine", _salesLine);
                    eventArgs.setArg(@"copyPrecisely", copyPrecisely);
                    eventArgs.setArg(@"copyPriceDisc", copyPriceDisc);
                    eventArgs.setArg(@"copyQty", copyQty);
                    eventArgs.setArg(@"qty", qty);
                    eventArgs.setArg(@"_cwQty", _cwQty);
                    eventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    DLWWPESalesLineTypeClass_Extension.initFromSalesLinePost(eventArgs);
                }
                return;
            }
            finally
            {
                 Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                         "xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineTypeClass_Extension.xpp", 
                         "Dynamics.AX.Application.DLWWPESalesLineTypeClass_Extension::initFromSalesLine", 83);
                if (scopeEntered) 
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWWPESalesLineTypeClass_Extension.initFromSalesLine", 1, "ixsalio");
                }
            }
        }

        public static void initFromCustInvoiceTrans([In] SalesLineType @this, [In] CustInvoiceTrans custInvoiceTrans, [In] bool copyPrecisely, [In] bool copyPriceDisc, [In] bool copyQty, [In] decimal qty, [In] decimal _pdsCWQty)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs eventArgs = default;
            bool scopeEntered = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineTypeClass_Extension.xpp", 
                    "Dynamics.AX.Application.DLWWPESalesLineTypeClass_Extension::initFromCustInvoiceTrans", 117);
                scopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWWPESalesLineTypeClass_Extension.initFromCustInvoiceTrans", 1, "ixsalio");
                if (DLWWPESalesLineTypeClass_Extension.initFromCustInvoiceTransPre != null || DLWWPESalesLineTypeClass_Extension.initFromCustInvoiceTransPost != null)
                {
                    eventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(@this);
    
                    if (DLWWPESalesLineTypeClass_Extension.initFromCustInvoiceTransPre != null)
                    {
                        eventArgs.addArg(@"custInvoiceTrans", custInvoiceTrans);
                        eventArgs.addArg(@"copyPrecisely", copyPrecisely);
                        eventArgs.addArg(@"copyPriceDisc", copyPriceDisc);
                        eventArgs.addArg(@"copyQty", copyQty);
                        eventArgs.addArg(@"qty", qty);
                        eventArgs.addArg(@"_pdsCWQty", _pdsCWQty);
                        DLWWPESalesLineTypeClass_Extension.initFromCustInvoiceTransPre(eventArgs);
    
                        custInvoiceTrans = recordFromArg<CustInvoiceTrans>(eventArgs.getArg(@"custInvoiceTrans"));
                        copyPrecisely = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(eventArgs.getArg(@"copyPrecisely"));
                        copyPriceDisc = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(eventArgs.getArg(@"copyPriceDisc"));
                        copyQty = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(eventArgs.getArg(@"copyQty"));
                        qty = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToReal(eventArgs.getArg(@"qty"));
                        _pdsCWQty = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToReal(eventArgs.getArg(@"_pdsCWQty"));
                    }
                }
    
                SalesLineType.SalesLineTypeCoCHelper.initFromCustInvoiceTransNext(@this, custInvoiceTrans, copyPrecisely, copyPriceDisc, copyQty, qty, _pdsCWQty, false);
                if (DLWWPESalesLineTypeClass_Extension.initFromCustInvoiceTransPost != null)
                {
                    eventArgs.setArg(@"custInvoiceTrans", custInvoiceTrans);
                    eventArgs.setArg(@"copyPrecisely", copyPrecisely);
                    eventArgs.setArg(@"copyPriceDisc", copyPriceDisc);
                    eventArgs.setArg(@"copyQty", copyQty);
                    eventArgs.setArg(@"qty", qty);
                    eventArgs.setArg(@"_pdsCWQty", _pdsCWQty);
                    eventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    DLWWPESalesLineTypeClass_Extension.initFromCustInvoiceTransPost(eventArgs);
                }
                return;
            }
            finally
            {
                 Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                         "xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineTypeClass_Extension.xpp", 
                         "Dynamics.AX.Application.DLWWPESalesLineTypeClass_Extension::initFromCustInvoiceTrans", 117);
                if (scopeEntered) 
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWWPESalesLineTypeClass_Extension.initFromCustInvoiceTrans", 1, "ixsalio");
                }
            }
        }

        public static void initFromTmpSuppItem([In] SalesLineType @this, [In] TmpSuppItem _tmpSuppItem)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs eventArgs = default;
            bool scopeEntered = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineTypeClass_Extension.xpp", 
                    "Dynamics.AX.Application.DLWWPESalesLineTypeClass_Extension::initFromTmpSuppItem", 123);
                scopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWWPESalesLineTypeClass_Extension.initFromTmpSuppItem", 1, "ixsalio");
                if (DLWWPESalesLineTypeClass_Extension.initFromTmpSuppItemPre != null || DLWWPESalesLineTypeClass_Extension.initFromTmpSuppItemPost != null)
                {
                    eventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(@this);
    
                    if (DLWWPESalesLineTypeClass_Extension.initFromTmpSuppItemPre != null)
                    {
                        eventArgs.addArg(@"_tmpSuppItem", _tmpSuppItem);
                        DLWWPESalesLineTypeClass_Extension.initFromTmpSuppItemPre(eventArgs);
    
                        _tmpSuppItem = recordFromArg<TmpSuppItem>(eventArgs.getArg(@"_tmpSuppItem"));
                    }
                }
    
                SalesLineType.SalesLineTypeCoCHelper.initFromTmpSuppItemNext(@this, _tmpSuppItem);
                if (DLWWPESalesLineTypeClass_Extension.initFromTmpSuppItemPost != null)
                {
                    eventArgs.setArg(@"_tmpSuppItem", _tmpSuppItem);
                    eventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    DLWWPESalesLineTypeClass_Extension.initFromTmpSuppItemPost(eventArgs);
                }
                return;
            }
            finally
            {
                 Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                         "xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineTypeClass_Extension.xpp", 
                         "Dynamics.AX.Application.DLWWPESalesLineTypeClass_Extension::initFromTmpSuppItem", 123);
                if (scopeEntered) 
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWWPESalesLineTypeClass_Extension.initFromTmpSuppItem", 1, "ixsalio");
                }
            }
        }

        /// <summary>
        /// CoC helper class
        /// </summary>
        public class DLWWPESalesLineTypeClass_ExtensionCoCHelper
        {
            static DLWWPESalesLineTypeClass_ExtensionCoCHelper()
            {
            }

        }
    }
}
