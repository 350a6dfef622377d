using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
[Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute((Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class))]
[Dynamics.AX.Application.Attributes.ExtensionOf("ProdTable")]
public  sealed class DLWWPEProdTableTable_Extension : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
{
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static readonly int __k_DLWWPEProdTableTable_ExtensionId;
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
 private static System.Runtime.CompilerServices.ConditionalWeakTable<Dynamics.AX.Application.ProdTable, Dynamics.AX.Application.DLWWPEProdTableTable_Extension> __HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<Dynamics.AX.Application.ProdTable, Dynamics.AX.Application.DLWWPEProdTableTable_Extension>();
    
    [System.Diagnostics.DebuggerHidden]
    public DLWWPEProdTableTable_Extension()
    {
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
    static DLWWPEProdTableTable_Extension()
    {
        try
        {
            
            Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType(@"DLWWPEProdTableTable_Extension");
            __k_DLWWPEProdTableTable_ExtensionId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("DLWWPEProdTableTable_Extension");
        }
        catch (System.Exception _x)
        {
            throw new System.ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", _x);
        }
    }
    public override int handle()
    {
        return __k_DLWWPEProdTableTable_ExtensionId;
    }
    [System.Diagnostics.DebuggerHidden]
    public static Dynamics.AX.Application.DLWWPEProdTableTable_Extension __GetExtensionFromHost__(Dynamics.AX.Application.ProdTable _h)
    {
        return __HostToExtensionMap__.GetOrCreateValue(_h);
    }
    public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate modifiedInventDimPreHandler = null;
    public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate modifiedInventDimPostHandler = null;
    /// <summary>
/// Reapplies the item's dimension defaults when the warehouse is modified and refreshes the InventDim data source.
/// </summary>
/// <param name="_inventDim">
///    The modified buffer.
/// </param>
/// <param name="_inventDimFieldId">
///    The ID of the modified InventDim field.
/// </param>
    public static void modifiedInventDim(ProdTable _this, InventDim _inventDim, int _inventDimFieldId)
    {
        XppPrePostArgs	xppPrePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
        bool	writeExecutionTrace = false;
        try
        {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPEProdTableTable_Extension.xpp", "Dynamics.AX.Application.DLWWPEProdTableTable_Extension::modifiedInventDim", 16);
            writeExecutionTrace = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWWPEProdTableTable_Extension.modifiedInventDim", 1, "ixsalio");
            if ((null != modifiedInventDimPreHandler) || (null != modifiedInventDimPostHandler))
            {
                xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(_this);
                if (null != modifiedInventDimPreHandler)
                {
                    xppPrePostArgs.addArg("_inventDim", _inventDim);
                    xppPrePostArgs.addArg("_inventDimFieldId", _inventDimFieldId);
                    modifiedInventDimPreHandler(xppPrePostArgs);
                    Common inventDimCommon = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_inventDim"));
                    if (inventDimCommon != null && inventDimCommon.GetType() != typeof(Common))
                    {
                        _inventDim = (InventDim)inventDimCommon.GetMapTable();
                    }
                    else
                    {
                        _inventDim = new InventDim();
                        _inventDim.SetNullCursor();
                    }
                    _inventDimFieldId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(xppPrePostArgs.getArg("_inventDimFieldId"));
                }
            }
            ProdTable.ProdTableCoCHelper.modifiedInventDimNext(_this, _inventDim, _inventDimFieldId);
            if (_inventDimFieldId == InventDim.__k_InventLocationId_ID)
            {
                InventTable inventTable = InventTable.find(_this.ItemId);
                _this.initDimensionsSpecificDefaulting(inventTable, _this.inventDim(), true);
            }
            _inventDim.refreshFormDataSource(_this.InventDimId);
            if (null != modifiedInventDimPostHandler)
            {
                xppPrePostArgs.setArg("_inventDim", _inventDim);
                xppPrePostArgs.setArg("_inventDimFieldId", _inventDimFieldId);
                xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                modifiedInventDimPostHandler(xppPrePostArgs);
            }
        }
        finally
        {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPEProdTableTable_Extension.xpp", "Dynamics.AX.Application.DLWWPEProdTableTable_Extension::modifiedInventDim", 16);
            if (writeExecutionTrace) Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWWPEProdTableTable_Extension.modifiedInventDim", 1, "ixsalio");
        }
    }
}
}
