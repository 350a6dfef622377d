using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using Microsoft.Dynamics.Ax.Xpp;
using Xpp =  Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.AX.XppExecutionTraces;

   
namespace Dynamics.AX.Application
{
    [ExtensionOf(@"ProdTableListPageInteraction")]
    public sealed class DLWWPEProdTableListPageInteractionClass_Extension : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public new static readonly int __k_DLWWPEProdTableListPageInteractionClass_ExtensionId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<Dynamics.AX.Application.ProdTableListPageInteraction, DLWWPEProdTableListPageInteractionClass_Extension> __HostToExtensionMap__;
        [DebuggerHidden]
        public DLWWPEProdTableListPageInteractionClass_Extension()
        {


        }

        [GeneratedCode("xppc", @"7.0.0.0")]
        static DLWWPEProdTableListPageInteractionClass_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new global::System.Runtime.CompilerServices.ConditionalWeakTable<Dynamics.AX.Application.ProdTableListPageInteraction, DLWWPEProdTableListPageInteractionClass_Extension>();
                ReflectionCallHelper.InitializeXppType(@"DLWWPEProdTableListPageInteractionClass_Extension"); 
                __k_DLWWPEProdTableListPageInteractionClass_ExtensionId = PredefinedFunctions.ClassName2Id(@"DLWWPEProdTableListPageInteractionClass_Extension"); 
            }
            catch(Exception e)
            {
                throw new global::System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        public override int handle()
        {
            return __k_DLWWPEProdTableListPageInteractionClass_ExtensionId;
        }


        public class DLWWPEProdTableListPageInteractionClass_ExtensionCoCHelper
        {

            
            static DLWWPEProdTableListPageInteractionClass_ExtensionCoCHelper()
            {       
            }
        }


        /// <summary>
        /// Extracts an instance of the current type from an instance of the extended/host type.
        /// </summary>
        /// <param name="_extensionHostInstance">
        /// An instance of the extended/host type.
        /// </param>
        [DebuggerHidden]
        public static DLWWPEProdTableListPageInteractionClass_Extension __GetExtensionFromHost__(ProdTableListPageInteraction _extensionHostInstance)
        {
            return __HostToExtensionMap__.GetOrCreateValue(_extensionHostInstance);
        }


        public static void initializeQuery([In]ProdTableListPageInteraction _this, [In]Query _query)
        {
            bool __XppAoTracer_managedSessionStateChange = false;
            XppPrePostArgs xppEventArgs = null;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPEProdTableListPageInteractionClass_Extension.xpp", @"Dynamics.AX.Application.DLWWPEProdTableListPageInteractionClass_Extension::initializeQuery", 32);
                
                __XppAoTracer_managedSessionStateChange = ManagedSessionState.EnterPublisherScope(@"class:DLWWPEProdTableListPageInteractionClass_Extension.initializeQuery", 1, @"ixsalio");
                if (initializeQueryPreHandler != null || initializeQueryPostHandler != null)
                {
                    xppEventArgs = new XppPrePostArgs(_this);            
                    if (initializeQueryPreHandler != null)
                    {
                        xppEventArgs.addArg(@"_query", _query);
                        initializeQueryPreHandler.Invoke(xppEventArgs);
                        _query = (Query)xppEventArgs.getArg(@"_query");
                    }
                }
            
                
                if (TrueFalseHelper.TrueFalse(_this.listPage().listPageArgs())
                    && TrueFalseHelper.TrueFalse(((PageArgs)_this.listPage().listPageArgs()).externalRecord())
                    && EqualHelper.Equal(((PageArgs)_this.listPage().listPageArgs()).menuItemName(), @"ProdTableListPage")
                    && ((PageArgs)_this.listPage().listPageArgs()).externalRecord().TableId == SalesTable.__k_SalesTableId)
                {
                    SalesTable salesTable;
                    Microsoft.Dynamics.Ax.Xpp.Common externalRecord = ((PageArgs)_this.listPage().listPageArgs()).externalRecord();
                    if (externalRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        salesTable = (SalesTable)externalRecord.GetMapTable();
                    }
                    else
                    {
                        salesTable = new SalesTable();
                        salesTable.SetNullCursor();
                    }

                    QueryBuildDataSource prodTableDataSource = _query.dataSourceTable(ProdTable.__k_ProdTableId);
                    QueryBuildRange rangeSalesId = null;
                    prodTableDataSource.clearDynalinks();
                    prodTableDataSource.clearLinks();
                    prodTableDataSource.clearRanges();
                    if (TrueFalseHelper.TrueFalse(prodTableDataSource.findRange(PredefinedFunctions.Fieldname2id((PredefinedFunctions.Tablename2id(@"ProdTable")), @"DLWWPESalesId"))))
                    {
                        rangeSalesId = prodTableDataSource.findRange(PredefinedFunctions.Fieldname2id((PredefinedFunctions.Tablename2id(@"ProdTable")), @"DLWWPESalesId"));
                    }
                    else
                    {
                        rangeSalesId = prodTableDataSource.addRange(PredefinedFunctions.Fieldname2id((PredefinedFunctions.Tablename2id(@"ProdTable")), @"DLWWPESalesId"));
                    }
                    rangeSalesId.value(salesTable.SalesId);
                }

                ProdTableListPageInteraction.ProdTableListPageInteractionCoCHelper.initializeQueryNext(_this, _query);
                if (initializeQueryPostHandler != null)
                {
                    xppEventArgs.setArg(@"_query", _query);
                    xppEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    initializeQueryPostHandler.Invoke(xppEventArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPEProdTableListPageInteractionClass_Extension.xpp", @"Dynamics.AX.Application.DLWWPEProdTableListPageInteractionClass_Extension::initializeQuery", 32);
            
                if (__XppAoTracer_managedSessionStateChange)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DLWWPEProdTableListPageInteractionClass_Extension.initializeQuery", 1, @"ixsalio");
                }
                
            }   
        }

        public static XppPrePostDelegate initializeQueryPreHandler;

        public static XppPrePostDelegate initializeQueryPostHandler;

        public static void setButtonAccess([In]ProdTableListPageInteraction _this)
        {
            XppPrePostArgs xppEventArgs = null;
            bool __XppAoTracer_managedSessionStateChange = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPEProdTableListPageInteractionClass_Extension.xpp", @"Dynamics.AX.Application.DLWWPEProdTableListPageInteractionClass_Extension::setButtonAccess", 49);

                __XppAoTracer_managedSessionStateChange = ManagedSessionState.EnterPublisherScope(@"class:DLWWPEProdTableListPageInteractionClass_Extension.setButtonAccess", 1, @"ixsalio");
                if(setButtonAccessPreHandler != null || setButtonAccessPostHandler != null)
                {
                    xppEventArgs = new XppPrePostArgs(_this);            

                    if(setButtonAccessPreHandler != null)
                        setButtonAccessPreHandler.Invoke(xppEventArgs);

                }

                ListPage listPage = _this.listPage();
                Microsoft.Dynamics.Ax.Xpp.Common activeRecord = listPage.activeRecord(@"prodTable");
                ProdTable prodTable = null;
                if(activeRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                {
                    prodTable = activeRecord.GetMapTable() as ProdTable;
                }
                if(prodTable == null)
                {
                    prodTable = new ProdTable();
                    prodTable.SetNullCursor();
                }
                bool enabled = false;
                if(prodTable.ProdStatus == Dynamics.AX.Application.ExtensibleEnumValues.ProdStatus_Values.Released
                || prodTable.ProdStatus == Dynamics.AX.Application.ExtensibleEnumValues.ProdStatus_Values.StartedUp
                || prodTable.ProdStatus == Dynamics.AX.Application.ExtensibleEnumValues.ProdStatus_Values.ReportedFinished)
                {
                    enabled = true;
                }
                listPage.actionPaneControlVisible(@"DLWWPEAppMobileProdTracking", CastHelper.ToBoolean((int)(Microsoft.Dynamics.Ax.Xpp.NoYes)ProdParameters.find().getFieldValue(@"DLWWPEAppMobilePointageProd")));
                listPage.actionPaneControlEnabled(@"DLWWPEAppMobileProdTracking", enabled);

                ProdTableListPageInteraction.ProdTableListPageInteractionCoCHelper.setButtonAccessNext(_this);

                if(setButtonAccessPostHandler != null)
                {
                    xppEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    setButtonAccessPostHandler.Invoke(xppEventArgs);

                }

            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPEProdTableListPageInteractionClass_Extension.xpp", @"Dynamics.AX.Application.DLWWPEProdTableListPageInteractionClass_Extension::setButtonAccess", 49);

                if(__XppAoTracer_managedSessionStateChange)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DLWWPEProdTableListPageInteractionClass_Extension.setButtonAccess", 1, @"ixsalio");
                }
            }
        }
        public static XppPrePostDelegate setButtonAccessPreHandler;

        public static XppPrePostDelegate setButtonAccessPostHandler;
    }
}
