using System.Runtime.CompilerServices;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application.Attributes;
using SysDictTable = Microsoft.Dynamics.Ax.Xpp.AxShared.SysDictTable;
using Microsoft.Dynamics.Ax.Xpp.Forms;
using Microsoft.Dynamics.Ax.Xpp.Data;
using Microsoft.Dynamics.Ax.Xpp.Io;
using Microsoft.Dynamics.Ax.Xpp.Connectivity;
using Microsoft.Dynamics.Ax.Xpp.Report;
using Microsoft.Dynamics.Ax.Xpp.Server;
using static Microsoft.Dynamics.Ax.Xpp.AxShared.AxSharedGlobalStaticMethods;



namespace Dynamics.AX.Application
{
	/// <summary>
	/// The <c>DLWWPESalesQuotationLineTable_Extension</c> class.
	/// </summary>
	[ExtensionOf("SalesQuotationLine")]
	public sealed class DLWWPESalesQuotationLineTable_Extension : XppObjectBase
	{
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_DLWWPESalesQuotationLineTable_ExtensionId;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<SalesQuotationLine, DLWWPESalesQuotationLineTable_Extension> __HostToExtensionMap__
		= new ConditionalWeakTable<SalesQuotationLine, DLWWPESalesQuotationLineTable_Extension>();

		public static XppPrePostDelegate preInsertHandler;
		public static XppPrePostDelegate postInsertHandler;
		public static XppPrePostDelegate preCalcNetUnitPriceHandler;
		public static XppPrePostDelegate postCalcNetUnitPriceHandler;
		public static XppPrePostDelegate preModifiedFieldHandler;
		public static XppPrePostDelegate postModifiedFieldHandler;
		public static XppPrePostDelegate preInitFromInventTableHandler;
		public static XppPrePostDelegate postInitFromInventTableHandler;
		public static XppPrePostDelegate preCalcMarginControlHandler;
		public static XppPrePostDelegate postCalcMarginControlHandler;
		public static XppPrePostDelegate preCalcNetUnitPriceWithUnitConvertHandler;
		public static XppPrePostDelegate postCalcNetUnitPriceWithUnitConvertHandler;
		public static XppPrePostDelegate preInitMarginCostPriceHandler;
		public static XppPrePostDelegate postInitMarginCostPriceHandler;
		public static XppPrePostDelegate preUpdateMarginCostPriceHandler;
		public static XppPrePostDelegate postUpdateMarginCostPriceHandler;
		public static XppPrePostDelegate preMarginControlHandler;
		public static XppPrePostDelegate postMarginControlHandler;
		public static XppPrePostDelegate preResetMarginControlHandler;
		public static XppPrePostDelegate postResetMarginControlHandler;
		public static XppPrePostDelegate preInitFromSalesQuotationLineHandler;
		public static XppPrePostDelegate postInitFromSalesQuotationLineHandler;
		public static XppPrePostDelegate preFindRelatedPriceJournalNotAccountRelatedHandler;
		public static XppPrePostDelegate postFindRelatedPriceJournalNotAccountRelatedHandler;
		public static XppPrePostDelegate preFindRelatedPriceJournalHandler;
		public static XppPrePostDelegate postFindRelatedPriceJournalHandler;

		private const int QueryOperatorAnd = 13;
		private const int QueryOperatorOr = 14;
		private const int QueryOperatorLessOrEqual = 17;
		private const int QueryOperatorEqual = 18;
		private const int QueryOperatorNotEqual = 19;
		private const int QueryOperatorGreaterOrEqual = 21;

		[System.Diagnostics.DebuggerHidden]
		public DLWWPESalesQuotationLineTable_Extension()
		{
		}

		[System.Diagnostics.DebuggerHidden]
		public static DLWWPESalesQuotationLineTable_Extension __GetExtensionFromHost__(SalesQuotationLine host)
		{
			return __HostToExtensionMap__.GetOrCreateValue(host);
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
		static DLWWPESalesQuotationLineTable_Extension() 
	{
			try
			{
				ReflectionCallHelper.InitializeXppType("DLWWPESalesQuotationLineTable_Extension");
				__k_DLWWPESalesQuotationLineTable_ExtensionId = PredefinedFunctions.ClassName2Id("DLWWPESalesQuotationLineTable_Extension");
			}
			catch (System.Exception ex)
			{
				throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
			}
		}

		public override int handle() {
			return DLWWPESalesQuotationLineTable_Extension.__k_DLWWPESalesQuotationLineTable_ExtensionId;
		}

		public static void insert(SalesQuotationLine _this, bool _dropInvent, bool _findMarkup, Common _childBuffer, bool _skipsalesQuotationTableUpdate)
		{
			bool _publisherScopeEntered = false;
			XppPrePostArgs __xppPrePostArgs = default(XppPrePostArgs);
			try
			
			{Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesQuotationLineTable_Extension.xpp", "Dynamics.AX.Application.DLWWPESalesQuotationLineTable_Extension::insert", 31U);
			_publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWWPESalesQuotationLineTable_Extension.insert", 1, "contoso");
			if (DLWWPESalesQuotationLineTable_Extension.preInsertHandler != null || DLWWPESalesQuotationLineTable_Extension.postInsertHandler != null)
			{
				__xppPrePostArgs = new XppPrePostArgs(_this);
				if (DLWWPESalesQuotationLineTable_Extension.preInsertHandler != null)
				{
					__xppPrePostArgs.addArg("_dropInvent", _dropInvent);
					__xppPrePostArgs.addArg("_findMarkup", _findMarkup);
					__xppPrePostArgs.addArg("_childBuffer", _childBuffer);
					__xppPrePostArgs.addArg("_skipsalesQuotationTableUpdate", _skipsalesQuotationTableUpdate);
					DLWWPESalesQuotationLineTable_Extension.preInsertHandler(__xppPrePostArgs);
					_dropInvent = CastHelper.ToBoolean(__xppPrePostArgs.getArg("_dropInvent"));
					_findMarkup = CastHelper.ToBoolean(__xppPrePostArgs.getArg("_findMarkup"));
					object obj_childBuffer = CastHelper.ObjectToCommon(__xppPrePostArgs.getArg("_childBuffer"));
					if (obj_childBuffer != null)
						_childBuffer = (Common)obj_childBuffer;
					else
					{
						_childBuffer = new Common();
						_childBuffer.SetNullCursor();
					}
					_skipsalesQuotationTableUpdate = CastHelper.ToBoolean(__xppPrePostArgs.getArg("_skipsalesQuotationTableUpdate"));
				}
			}
			if (!TrueFalseHelper.TrueFalse(((decimal)((Common)(_this)).getFieldValue("DLWWPEMarginCostPrice"))))
				DLWWPEinitMarginCostPrice(_this);
			SalesQuotationLine.SalesQuotationLineCoCHelper.insertNext(_this, _dropInvent, _findMarkup, _childBuffer, _skipsalesQuotationTableUpdate, default(bool), default(bool), default(bool), default(bool));
			SalesQuotationLine salesQuotationLine = _this;
			((Common)(salesQuotationLine)).selectForUpdate(true);
			if ((TrueFalseHelper.TrueFalse(((decimal)((Common)(_this)).getFieldValue("DLWWPEMarginCostPrice")))) && (DLWWPEFindRelatedPriceJournalNotAccountRelated(_this, _this.ItemId)) && (!DLWWPEFindRelatedPriceJournal(_this, _this.ItemId, _this.CustAccount)))
			{
				PredefinedFunctions.ttsbegin();
				DLWWPEmarginControl(_this);
				salesQuotationLine.update();
				PredefinedFunctions.ttscommit();
			}
			((Common)(salesQuotationLine)).Reread();
			if (DLWWPESalesQuotationLineTable_Extension.postInsertHandler != null)
			{
				__xppPrePostArgs.setArg("_dropInvent", _dropInvent);
				__xppPrePostArgs.setArg("_findMarkup", _findMarkup);
				__xppPrePostArgs.setArg("_childBuffer", _childBuffer);
				__xppPrePostArgs.setArg("_skipsalesQuotationTableUpdate", _skipsalesQuotationTableUpdate);
				__xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
				DLWWPESalesQuotationLineTable_Extension.postInsertHandler(__xppPrePostArgs);
			}

			} finally {
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesQuotationLineTable_Extension.xpp", "Dynamics.AX.Application.DLWWPESalesQuotationLineTable_Extension::insert", 31U);
			if (_publisherScopeEntered) ManagedSessionState.LeavePublisherScope("class:DLWWPESalesQuotationLineTable_Extension.insert", 1, "contoso");
			}
		}

		public static decimal DLWWPEcalcNetUnitPrice(SalesQuotationLine _this)
		{
			XppPrePostArgs __xppPrePostArgs = default(XppPrePostArgs);
			bool _publisherScopeEntered = false;
			decimal returnValue;
			try
			
			{Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesQuotationLineTable_Extension.xpp", "Dynamics.AX.Application.DLWWPESalesQuotationLineTable_Extension::DLWWPEcalcNetUnitPrice", 41U);
			_publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWWPESalesQuotationLineTable_Extension.DLWWPEcalcNetUnitPrice", 1, "contoso");
			if (DLWWPESalesQuotationLineTable_Extension.preCalcNetUnitPriceHandler != null || DLWWPESalesQuotationLineTable_Extension.postCalcNetUnitPriceHandler != null)
			{
				__xppPrePostArgs = new XppPrePostArgs(_this);
				if (DLWWPESalesQuotationLineTable_Extension.preCalcNetUnitPriceHandler != null)
				DLWWPESalesQuotationLineTable_Extension.preCalcNetUnitPriceHandler(__xppPrePostArgs);
			}
			decimal unitPrice = 0M;
			if (!(EqualHelper.Equal(_this.SalesQty, 0)))
				unitPrice = _this.LineAmount / _this.SalesQty;
			returnValue = unitPrice;
			if (DLWWPESalesQuotationLineTable_Extension.postCalcNetUnitPriceHandler != null)
			{
				__xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
				__xppPrePostArgs.setReturnValue(returnValue);
				DLWWPESalesQuotationLineTable_Extension.postCalcNetUnitPriceHandler(__xppPrePostArgs);
				returnValue = CastHelper.ObjectToReal(__xppPrePostArgs.getReturnValue());
			}
			} finally {
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesQuotationLineTable_Extension.xpp", "Dynamics.AX.Application.DLWWPESalesQuotationLineTable_Extension::DLWWPEcalcNetUnitPrice", 41U);
			if (_publisherScopeEntered) ManagedSessionState.LeavePublisherScope("class:DLWWPESalesQuotationLineTable_Extension.DLWWPEcalcNetUnitPrice", 1, "contoso");
			}
			return returnValue;
		}

		public static void modifiedField(SalesQuotationLine _this, int _fieldId, bool _userInput)
		{
			XppPrePostArgs __xppPrePostArgs = default(XppPrePostArgs);
			bool _publisherScopeEntered = false;
			try
			
			{Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesQuotationLineTable_Extension.xpp", "Dynamics.AX.Application.DLWWPESalesQuotationLineTable_Extension::modifiedField", 70U);
			_publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWWPESalesQuotationLineTable_Extension.modifiedField", 1, "contoso");
			if (DLWWPESalesQuotationLineTable_Extension.preModifiedFieldHandler != null || DLWWPESalesQuotationLineTable_Extension.postModifiedFieldHandler != null)
			{
				__xppPrePostArgs = new XppPrePostArgs(_this);
				if (DLWWPESalesQuotationLineTable_Extension.preModifiedFieldHandler != null)
				{
					__xppPrePostArgs.addArg("_fieldId", _fieldId);
					__xppPrePostArgs.addArg("_userInput", _userInput);
					DLWWPESalesQuotationLineTable_Extension.preModifiedFieldHandler(__xppPrePostArgs);
					_fieldId = CastHelper.ObjectToInt(__xppPrePostArgs.getArg("_fieldId"));
					_userInput = CastHelper.ToBoolean(__xppPrePostArgs.getArg("_userInput"));
				}
			}
			SalesQuotationLine.SalesQuotationLineCoCHelper.modifiedFieldNext(_this, _fieldId, _userInput, default(bool));
			if (EqualHelper.Equal(_fieldId, SalesQuotationLine.__k_SalesPrice_ID))
			{
				DLWWPEmarginControl(_this);
			}
			else if (EqualHelper.Equal(_fieldId, SalesQuotationLine.__k_LineDisc_ID))
			{
				DLWWPEmarginControl(_this);
			}
			else if (EqualHelper.Equal(_fieldId, SalesQuotationLine.__k_LinePercent_ID))
			{
				DLWWPEmarginControl(_this);
			}
			else if (EqualHelper.Equal(_fieldId, PredefinedFunctions.Fieldname2id(PredefinedFunctions.Tablename2id("SalesQuotationLine"),"DLWWPEMarginAlert")))
			{
				if ((NoYes)((Common)(_this)).getFieldValue("DLWWPEMarginAlert") == NoYes.No)
					DLWWPEresetMarginControl(_this);
				else if ((NoYes)((Common)(_this)).getFieldValue("DLWWPEMarginAlert") != NoYes.No)
					((Common)(_this)).setFieldValue("DLWWPEMarginAlert",NoYes.No);
			}
			if (DLWWPESalesQuotationLineTable_Extension.postModifiedFieldHandler != null)
			{
				__xppPrePostArgs.setArg("_fieldId", _fieldId);
				__xppPrePostArgs.setArg("_userInput", _userInput);
				__xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
				DLWWPESalesQuotationLineTable_Extension.postModifiedFieldHandler(__xppPrePostArgs);
			}

			} finally {
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesQuotationLineTable_Extension.xpp", "Dynamics.AX.Application.DLWWPESalesQuotationLineTable_Extension::modifiedField", 70U);
			if (_publisherScopeEntered) ManagedSessionState.LeavePublisherScope("class:DLWWPESalesQuotationLineTable_Extension.modifiedField", 1, "contoso");
			}
		}

		public static void initFromInventTable(SalesQuotationLine _this, InventTable _inventTable)
		{
			XppPrePostArgs __xppPrePostArgs = default(XppPrePostArgs);
			bool _publisherScopeEntered = false;
			try
			
			{Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesQuotationLineTable_Extension.xpp", "Dynamics.AX.Application.DLWWPESalesQuotationLineTable_Extension::initFromInventTable", 76U);
			_publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWWPESalesQuotationLineTable_Extension.initFromInventTable", 1, "contoso");
			if (DLWWPESalesQuotationLineTable_Extension.preInitFromInventTableHandler != null || DLWWPESalesQuotationLineTable_Extension.postInitFromInventTableHandler != null)
			{
				__xppPrePostArgs = new XppPrePostArgs(_this);
				if (DLWWPESalesQuotationLineTable_Extension.preInitFromInventTableHandler != null)
				{
					__xppPrePostArgs.addArg("_inventTable", _inventTable);
					DLWWPESalesQuotationLineTable_Extension.preInitFromInventTableHandler(__xppPrePostArgs);
					object obj_inventTable = CastHelper.ObjectToCommon(__xppPrePostArgs.getArg("_inventTable"));
					Common inventTableCommon = (obj_inventTable != null && obj_inventTable.GetType() != typeof(Common)) ? obj_inventTable as Common : null;
					if (inventTableCommon != null)
						_inventTable = (InventTable)inventTableCommon.GetMapTable();
					else
					{
						_inventTable = new InventTable();
						((Common)_inventTable).SetNullCursor();
					}
				}
			}
			SalesQuotationLine.SalesQuotationLineCoCHelper.initFromInventTableNext(_this, _inventTable);
			DLWWPEinitMarginCostPrice(_this);
			if (DLWWPESalesQuotationLineTable_Extension.postInitFromInventTableHandler != null)
			{
				__xppPrePostArgs.setArg("_inventTable", _inventTable);
				__xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
				DLWWPESalesQuotationLineTable_Extension.postInitFromInventTableHandler(__xppPrePostArgs);
			}

			} finally {
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesQuotationLineTable_Extension.xpp", "Dynamics.AX.Application.DLWWPESalesQuotationLineTable_Extension::initFromInventTable", 76U);
			if (_publisherScopeEntered) ManagedSessionState.LeavePublisherScope("class:DLWWPESalesQuotationLineTable_Extension.initFromInventTable", 1, "contoso");
			}
		}

		public static decimal DLWWPEcalcMarginControl(SalesQuotationLine _this)
		{
			XppPrePostArgs __xppPrePostArgs = default(XppPrePostArgs);
			int pcnt = 100;
			bool _publisherScopeEntered = false;
			decimal returnValue;
			try
			
			{Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesQuotationLineTable_Extension.xpp", "Dynamics.AX.Application.DLWWPESalesQuotationLineTable_Extension::DLWWPEcalcMarginControl", 85U);
			_publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWWPESalesQuotationLineTable_Extension.DLWWPEcalcMarginControl", 1, "contoso");
			if (DLWWPESalesQuotationLineTable_Extension.preCalcMarginControlHandler != null || DLWWPESalesQuotationLineTable_Extension.postCalcMarginControlHandler != null)
			{
				__xppPrePostArgs = new XppPrePostArgs(_this);
				if (DLWWPESalesQuotationLineTable_Extension.preCalcMarginControlHandler != null)
				DLWWPESalesQuotationLineTable_Extension.preCalcMarginControlHandler(__xppPrePostArgs);
			}
			InventTable inventtable = InventTable.find(_this.ItemId);
			decimal lowermargin = DLWWPEcalcNetUnitPriceWithUnitConvert( _this )-(decimal)((Common)(_this)).getFieldValue("DLWWPEMarginCostPrice") * (1+(decimal)((Common)(inventtable)).getFieldValue("DLWWPEPctTolerance")/pcnt);
			returnValue = lowermargin;
			if (DLWWPESalesQuotationLineTable_Extension.postCalcMarginControlHandler != null)
			{
				__xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
				__xppPrePostArgs.setReturnValue(returnValue);
				DLWWPESalesQuotationLineTable_Extension.postCalcMarginControlHandler(__xppPrePostArgs);
				returnValue = CastHelper.ObjectToReal(__xppPrePostArgs.getReturnValue());
			}
			} finally {
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesQuotationLineTable_Extension.xpp", "Dynamics.AX.Application.DLWWPESalesQuotationLineTable_Extension::DLWWPEcalcMarginControl", 85U);
			if (_publisherScopeEntered) ManagedSessionState.LeavePublisherScope("class:DLWWPESalesQuotationLineTable_Extension.DLWWPEcalcMarginControl", 1, "contoso");
			}
			return returnValue;
		}

		public static decimal DLWWPEcalcNetUnitPriceWithUnitConvert(SalesQuotationLine _this)
		{
			XppPrePostArgs __xppPrePostArgs = default(XppPrePostArgs);
			bool _publisherScopeEntered = false;
			decimal returnValue;
			try
			
			{Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesQuotationLineTable_Extension.xpp", "Dynamics.AX.Application.DLWWPESalesQuotationLineTable_Extension::DLWWPEcalcNetUnitPriceWithUnitConvert", 114U);
			_publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWWPESalesQuotationLineTable_Extension.DLWWPEcalcNetUnitPriceWithUnitConvert", 1, "contoso");
			if (DLWWPESalesQuotationLineTable_Extension.preCalcNetUnitPriceWithUnitConvertHandler != null || DLWWPESalesQuotationLineTable_Extension.postCalcNetUnitPriceWithUnitConvertHandler != null)
			{
				__xppPrePostArgs = new XppPrePostArgs(_this);
				if (DLWWPESalesQuotationLineTable_Extension.preCalcNetUnitPriceWithUnitConvertHandler != null)
				DLWWPESalesQuotationLineTable_Extension.preCalcNetUnitPriceWithUnitConvertHandler(__xppPrePostArgs);
			}
			decimal unitPrice = 0M;
			if (!(EqualHelper.Equal(_this.SalesQty, 0)))
			{
				string salesUnit = EdtHelper.GetEdtStringTruncated(InventTableModule.find(_this.ItemId,ExtensibleEnumValues.ModuleInventPurchSales_Values.Sales,false).UnitId, "SalesUnit");
				if (!(EqualHelper.Equal(_this.SalesUnit, salesUnit)))
				{
					decimal unitConvertedQuantity = EcoResProductUnitConverter.convertGivenUnitSymbolsForReleasedProduct(_this.ItemId,_this.InventDimId,_this.SalesQty,_this.SalesUnit,salesUnit,NoYes.Yes);
					unitPrice = _this.LineAmount / unitConvertedQuantity;
				}
				else
				unitPrice = _this.LineAmount / _this.SalesQty;
			}
			returnValue = unitPrice;
			if (DLWWPESalesQuotationLineTable_Extension.postCalcNetUnitPriceWithUnitConvertHandler != null)
			{
				__xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
				__xppPrePostArgs.setReturnValue(returnValue);
				DLWWPESalesQuotationLineTable_Extension.postCalcNetUnitPriceWithUnitConvertHandler(__xppPrePostArgs);
				returnValue = CastHelper.ObjectToReal(__xppPrePostArgs.getReturnValue());
			}
			} finally {
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesQuotationLineTable_Extension.xpp", "Dynamics.AX.Application.DLWWPESalesQuotationLineTable_Extension::DLWWPEcalcNetUnitPriceWithUnitConvert", 114U);
			if (_publisherScopeEntered) ManagedSessionState.LeavePublisherScope("class:DLWWPESalesQuotationLineTable_Extension.DLWWPEcalcNetUnitPriceWithUnitConvert", 1, "contoso");
			}
			return returnValue;
		}

		public static void DLWWPEinitMarginCostPrice(SalesQuotationLine _this)
		{
			bool _publisherScopeEntered = false;
			XppPrePostArgs __xppPrePostArgs = default(XppPrePostArgs);
			try
			
			{Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesQuotationLineTable_Extension.xpp", "Dynamics.AX.Application.DLWWPESalesQuotationLineTable_Extension::DLWWPEinitMarginCostPrice", 127U);
			_publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWWPESalesQuotationLineTable_Extension.DLWWPEinitMarginCostPrice", 1, "contoso");
			if (DLWWPESalesQuotationLineTable_Extension.preInitMarginCostPriceHandler != null || DLWWPESalesQuotationLineTable_Extension.postInitMarginCostPriceHandler != null)
			{
				__xppPrePostArgs = new XppPrePostArgs(_this);
				if (DLWWPESalesQuotationLineTable_Extension.preInitMarginCostPriceHandler != null)
				DLWWPESalesQuotationLineTable_Extension.preInitMarginCostPriceHandler(__xppPrePostArgs);
			}
			SalesParameters salesParameters = SalesParameters.find();
			InventTable inventTable = InventTable.find(_this.ItemId);
			EcoResProductSubtype productSubtype = ((EcoResProduct)((Common)inventTable.Product()).GetConcreteTable()).productSubtype();
			if (productSubtype == EcoResProductSubtype.Product && !(string.IsNullOrEmpty(((string)((Common)(salesParameters)).getFieldValue("DLWWPECostingVersionId")))))
				((Common)(_this)).setFieldValue("DLWWPEMarginCostPrice",CastHelper.ObjectToReal(((Common)(InventItemPrice.findCostingVersion(_this.ItemId,((string)((Common)(salesParameters)).getFieldValue("DLWWPECostingVersionId")),DateTimeUtil.getSystemDate(DateTimeUtil.getUserPreferredTimeZone()),ExtensibleEnumValues.CostingVersionPriceType_Values.Cost,_this.InventDimId)).GetMapTable()).MakeReflectionCall("pcsPrice", new object[0])));
			if (DLWWPESalesQuotationLineTable_Extension.postInitMarginCostPriceHandler != null)
			{
				__xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
				DLWWPESalesQuotationLineTable_Extension.postInitMarginCostPriceHandler(__xppPrePostArgs);
			}

			} finally {
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesQuotationLineTable_Extension.xpp", "Dynamics.AX.Application.DLWWPESalesQuotationLineTable_Extension::DLWWPEinitMarginCostPrice", 127U);
			if (_publisherScopeEntered) ManagedSessionState.LeavePublisherScope("class:DLWWPESalesQuotationLineTable_Extension.DLWWPEinitMarginCostPrice", 1, "contoso");
			}
		}

		public static void DLWWPEupdateMarginCostPrice(SalesQuotationLine _this)
		{
			bool _publisherScopeEntered = false;
			XppPrePostArgs __xppPrePostArgs = default(XppPrePostArgs);
			try
			
			{Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesQuotationLineTable_Extension.xpp", "Dynamics.AX.Application.DLWWPESalesQuotationLineTable_Extension::DLWWPEupdateMarginCostPrice", 147U);
			_publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWWPESalesQuotationLineTable_Extension.DLWWPEupdateMarginCostPrice", 1, "contoso");
			if (DLWWPESalesQuotationLineTable_Extension.preUpdateMarginCostPriceHandler != null || DLWWPESalesQuotationLineTable_Extension.postUpdateMarginCostPriceHandler != null)
			{
				__xppPrePostArgs = new XppPrePostArgs(_this);
				if (DLWWPESalesQuotationLineTable_Extension.preUpdateMarginCostPriceHandler != null)
				DLWWPESalesQuotationLineTable_Extension.preUpdateMarginCostPriceHandler(__xppPrePostArgs);
			}
			((Common)(_this)).selectForUpdate(true);
			SalesParameters salesParameters = SalesParameters.find();
			InventTable inventTable = InventTable.find(_this.ItemId);
			EcoResProductSubtype productSubtype = ((EcoResProduct)((Common)inventTable.Product()).GetConcreteTable()).productSubtype();
			if (productSubtype == EcoResProductSubtype.Product && !(string.IsNullOrEmpty(((string)((Common)(salesParameters)).getFieldValue("DLWWPECostingVersionId")))))
			{
				PredefinedFunctions.ttsbegin();
				((Common)(_this)).setFieldValue("DLWWPEMarginCostPrice",CastHelper.ObjectToReal(((Common)(InventItemPrice.findCostingVersion(_this.ItemId,((string)((Common)(salesParameters)).getFieldValue("DLWWPECostingVersionId")),DateTimeUtil.getSystemDate(DateTimeUtil.getUserPreferredTimeZone()),ExtensibleEnumValues.CostingVersionPriceType_Values.Cost,_this.InventDimId)).GetMapTable()).MakeReflectionCall("pcsPrice", new object[0])));
				_this.update();
				PredefinedFunctions.ttscommit();
			}
			if (DLWWPESalesQuotationLineTable_Extension.postUpdateMarginCostPriceHandler != null)
			{
				__xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
				DLWWPESalesQuotationLineTable_Extension.postUpdateMarginCostPriceHandler(__xppPrePostArgs);
			}

			} finally {
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesQuotationLineTable_Extension.xpp", "Dynamics.AX.Application.DLWWPESalesQuotationLineTable_Extension::DLWWPEupdateMarginCostPrice", 147U);
			if (_publisherScopeEntered) ManagedSessionState.LeavePublisherScope("class:DLWWPESalesQuotationLineTable_Extension.DLWWPEupdateMarginCostPrice", 1, "contoso");
			}
		}

		public static void DLWWPEmarginControl(SalesQuotationLine _this)
		{
			bool _publisherScopeEntered = false;
			XppPrePostArgs __xppPrePostArgs = default(XppPrePostArgs);
			try
			
			{Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesQuotationLineTable_Extension.xpp", "Dynamics.AX.Application.DLWWPESalesQuotationLineTable_Extension::DLWWPEmarginControl", 179U);
			_publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWWPESalesQuotationLineTable_Extension.DLWWPEmarginControl", 1, "contoso");
			if (DLWWPESalesQuotationLineTable_Extension.preMarginControlHandler != null || DLWWPESalesQuotationLineTable_Extension.postMarginControlHandler != null)
			{
				__xppPrePostArgs = new XppPrePostArgs(_this);
				if (DLWWPESalesQuotationLineTable_Extension.preMarginControlHandler != null)
				DLWWPESalesQuotationLineTable_Extension.preMarginControlHandler(__xppPrePostArgs);
			}
			InventTable inventTable = InventTable.find(_this.ItemId);
			if ((NoYes)((Common)(_this)).getFieldValue("DLWWPEMarginControlDone") == NoYes.No)
			{
				decimal lowermargin = DLWWPEcalcMarginControl(_this);
				if (!(GreaterThanHelper.GreaterThan(lowermargin,(decimal)(0))))
				{
					if ((DLWWPEBlockingType)((Common)(inventTable)).getFieldValue("DLWWPEBlockingType") == ExtensibleEnumValues.DLWWPEBlockingType_Values.None)
						((Common)(_this)).setFieldValue("DLWWPEMarginAlert",NoYes.No);
					else if ((DLWWPEBlockingType)((Common)(inventTable)).getFieldValue("DLWWPEBlockingType") == ExtensibleEnumValues.DLWWPEBlockingType_Values.Warning)
					{
						((Common)(_this)).setFieldValue("DLWWPEMarginAlert",NoYes.No);
						Global.warning(LabelHelper.GetLabel("DLWWPE","DLWWPE1008"));
					}
					else if ((DLWWPEBlockingType)((Common)(inventTable)).getFieldValue("DLWWPEBlockingType") == ExtensibleEnumValues.DLWWPEBlockingType_Values.Error)
					{
						((Common)(_this)).setFieldValue("DLWWPEMarginAlert",NoYes.Yes);
						Global.warning(LabelHelper.GetLabel("DLWWPE","DLWWPE1009"));
					}
				}
			}
			if (DLWWPESalesQuotationLineTable_Extension.postMarginControlHandler != null)
			{
				__xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
				DLWWPESalesQuotationLineTable_Extension.postMarginControlHandler(__xppPrePostArgs);
			}

			} finally {
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesQuotationLineTable_Extension.xpp", "Dynamics.AX.Application.DLWWPESalesQuotationLineTable_Extension::DLWWPEmarginControl", 179U);
			if (_publisherScopeEntered) ManagedSessionState.LeavePublisherScope("class:DLWWPESalesQuotationLineTable_Extension.DLWWPEmarginControl", 1, "contoso");
			}
		}

		public static void DLWWPEresetMarginControl(SalesQuotationLine _this)
		{
			bool _publisherScopeEntered = false;
			XppPrePostArgs __xppPrePostArgs = default(XppPrePostArgs);
			try
			
			{Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesQuotationLineTable_Extension.xpp", "Dynamics.AX.Application.DLWWPESalesQuotationLineTable_Extension::DLWWPEresetMarginControl", 187U);
			_publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWWPESalesQuotationLineTable_Extension.DLWWPEresetMarginControl", 1, "contoso");
			if (DLWWPESalesQuotationLineTable_Extension.preResetMarginControlHandler != null || DLWWPESalesQuotationLineTable_Extension.postResetMarginControlHandler != null)
			{
				__xppPrePostArgs = new XppPrePostArgs(_this);
				if (DLWWPESalesQuotationLineTable_Extension.preResetMarginControlHandler != null)
				DLWWPESalesQuotationLineTable_Extension.preResetMarginControlHandler(__xppPrePostArgs);
			}
			((Common)(_this)).setFieldValue("DLWWPEMarginControlDone",NoYes.Yes);
			((Common)(_this)).setFieldValue("DLWWPEMarginControlDateTime",DateTimeUtil.getSystemDateTime());
			((Common)(_this)).setFieldValue("DLWWPEMarginControlReleasedBy",EdtHelper.GetEdtStringTruncated(PredefinedFunctions.curusrid(), "SysUserId"));
			((Common)(_this)).setFieldValue("DLWWPEMarginAlert",NoYes.No);
			if (DLWWPESalesQuotationLineTable_Extension.postResetMarginControlHandler != null)
			{
				__xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
				DLWWPESalesQuotationLineTable_Extension.postResetMarginControlHandler(__xppPrePostArgs);
			}

			} finally {
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesQuotationLineTable_Extension.xpp", "Dynamics.AX.Application.DLWWPESalesQuotationLineTable_Extension::DLWWPEresetMarginControl", 187U);
			if (_publisherScopeEntered) ManagedSessionState.LeavePublisherScope("class:DLWWPESalesQuotationLineTable_Extension.DLWWPEresetMarginControl", 1, "contoso");
			}
		}

		public static void initFromSalesQuotationLine(SalesQuotationLine _this, SalesQuotationLine _salesQuotationLine, bool _copyPrecisely, bool _copyPriceDisc, bool _copyQty, decimal _qty, decimal _cwQty)
		{
			XppPrePostArgs __xppPrePostArgs = default(XppPrePostArgs);
			bool _publisherScopeEntered = false;
			try
			
			{Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesQuotationLineTable_Extension.xpp", "Dynamics.AX.Application.DLWWPESalesQuotationLineTable_Extension::initFromSalesQuotationLine", 206U);
			_publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWWPESalesQuotationLineTable_Extension.initFromSalesQuotationLine", 1, "contoso");
			if (DLWWPESalesQuotationLineTable_Extension.preInitFromSalesQuotationLineHandler != null || DLWWPESalesQuotationLineTable_Extension.postInitFromSalesQuotationLineHandler != null)
			{
				__xppPrePostArgs = new XppPrePostArgs(_this);
				if (DLWWPESalesQuotationLineTable_Extension.preInitFromSalesQuotationLineHandler != null)
				{
					__xppPrePostArgs.addArg("_salesQuotationLine", _salesQuotationLine);
					__xppPrePostArgs.addArg("_copyPrecisely", _copyPrecisely);
					__xppPrePostArgs.addArg("_copyPriceDisc", _copyPriceDisc);
					__xppPrePostArgs.addArg("_copyQty", _copyQty);
					__xppPrePostArgs.addArg("_qty", _qty);
					__xppPrePostArgs.addArg("_cwQty", _cwQty);
					DLWWPESalesQuotationLineTable_Extension.preInitFromSalesQuotationLineHandler(__xppPrePostArgs);
					object obj_salesQuotationLine = CastHelper.ObjectToCommon(__xppPrePostArgs.getArg("_salesQuotationLine"));
					Common salesQuotationLineCommon = (obj_salesQuotationLine != null && obj_salesQuotationLine.GetType() != typeof(Common)) ? obj_salesQuotationLine as Common : null;
					if (salesQuotationLineCommon != null)
						_salesQuotationLine = (SalesQuotationLine)salesQuotationLineCommon.GetMapTable();
					else
					{
						_salesQuotationLine = new SalesQuotationLine();
						((Common)_salesQuotationLine).SetNullCursor();
					}
					_copyPrecisely = CastHelper.ToBoolean(__xppPrePostArgs.getArg("_copyPrecisely"));
					_copyPriceDisc = CastHelper.ToBoolean(__xppPrePostArgs.getArg("_copyPriceDisc"));
					_copyQty = CastHelper.ToBoolean(__xppPrePostArgs.getArg("_copyQty"));
					_qty = CastHelper.ObjectToReal(__xppPrePostArgs.getArg("_qty"));
					_cwQty = CastHelper.ObjectToReal(__xppPrePostArgs.getArg("_cwQty"));
				}
			}
			SalesQuotationLine.SalesQuotationLineCoCHelper.initFromSalesQuotationLineNext(_this, _salesQuotationLine, _copyPrecisely, _copyPriceDisc, _copyQty, _qty, _cwQty, default(bool), default(bool), default(bool), default(bool), default(bool));
			((Common)(_this)).setFieldValue("DLWWPEMarginControlDone",(NoYes)((Common)(_salesQuotationLine)).getFieldValue("DLWWPEMarginControlDone"));
			((Common)(_this)).setFieldValue("DLWWPEMarginControlDateTime",(Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime)((Common)(_salesQuotationLine)).getFieldValue("DLWWPEMarginControlDateTime"));
			((Common)(_this)).setFieldValue("DLWWPEMarginControlReleasedBy",EdtHelper.GetEdtStringTruncated((string)((Common)(_salesQuotationLine)).getFieldValue("DLWWPEMarginControlReleasedBy"), "SysUserId"));
			((Common)(_this)).setFieldValue("DLWWPEMarginAlert",(NoYes)((Common)(_salesQuotationLine)).getFieldValue("DLWWPEMarginAlert"));
			if (DLWWPESalesQuotationLineTable_Extension.postInitFromSalesQuotationLineHandler != null)
			{
				__xppPrePostArgs.setArg("_salesQuotationLine", _salesQuotationLine);
				__xppPrePostArgs.setArg("_copyPrecisely", _copyPrecisely);
				__xppPrePostArgs.setArg("_copyPriceDisc", _copyPriceDisc);
				__xppPrePostArgs.setArg("_copyQty", _copyQty);
				__xppPrePostArgs.setArg("_qty", _qty);
				__xppPrePostArgs.setArg("_cwQty", _cwQty);
				__xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
				DLWWPESalesQuotationLineTable_Extension.postInitFromSalesQuotationLineHandler(__xppPrePostArgs);
			}

			} finally {
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesQuotationLineTable_Extension.xpp", "Dynamics.AX.Application.DLWWPESalesQuotationLineTable_Extension::initFromSalesQuotationLine", 206U);
			if (_publisherScopeEntered) ManagedSessionState.LeavePublisherScope("class:DLWWPESalesQuotationLineTable_Extension.initFromSalesQuotationLine", 1, "contoso");
			}
		}

		public static bool DLWWPEFindRelatedPriceJournalNotAccountRelated(SalesQuotationLine _this, string _itemId)
		{
			XppPrePostArgs __xppPrePostArgs = default(XppPrePostArgs);
			bool _publisherScopeEntered = false;
			bool returnValue;
			PriceDiscAdmTable priceDiscAdmTable = default(PriceDiscAdmTable);
			PriceDiscTable priceDiscTable = default(PriceDiscTable);
			try
			
			{Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesQuotationLineTable_Extension.xpp", "Dynamics.AX.Application.DLWWPESalesQuotationLineTable_Extension::DLWWPEFindRelatedPriceJournalNotAccountRelated", 223U);
			_publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWWPESalesQuotationLineTable_Extension.DLWWPEFindRelatedPriceJournalNotAccountRelated", 1, "contoso");
			if (DLWWPESalesQuotationLineTable_Extension.preFindRelatedPriceJournalNotAccountRelatedHandler != null || DLWWPESalesQuotationLineTable_Extension.postFindRelatedPriceJournalNotAccountRelatedHandler != null)
			{
				__xppPrePostArgs = new XppPrePostArgs(_this);
				if (DLWWPESalesQuotationLineTable_Extension.preFindRelatedPriceJournalNotAccountRelatedHandler != null)
				{
					__xppPrePostArgs.addArg("_itemId", EdtHelper.GetEdtStringTruncated(_itemId,"ItemId"));
					DLWWPESalesQuotationLineTable_Extension.preFindRelatedPriceJournalNotAccountRelatedHandler(__xppPrePostArgs);
					_itemId = CastHelper.ObjectToString(__xppPrePostArgs.getArg("_itemId"));
				}
			}
			priceDiscAdmTable = new PriceDiscAdmTable();
			InventTableModule inventtablemodule = InventTableModule.find(_itemId,ExtensibleEnumValues.ModuleInventPurchSales_Values.Sales,false);
			priceDiscTable = new PriceDiscTable();
			_itemId = EdtHelper.GetEdtStringTruncated(_itemId,"ItemId");
			((Common)(priceDiscTable)).Find(priceDiscTable.__tablehandle());
			((Common)(priceDiscTable)).FirstOnly();
			((Common)(priceDiscAdmTable)).Join(0, priceDiscTable, priceDiscAdmTable.__tablehandle());
			binNode itemRelationNode = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(priceDiscTable, PriceDiscTable.__k_ItemRelation_ID), new valueNode(_itemId), QueryOperatorEqual);
			binNode itemOrGroupNode = PredefinedFunctions.newBinNode(itemRelationNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(priceDiscTable, PriceDiscTable.__k_ItemRelation_ID), new valueNode(inventtablemodule.LineDisc), QueryOperatorEqual), QueryOperatorOr);
			binNode fromDateNode = PredefinedFunctions.newBinNode(itemOrGroupNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(priceDiscTable, PriceDiscTable.__k_FromDate_ID), new valueNode(DateTimeUtil.getSystemDate(DateTimeUtil.getUserPreferredTimeZone())), QueryOperatorLessOrEqual), QueryOperatorAnd);
			binNode toDateNode = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(priceDiscTable, PriceDiscTable.__k_ToDate_ID), new valueNode(DateTimeUtil.getSystemDate(DateTimeUtil.getUserPreferredTimeZone())), QueryOperatorGreaterOrEqual);
			binNode dateRangeNode = PredefinedFunctions.newBinNode(fromDateNode, PredefinedFunctions.newBinNode(toDateNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(priceDiscTable, PriceDiscTable.__k_ToDate_ID), new valueNode(Global.dateNull()), QueryOperatorEqual), QueryOperatorOr), QueryOperatorAnd);
			PredefinedFunctions.Where(PredefinedFunctions.newBinNode(dateRangeNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(priceDiscTable, PriceDiscTable.__k_AccountCode_ID), new valueNode((int)ExtensibleEnumValues.PriceDiscPartyCodeType_Values.Table), QueryOperatorNotEqual), QueryOperatorAnd), priceDiscAdmTable);
			((Common)(priceDiscTable)).EndFind();
			returnValue = CastHelper.ToBoolean(((Common)(priceDiscTable)).RecId);
			if (DLWWPESalesQuotationLineTable_Extension.postFindRelatedPriceJournalNotAccountRelatedHandler != null)
			{
				__xppPrePostArgs.setArg("_itemId", _itemId);
				__xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
				__xppPrePostArgs.setReturnValue(returnValue);
				DLWWPESalesQuotationLineTable_Extension.postFindRelatedPriceJournalNotAccountRelatedHandler(__xppPrePostArgs);
				returnValue = CastHelper.ToBoolean(__xppPrePostArgs.getReturnValue());
			}
			} finally {
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesQuotationLineTable_Extension.xpp", "Dynamics.AX.Application.DLWWPESalesQuotationLineTable_Extension::DLWWPEFindRelatedPriceJournalNotAccountRelated", 223U);
			if (_publisherScopeEntered) ManagedSessionState.LeavePublisherScope("class:DLWWPESalesQuotationLineTable_Extension.DLWWPEFindRelatedPriceJournalNotAccountRelated", 1, "contoso");
			((Common)(priceDiscAdmTable))?.dispose();
	((Common)(priceDiscTable))?.dispose();
			}
			return returnValue;
		}

		public static bool DLWWPEFindRelatedPriceJournal(SalesQuotationLine _this, string _itemId, string _custAccount)
		{
			XppPrePostArgs __xppPrePostArgs = default(XppPrePostArgs);
			bool _publisherScopeEntered = false;
			bool returnValue;
			PriceDiscAdmTable priceDiscAdmTable = default(PriceDiscAdmTable);
			PriceDiscTable priceDiscTable = default(PriceDiscTable);
			try
			
			{Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesQuotationLineTable_Extension.xpp", "Dynamics.AX.Application.DLWWPESalesQuotationLineTable_Extension::DLWWPEFindRelatedPriceJournal", 240U);
			_publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWWPESalesQuotationLineTable_Extension.DLWWPEFindRelatedPriceJournal", 1, "contoso");
			if (DLWWPESalesQuotationLineTable_Extension.preFindRelatedPriceJournalHandler != null || DLWWPESalesQuotationLineTable_Extension.postFindRelatedPriceJournalHandler != null)
			{
				__xppPrePostArgs = new XppPrePostArgs(_this);
				if (DLWWPESalesQuotationLineTable_Extension.preFindRelatedPriceJournalHandler != null)
				{
					__xppPrePostArgs.addArg("_itemId", EdtHelper.GetEdtStringTruncated(_itemId,"ItemId"));
					__xppPrePostArgs.addArg("_custAccount", EdtHelper.GetEdtStringTruncated(_custAccount,"CustAccount"));
					DLWWPESalesQuotationLineTable_Extension.preFindRelatedPriceJournalHandler(__xppPrePostArgs);
					_itemId = CastHelper.ObjectToString(__xppPrePostArgs.getArg("_itemId"));
					_custAccount = CastHelper.ObjectToString(__xppPrePostArgs.getArg("_custAccount"));
				}
			}
			priceDiscAdmTable = new PriceDiscAdmTable();
			InventTableModule inventtablemodule = InventTableModule.find(_itemId,ExtensibleEnumValues.ModuleInventPurchSales_Values.Sales,false);
			priceDiscTable = new PriceDiscTable();
			_itemId = EdtHelper.GetEdtStringTruncated(_itemId,"ItemId");
			_custAccount = EdtHelper.GetEdtStringTruncated(_custAccount,"CustAccount");
			((Common)(priceDiscTable)).Find(priceDiscTable.__tablehandle());
			((Common)(priceDiscTable)).FirstOnly();
			((Common)(priceDiscAdmTable)).Join(0, priceDiscTable, priceDiscAdmTable.__tablehandle());
			binNode itemRelationNode = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(priceDiscTable, PriceDiscTable.__k_ItemRelation_ID), new valueNode(_itemId), QueryOperatorEqual);
			binNode itemOrGroupNode = PredefinedFunctions.newBinNode(itemRelationNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(priceDiscTable, PriceDiscTable.__k_ItemRelation_ID), new valueNode(inventtablemodule.LineDisc), QueryOperatorEqual), QueryOperatorOr);
			binNode fromDateNode = PredefinedFunctions.newBinNode(itemOrGroupNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(priceDiscTable, PriceDiscTable.__k_FromDate_ID), new valueNode(DateTimeUtil.getSystemDate(DateTimeUtil.getUserPreferredTimeZone())), QueryOperatorLessOrEqual), QueryOperatorAnd);
			binNode toDateNode = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(priceDiscTable, PriceDiscTable.__k_ToDate_ID), new valueNode(DateTimeUtil.getSystemDate(DateTimeUtil.getUserPreferredTimeZone())), QueryOperatorGreaterOrEqual);
			binNode dateRangeNode = PredefinedFunctions.newBinNode(fromDateNode, PredefinedFunctions.newBinNode(toDateNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(priceDiscTable, PriceDiscTable.__k_ToDate_ID), new valueNode(Global.dateNull()), QueryOperatorEqual), QueryOperatorOr), QueryOperatorAnd);
			PredefinedFunctions.Where(PredefinedFunctions.newBinNode(dateRangeNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(priceDiscTable, PriceDiscTable.__k_AccountRelation_ID), new valueNode(_custAccount), QueryOperatorEqual), QueryOperatorAnd), priceDiscAdmTable);
			((Common)(priceDiscTable)).EndFind();
			returnValue = CastHelper.ToBoolean(((Common)(priceDiscTable)).RecId);
			if (DLWWPESalesQuotationLineTable_Extension.postFindRelatedPriceJournalHandler != null)
			{
				__xppPrePostArgs.setArg("_itemId", _itemId);
				__xppPrePostArgs.setArg("_custAccount", _custAccount);
				__xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
				__xppPrePostArgs.setReturnValue(returnValue);
				DLWWPESalesQuotationLineTable_Extension.postFindRelatedPriceJournalHandler(__xppPrePostArgs);
				returnValue = CastHelper.ToBoolean(__xppPrePostArgs.getReturnValue());
			}
			} finally {
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesQuotationLineTable_Extension.xpp", "Dynamics.AX.Application.DLWWPESalesQuotationLineTable_Extension::DLWWPEFindRelatedPriceJournal", 240U);
			if (_publisherScopeEntered) ManagedSessionState.LeavePublisherScope("class:DLWWPESalesQuotationLineTable_Extension.DLWWPEFindRelatedPriceJournal", 1, "contoso");
			((Common)(priceDiscAdmTable))?.dispose();
	((Common)(priceDiscTable))?.dispose();
			}
			return returnValue;
		}
	}
}
