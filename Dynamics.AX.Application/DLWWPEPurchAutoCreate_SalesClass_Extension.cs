using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using System.Resources;
using Microsoft.Dynamics.AX.Xpp.Support;

using System.Xml.XPath;

using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(default(CompilerElementType)) , Attributes.ExtensionOf("PurchAutoCreate_Sales")]
public sealed class DLWWPEPurchAutoCreate_SalesClass_Extension : XppObjectBase
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static   readonly int __k_DLWWPEPurchAutoCreate_SalesClass_ExtensionId;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private static System.Runtime.CompilerServices.ConditionalWeakTable<PurchAutoCreate_Sales, DLWWPEPurchAutoCreate_SalesClass_Extension> __HostToExtensionMap__;

    [DebuggerHidden ]
    public  DLWWPEPurchAutoCreate_SalesClass_Extension()
    {
        return ;
    }


    [DebuggerHidden ]
    static public DLWWPEPurchAutoCreate_SalesClass_Extension __GetExtensionFromHost__(PurchAutoCreate_Sales _obj)
    {
        return __HostToExtensionMap__.GetOrCreateValue(_obj);
    }

    [GeneratedCode("xppc", "7.0.0.0" )]
    static DLWWPEPurchAutoCreate_SalesClass_Extension()
    {
        try
        {
            __HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<PurchAutoCreate_Sales, DLWWPEPurchAutoCreate_SalesClass_Extension>();
            ReflectionCallHelper.InitializeXppType("DLWWPEPurchAutoCreate_SalesClass_Extension");
            __k_DLWWPEPurchAutoCreate_SalesClass_ExtensionId = PredefinedFunctions.ClassName2Id("DLWWPEPurchAutoCreate_SalesClass_Extension");
        }
        catch (Exception _ex)
        {
            throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", _ex);
        }

        return ;
    }

    public override int handle()
    {
        return __k_DLWWPEPurchAutoCreate_SalesClass_ExtensionId;
    }

    [DebuggerStepThrough ]
    protected override bool __shouldCallNew(System.Type _type)
    {
        return typeof(DLWWPEPurchAutoCreate_SalesClass_Extension) == _type;
    }


    public static void createPurchaseLine(PurchAutoCreate_Sales @this, PurchLine _purchLine)
    {
        bool publisherScopeEntered = false;
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPEPurchAutoCreate_SalesClass_Extension.xpp", "Dynamics.AX.Application.DLWWPEPurchAutoCreate_SalesClass_Extension::createPurchaseLine", 31u);
            publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWWPEPurchAutoCreate_SalesClass_Extension.createPurchaseLine", 1, @"ixsalio");
            PurchAutoCreate_Sales.PurchAutoCreate_SalesCoCHelper.createPurchaseLineNext(@this, _purchLine);

            _purchLine.Reread();
            InventTable _itemTable = InventTable.find( _purchLine.ItemId);
            EcoResProductMaster concreteProductMaster = _itemTable.Product().GetConcreteTable() as EcoResProductMaster;
            EcoResProductMaster _productMaster;
            if ( !(concreteProductMaster  == null))
            {
                _productMaster = concreteProductMaster;
            }
            else
            {
                _productMaster = new EcoResProductMaster();
                _productMaster.SetNullCursor();
            }
            SalesParameters _salesParameters;

            _salesParameters = SalesParameters.find();

            if (TrueFalseHelper.TrueFalse(_purchLine.RecId) &&
                // selon le produit
                _productMaster.VariantConfigurationTechnology == ExtensibleEnumValues.EcoResVariantConfigurationTechnologyType_Values.ConstraintBased &&
                // selon le  paramètre
                (NoYes)_salesParameters.getFieldValue("DLWWPECopyConfigNoteToPO")!=NoYes.No)
            {
                // Gestion  de la copie des notes sur  l'article

                const int equalOperator = 18;
                const int andOperator = 13;
                DocuRef _docuRef = new DocuRef();
                SalesLine _intercompanySalesLine = _purchLine.salesLine();

                _docuRef.Search(_docuRef.__tablehandle());
                binNode _expression = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_docuRef ,DocuRef.__k_RefRecId_ID),new valueNode(_intercompanySalesLine.RecId),equalOperator);
                _expression = PredefinedFunctions.newBinNode(_expression,PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_docuRef ,DocuRef.__k_RefTableId_ID), new valueNode(SalesLine.__k_SalesLineId),equalOperator)  , andOperator);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(_expression,PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_docuRef ,DocuRef.__k_TypeId_ID), new valueNode(EcoResProductParameters.find().PCDocuTypeId),equalOperator)  , andOperator),_docuRef);

                while (_docuRef.NextRec())
                {
                    PredefinedFunctions.ttsbegin();
                    DocuRef.createFromDocuRef(_docuRef,  _purchLine.RecId,PurchLine.__k_PurchLineId);
                    PredefinedFunctions.ttscommit();
                }
            }
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPEPurchAutoCreate_SalesClass_Extension.xpp", "Dynamics.AX.Application.DLWWPEPurchAutoCreate_SalesClass_Extension::createPurchaseLine", 31u);
            if (publisherScopeEntered)
            {
                ManagedSessionState.LeavePublisherScope("class:DLWWPEPurchAutoCreate_SalesClass_Extension.createPurchaseLine", 1, @"ixsalio");
            }
        }

        return  ;
    }

    public class DLWWPEPurchAutoCreate_SalesClass_ExtensionCoCHelper
    {
        static DLWWPEPurchAutoCreate_SalesClass_ExtensionCoCHelper()
        {
        }
    }
}
}
