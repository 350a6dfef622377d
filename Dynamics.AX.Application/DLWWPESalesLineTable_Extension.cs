namespace Dynamics.AX.Application
{
    using global::System;
    using global::System.Diagnostics;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using Microsoft.Dynamics.Ax.Xpp;
    
    
    [global::Dynamics.AX.Application.Attributes.ExtensionOf("SalesLine")]
    public sealed class DLWWPESalesLineTable_Extension : XppObjectBase
    {
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWWPESalesLineTable_ExtensionId;
        
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<SalesLine, DLWWPESalesLineTable_Extension> __HostToExtensionMap__;
        
        private const int BinOpAnd = 13;
        private const int BinOpOr = 14;
        private const int BinOpLessThanOrEqual = 17;
        private const int BinOpEqual = 18;
        private const int BinOpNotEqual = 19;
        private const int BinOpGreaterThanOrEqual = 21;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate insertPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate insertPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate modifyFieldPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate modifyFieldPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate findRelatedSalesAgreementPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate findRelatedSalesAgreementPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate findRelatedPriceJournalNotAccountRelatedPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate findRelatedPriceJournalNotAccountRelatedPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate findRelatedPriceJournalPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate findRelatedPriceJournalPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate findRelatedPriceJournalCustSpecificPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate findRelatedPriceJournalCustSpecificPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initSalesQtyPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initSalesQtyPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initMarginCostPricePreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initMarginCostPricePostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate updateMarginCostPricePreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate updateMarginCostPricePostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate calcNetUnitPriceWithUnitConvertPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate calcNetUnitPriceWithUnitConvertPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate calcNetUnitPricePreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate calcNetUnitPricePostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate calcMarginControlPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate calcMarginControlPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate marginControlPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate marginControlPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initFromSalesTablePreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initFromSalesTablePostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate resetMarginControlPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate resetMarginControlPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate checkDeletePreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate checkDeletePostHandler;
        
        [System.Diagnostics.DebuggerHidden()]
        public DLWWPESalesLineTable_Extension() : 
                base()
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DLWWPESalesLineTable_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<SalesLine, DLWWPESalesLineTable_Extension>();
                ReflectionCallHelper.InitializeXppType(nameof(DLWWPESalesLineTable_Extension));
                __k_DLWWPESalesLineTable_ExtensionId = PredefinedFunctions.ClassName2Id(nameof(DLWWPESalesLineTable_Extension));
            }
            catch (Exception exception)
            {
                throw new System.ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }
        
        public override int handle()
        {
            return __k_DLWWPESalesLineTable_ExtensionId;
        }
        
        #region XppSource
        [System.Diagnostics.DebuggerHidden]
        public static DLWWPESalesLineTable_Extension __GetExtensionFromHost__(SalesLine _salesline) 
        {
            return DLWWPESalesLineTable_Extension.__HostToExtensionMap__.GetOrCreateValue(_salesline);
        }
        
        public static void insert([In] SalesLine __this, [In] bool _dropInvent, [In] bool _findMarkup, [In] Common _childBuffer, [In] bool _skipCreditLimitCheck, [In] bool _skipWHSProcesses, [In] string _interCompanyInventTransId) 
        {
            bool __checkQueryRestriction = false;
            XppPrePostArgs __xppPrePostArgs = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWWPESalesLineTable_Extension::insert", 41u);
                __checkQueryRestriction = (Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DLWWPESalesLineTable_Extension.insert", 1, @"ixsalio"));
                if (!(DLWWPESalesLineTable_Extension.insertPreHandler == null && DLWWPESalesLineTable_Extension.insertPostHandler == null)) // Any pre/post events registered?
                {
                    __xppPrePostArgs = new XppPrePostArgs(__this);
                    if (!(DLWWPESalesLineTable_Extension.insertPreHandler == null)) // Any pre event registered?
                    {
                        __xppPrePostArgs.addArg(@"_dropInvent", _dropInvent);
                        __xppPrePostArgs.addArg(@"_findMarkup", _findMarkup);
                        __xppPrePostArgs.addArg(@"_childBuffer", _childBuffer);
                        __xppPrePostArgs.addArg(@"_skipCreditLimitCheck", _skipCreditLimitCheck);
                        __xppPrePostArgs.addArg(@"_skipWHSProcesses", _skipWHSProcesses);
                        __xppPrePostArgs.addArg(@"_interCompanyInventTransId", EdtHelper.GetEdtStringTruncated(_interCompanyInventTransId, @"InventRefTransId"));
                        DLWWPESalesLineTable_Extension.insertPreHandler(__xppPrePostArgs);
                        _dropInvent = CastHelper.ToBoolean(__xppPrePostArgs.getArg(@"_dropInvent"));
                        _findMarkup = CastHelper.ToBoolean(__xppPrePostArgs.getArg(@"_findMarkup"));
                        object _childBufferArg = CastHelper.ObjectToCommon(__xppPrePostArgs.getArg(@"_childBuffer"));
                        if (_childBufferArg != null)
                        {
                            _childBuffer = (Common)_childBufferArg;
                        }
                        else
                        {
                            _childBuffer = new Common();
                            _childBuffer.SetNullCursor();
                        }
                        _skipCreditLimitCheck = CastHelper.ToBoolean(__xppPrePostArgs.getArg(@"_skipCreditLimitCheck"));
                        _skipWHSProcesses = CastHelper.ToBoolean(__xppPrePostArgs.getArg(@"_skipWHSProcesses"));
                        _interCompanyInventTransId = CastHelper.ObjectToString(__xppPrePostArgs.getArg(@"_interCompanyInventTransId"));
                    }
                }
                _interCompanyInventTransId = EdtHelper.GetEdtStringTruncated(_interCompanyInventTransId, @"InventRefTransId");
                if (!(TrueFalseHelper.TrueFalse((decimal)((Common)__this).getFieldValue(@"DLWWPEMarginCostPrice"))))
                {
                    DLWWPEinitMarginCostPrice(__this);
                }
                bool _priorAlert = CastHelper.ToBoolean((int)(NoYes)((Common)__this.orig()).getFieldValue(@"DLWWPEMarginAlert"));
                SalesLine.SalesLineCoCHelper.insertNext(__this, _dropInvent, _findMarkup, _childBuffer, _skipCreditLimitCheck, _skipWHSProcesses, _interCompanyInventTransId, false, false, false, false, false, false);
                SalesTable _salesTable = __this.salesTable();
                SalesLine _salesline = __this;
                ((Common)_salesline).selectForUpdate(true);
                if (TrueFalseHelper.TrueFalse((decimal)((Common)__this).getFieldValue(@"DLWWPEMarginCostPrice")) && DLWWPEFindRelatedPriceJournalNotAccountRelated(__this, __this.ItemId) && !DLWWPEFindRelatedPriceJournalCustSpecific(__this, __this.ItemId, __this.CustAccount) && __this.MatchingAgreementLine == 0L && !TrueFalseHelper.TrueFalse(_salesTable.QuotationId))
                {
                    PredefinedFunctions.ttsbegin();
                    DLWWPEmarginControl(__this);
                    _salesline.update();
                    PredefinedFunctions.ttscommit();
                    if (!_priorAlert && (NoYes)((Common)__this).getFieldValue(@"DLWWPEMarginAlert") != NoYes.No && FormDataUtil.isFormDataSource((Common)__this)) // changed?
                    {
                        FormDataUtil.getFormDataSource((Common)__this).research(true);
                    }
                }
                #region Postconditions
                if (!(DLWWPESalesLineTable_Extension.insertPostHandler == null)) // Any post event registered?
                {
                    __xppPrePostArgs.setArg(@"_dropInvent", _dropInvent);
                    __xppPrePostArgs.setArg(@"_findMarkup", _findMarkup);
                    __xppPrePostArgs.setArg(@"_childBuffer", _childBuffer);
                    __xppPrePostArgs.setArg(@"_skipCreditLimitCheck", _skipCreditLimitCheck);
                    __xppPrePostArgs.setArg(@"_skipWHSProcesses", _skipWHSProcesses);
                    __xppPrePostArgs.setArg(@"_interCompanyInventTransId", _interCompanyInventTransId);
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DLWWPESalesLineTable_Extension.insertPostHandler(__xppPrePostArgs);
                }
                #endregion
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWWPESalesLineTable_Extension::insert", 41u);
                if (__checkQueryRestriction)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DLWWPESalesLineTable_Extension.insert", 1, @"ixsalio");
                }
            }
        }
        
        public static void modifyField([In] SalesLine __this, [In] int _fieldId, [In] bool _userInput, [In] bool _uiEnabled) 
        {
            XppPrePostArgs __xppPrePostArgs = null;
            bool __checkQueryRestriction = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWWPESalesLineTable_Extension::modifyField", 107u);
                __checkQueryRestriction = (Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DLWWPESalesLineTable_Extension.modifyField", 1, @"ixsalio"));
                if (!(DLWWPESalesLineTable_Extension.modifyFieldPreHandler == null && DLWWPESalesLineTable_Extension.modifyFieldPostHandler == null)) // Any pre/post events registered?
                {
                    __xppPrePostArgs = new XppPrePostArgs(__this);
                    if (!(DLWWPESalesLineTable_Extension.modifyFieldPreHandler == null)) // Any pre event registered?
                    {
                        __xppPrePostArgs.addArg(@"_fieldId", _fieldId);
                        __xppPrePostArgs.addArg(@"_userInput", _userInput);
                        __xppPrePostArgs.addArg(@"_uiEnabled", _uiEnabled);
                        DLWWPESalesLineTable_Extension.modifyFieldPreHandler(__xppPrePostArgs);
                        _fieldId = CastHelper.ObjectToInt(__xppPrePostArgs.getArg(@"_fieldId"));
                        _userInput = CastHelper.ToBoolean(__xppPrePostArgs.getArg(@"_userInput"));
                        _uiEnabled = CastHelper.ToBoolean(__xppPrePostArgs.getArg(@"_uiEnabled"));
                    }
                }
                SalesLine.SalesLineCoCHelper.modifyFieldNext(__this, _fieldId, _userInput, _uiEnabled, false, false);
                bool _priorAlert = CastHelper.ToBoolean((int)(NoYes)((Common)__this.orig()).getFieldValue(@"DLWWPEMarginAlert"));
                if (EqualHelper.Equal(_fieldId, SalesLine.__k_SalesUnit_ID))
                {
                    DLWWPEmarginControl(__this);
                }
                else if (EqualHelper.Equal(_fieldId, SalesLine.__k_SalesPrice_ID))
                {
                    DLWWPEmarginControl(__this);
                }
                else if (EqualHelper.Equal(_fieldId, SalesLine.__k_LineDisc_ID))
                {
                    DLWWPEmarginControl(__this);
                }
                else if (EqualHelper.Equal(_fieldId, SalesLine.__k_LinePercent_ID))
                {
                    DLWWPEmarginControl(__this);
                }
                else if (EqualHelper.Equal(_fieldId, SalesLine.__k_LineAmount_ID))
                {
                    DLWWPEmarginControl(__this);
                }
                else if (EqualHelper.Equal(_fieldId, PredefinedFunctions.Fieldname2id(PredefinedFunctions.Tablename2id(@"SalesLine"), @"DLWWPEMarginCostPrice")))
                {
                    DLWWPEmarginControl(__this);
                }
                else if (EqualHelper.Equal(_fieldId, PredefinedFunctions.Fieldname2id(PredefinedFunctions.Tablename2id(@"SalesLine"), @"DLWWPEMarginAlert")))
                {
                    if (NoYes.No == (NoYes)((Common)__this).getFieldValue(@"DLWWPEMarginAlert")) // No
                    {
                        DLWWPEresetMarginControl(__this);
                    }
                    else if (NoYes.No != (NoYes)((Common)__this).getFieldValue(@"DLWWPEMarginAlert"))
                    {
                        ((Common)__this).setFieldValue(@"DLWWPEMarginAlert", NoYes.No);
                    }
                }
                if (!_priorAlert && (NoYes)((Common)__this).getFieldValue(@"DLWWPEMarginAlert") != NoYes.No && FormDataUtil.isFormDataSource((Common)__this)) // changed?
                {
                    if (TrueFalseHelper.TrueFalse(((Common)__this).RecId)) // Data exists?
                    {
                        FormDataUtil.getFormDataSource((Common)__this).research(true);
                    }
                    else
                    {
                        int _pos = FormDataUtil.getFormDataSource((Common)__this).getPosition();
                        FormDataUtil.getFormDataSource((Common)__this).research();
                        FormDataUtil.getFormDataSource((Common)__this).setPosition(_pos);
                    }
                }
                #region Postconditions
                if (!(DLWWPESalesLineTable_Extension.modifyFieldPostHandler == null)) // Any post event registered?
                {
                    __xppPrePostArgs.setArg(@"_fieldId", _fieldId);
                    __xppPrePostArgs.setArg(@"_userInput", _userInput);
                    __xppPrePostArgs.setArg(@"_uiEnabled", _uiEnabled);
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DLWWPESalesLineTable_Extension.modifyFieldPostHandler(__xppPrePostArgs);
                }
                #endregion
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWWPESalesLineTable_Extension::modifyField", 107u);
                if (__checkQueryRestriction)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DLWWPESalesLineTable_Extension.modifyField", 1, @"ixsalio");
                }
            }
        }
        
        public static bool DLWWPEFindRelatedSalesAgreement([In] SalesLine __this, [In] string _itemId, [In] string _custAccount) 
        {
            XppPrePostArgs __xppPrePostArgs = null;
            SalesAgreementHeader _salesAgreementHeader = null;
            AgreementLine _agreementLine = null;
            bool __returnValueCoC;
            bool __checkQueryRestriction = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWWPESalesLineTable_Extension::DLWWPEFindRelatedSalesAgreement", 121u);
                __checkQueryRestriction = (Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DLWWPESalesLineTable_Extension.DLWWPEFindRelatedSalesAgreement", 1, @"ixsalio"));
                if (!(DLWWPESalesLineTable_Extension.findRelatedSalesAgreementPreHandler == null && DLWWPESalesLineTable_Extension.findRelatedSalesAgreementPostHandler == null)) // Any pre/post events registered?
                {
                    __xppPrePostArgs = new XppPrePostArgs(__this);
                    if (!(DLWWPESalesLineTable_Extension.findRelatedSalesAgreementPreHandler == null)) // Any pre event registered?
                    {
                        __xppPrePostArgs.addArg(@"_itemId", EdtHelper.GetEdtStringTruncated(_itemId, @"ItemId"));
                        __xppPrePostArgs.addArg(@"_custAccount", EdtHelper.GetEdtStringTruncated(_custAccount, @"CustAccount"));
                        DLWWPESalesLineTable_Extension.findRelatedSalesAgreementPreHandler(__xppPrePostArgs);
                        _itemId = CastHelper.ObjectToString(__xppPrePostArgs.getArg(@"_itemId"));
                        _custAccount = CastHelper.ObjectToString(__xppPrePostArgs.getArg(@"_custAccount"));
                    }
                }
                _salesAgreementHeader = new SalesAgreementHeader();
                _agreementLine = new AgreementLine();
                _itemId = EdtHelper.GetEdtStringTruncated(_itemId, @"ItemId");
                _custAccount = EdtHelper.GetEdtStringTruncated(_custAccount, @"CustAccount");
                ((Common)_agreementLine).Find(_agreementLine.__tablehandle());
                ((Common)_agreementLine).FirstOnly();
                ((Common)_salesAgreementHeader).Join(0, _agreementLine, _salesAgreementHeader.__tablehandle());
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newBinNode(
                            PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_agreementLine, AgreementLine.__k_Agreement_ID), PredefinedFunctions.newFieldExpr(_salesAgreementHeader, PredefinedFunctions.Fieldname2id(_salesAgreementHeader.__tablehandle(), @"recid")), BinOpEqual),
                            PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_salesAgreementHeader, SalesAgreementHeader.__k_CustAccount_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_custAccount), BinOpEqual),
                            BinOpAnd),
                        PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_agreementLine, AgreementLine.__k_ItemId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_itemId), BinOpEqual),
                        BinOpAnd),
                    _salesAgreementHeader);
                ((Common)_agreementLine).EndFind();
                __returnValueCoC = CastHelper.ToBoolean(((Common)_agreementLine).RecId);
                #region Postconditions
                if (!(DLWWPESalesLineTable_Extension.findRelatedSalesAgreementPostHandler == null)) // Any post event registered?
                {
                    __xppPrePostArgs.setArg(@"_itemId", _itemId);
                    __xppPrePostArgs.setArg(@"_custAccount", _custAccount);
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __xppPrePostArgs.setReturnValue(__returnValueCoC);
                    DLWWPESalesLineTable_Extension.findRelatedSalesAgreementPostHandler(__xppPrePostArgs);
                    __returnValueCoC = CastHelper.ToBoolean(__xppPrePostArgs.getReturnValue());
                }
                #endregion
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWWPESalesLineTable_Extension::DLWWPEFindRelatedSalesAgreement", 121u);
                if (__checkQueryRestriction)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DLWWPESalesLineTable_Extension.DLWWPEFindRelatedSalesAgreement", 1, @"ixsalio");
                }
                if (_salesAgreementHeader != null)
                {
                    ((Common)_salesAgreementHeader).dispose();
                }
                if (_agreementLine != null)
                {
                    ((Common)_agreementLine).dispose();
                }
            }
            return __returnValueCoC;
        }
        
        public static bool DLWWPEFindRelatedPriceJournalNotAccountRelated([In] SalesLine __this, [In] string _itemId) 
        {
            XppPrePostArgs __xppPrePostArgs = null;
            PriceDiscAdmTable _priceDiscAdmTable = null;
            PriceDiscTable _priceDiscTable = null;
            bool __returnValueCoC;
            bool __checkQueryRestriction = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWWPESalesLineTable_Extension::DLWWPEFindRelatedPriceJournalNotAccountRelated", 138u);
                __checkQueryRestriction = (Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DLWWPESalesLineTable_Extension.DLWWPEFindRelatedPriceJournalNotAccountRelated", 1, @"ixsalio"));
                if (!(DLWWPESalesLineTable_Extension.findRelatedPriceJournalNotAccountRelatedPreHandler == null && DLWWPESalesLineTable_Extension.findRelatedPriceJournalNotAccountRelatedPostHandler == null)) // Any pre/post events registered?
                {
                    __xppPrePostArgs = new XppPrePostArgs(__this);
                    if (!(DLWWPESalesLineTable_Extension.findRelatedPriceJournalNotAccountRelatedPreHandler == null)) // Any pre event registered?
                    {
                        __xppPrePostArgs.addArg(@"_itemId", EdtHelper.GetEdtStringTruncated(_itemId, @"ItemId"));
                        DLWWPESalesLineTable_Extension.findRelatedPriceJournalNotAccountRelatedPreHandler(__xppPrePostArgs);
                        _itemId = CastHelper.ObjectToString(__xppPrePostArgs.getArg(@"_itemId"));
                    }
                }
                _priceDiscAdmTable = new PriceDiscAdmTable();
                InventTableModule _inventTableModule = InventTableModule.find(_itemId, ExtensibleEnumValues.ModuleInventPurchSales_Values.Sales, false);
                _priceDiscTable = new PriceDiscTable();
                _itemId = EdtHelper.GetEdtStringTruncated(_itemId, @"ItemId");
                ((Common)_priceDiscTable).Find(_priceDiscTable.__tablehandle());
                ((Common)_priceDiscTable).FirstOnly();
                ((Common)_priceDiscAdmTable).Join(0, _priceDiscTable, _priceDiscAdmTable.__tablehandle());
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newBinNode(
                            PredefinedFunctions.newBinNode(
                                PredefinedFunctions.newBinNode(
                                    PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_priceDiscTable, PriceDiscTable.__k_ItemRelation_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_itemId), BinOpEqual),
                                    PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_priceDiscTable, PriceDiscTable.__k_ItemRelation_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_inventTableModule.LineDisc), BinOpEqual),
                                    BinOpOr),
                                PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_priceDiscTable, PriceDiscTable.__k_FromDate_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(DateTimeUtil.getSystemDate(DateTimeUtil.getUserPreferredTimeZone())), BinOpLessThanOrEqual),
                                BinOpAnd),
                            PredefinedFunctions.newBinNode(
                                PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_priceDiscTable, PriceDiscTable.__k_ToDate_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(DateTimeUtil.getSystemDate(DateTimeUtil.getUserPreferredTimeZone())), BinOpGreaterThanOrEqual),
                                PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_priceDiscTable, PriceDiscTable.__k_ToDate_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(Global.dateNull()), BinOpEqual),
                                BinOpOr),
                            BinOpAnd),
                        PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_priceDiscTable, PriceDiscTable.__k_AccountCode_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode((int)ExtensibleEnumValues.PriceDiscPartyCodeType_Values.Table), BinOpNotEqual),
                        BinOpAnd),
                    _priceDiscAdmTable);
                ((Common)_priceDiscTable).EndFind();
                __returnValueCoC = CastHelper.ToBoolean(((Common)_priceDiscTable).RecId);
                #region Postconditions
                if (!(DLWWPESalesLineTable_Extension.findRelatedPriceJournalNotAccountRelatedPostHandler == null)) // Any post event registered?
                {
                    __xppPrePostArgs.setArg(@"_itemId", _itemId);
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __xppPrePostArgs.setReturnValue(__returnValueCoC);
                    DLWWPESalesLineTable_Extension.findRelatedPriceJournalNotAccountRelatedPostHandler(__xppPrePostArgs);
                    __returnValueCoC = CastHelper.ToBoolean(__xppPrePostArgs.getReturnValue());
                }
                #endregion
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWWPESalesLineTable_Extension::DLWWPEFindRelatedPriceJournalNotAccountRelated", 138u);
                if (__checkQueryRestriction)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DLWWPESalesLineTable_Extension.DLWWPEFindRelatedPriceJournalNotAccountRelated", 1, @"ixsalio");
                }
                if (_priceDiscAdmTable != null)
                {
                    ((Common)_priceDiscAdmTable).dispose();
                }
                if (_priceDiscTable != null)
                {
                    ((Common)_priceDiscTable).dispose();
                }
            }
            return __returnValueCoC;
        }
        
        public static bool DLWWPEFindRelatedPriceJournal([In] SalesLine __this, [In] string _itemId, [In] string _custAccount) 
        {
            XppPrePostArgs __xppPrePostArgs = null;
            PriceDiscAdmTable _priceDiscAdmTable = null;
            PriceDiscTable _priceDiscTable = null;
            bool __returnValueCoC;
            bool __checkQueryRestriction = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWWPESalesLineTable_Extension::DLWWPEFindRelatedPriceJournal", 157u);
                __checkQueryRestriction = (Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DLWWPESalesLineTable_Extension.DLWWPEFindRelatedPriceJournal", 1, @"ixsalio"));
                if (!(DLWWPESalesLineTable_Extension.findRelatedPriceJournalPreHandler == null && DLWWPESalesLineTable_Extension.findRelatedPriceJournalPostHandler == null)) // Any pre/post events registered?
                {
                    __xppPrePostArgs = new XppPrePostArgs(__this);
                    if (!(DLWWPESalesLineTable_Extension.findRelatedPriceJournalPreHandler == null)) // Any pre event registered?
                    {
                        __xppPrePostArgs.addArg(@"_itemId", EdtHelper.GetEdtStringTruncated(_itemId, @"ItemId"));
                        __xppPrePostArgs.addArg(@"_custAccount", EdtHelper.GetEdtStringTruncated(_custAccount, @"CustAccount"));
                        DLWWPESalesLineTable_Extension.findRelatedPriceJournalPreHandler(__xppPrePostArgs);
                        _itemId = CastHelper.ObjectToString(__xppPrePostArgs.getArg(@"_itemId"));
                        _custAccount = CastHelper.ObjectToString(__xppPrePostArgs.getArg(@"_custAccount"));
                    }
                }
                _priceDiscAdmTable = new PriceDiscAdmTable();
                InventTableModule _inventTableModule = InventTableModule.find(_itemId, ExtensibleEnumValues.ModuleInventPurchSales_Values.Sales, false);
                _priceDiscTable = new PriceDiscTable();
                _itemId = EdtHelper.GetEdtStringTruncated(_itemId, @"ItemId");
                _custAccount = EdtHelper.GetEdtStringTruncated(_custAccount, @"CustAccount");
                ((Common)_priceDiscTable).Find(_priceDiscTable.__tablehandle());
                ((Common)_priceDiscTable).FirstOnly();
                ((Common)_priceDiscAdmTable).Join(0, _priceDiscTable, _priceDiscAdmTable.__tablehandle());
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newBinNode(
                            PredefinedFunctions.newBinNode(
                                PredefinedFunctions.newBinNode(
                                    PredefinedFunctions.newBinNode(
                                        PredefinedFunctions.newBinNode(
                                            PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_priceDiscTable, PriceDiscTable.__k_ItemRelation_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_itemId), BinOpEqual),
                                            PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_priceDiscTable, PriceDiscTable.__k_ItemRelation_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_inventTableModule.LineDisc), BinOpEqual),
                                            BinOpOr),
                                        PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_priceDiscTable, PriceDiscTable.__k_FromDate_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(DateTimeUtil.getSystemDate(DateTimeUtil.getUserPreferredTimeZone())), BinOpLessThanOrEqual),
                                        BinOpAnd),
                                    PredefinedFunctions.newBinNode(
                                        PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_priceDiscTable, PriceDiscTable.__k_ToDate_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(DateTimeUtil.getSystemDate(DateTimeUtil.getUserPreferredTimeZone())), BinOpGreaterThanOrEqual),
                                        PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_priceDiscTable, PriceDiscTable.__k_ToDate_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(Global.dateNull()), BinOpEqual),
                                        BinOpOr),
                                    BinOpAnd),
                                PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_priceDiscTable, PriceDiscTable.__k_AccountRelation_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_custAccount), BinOpEqual),
                                BinOpAnd),
                            PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_priceDiscAdmTable, PriceDiscAdmTable.__k_DefaultRelation_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode((int)ExtensibleEnumValues.PriceType_Values.LineDiscSales), BinOpEqual),
                            BinOpAnd),
                        PredefinedFunctions.newFieldExpr(_priceDiscAdmTable, PriceDiscAdmTable.__k_Posted_ID),
                        BinOpAnd),
                    _priceDiscAdmTable);
                ((Common)_priceDiscTable).EndFind();
                __returnValueCoC = CastHelper.ToBoolean(((Common)_priceDiscTable).RecId);
                #region Postconditions
                if (!(DLWWPESalesLineTable_Extension.findRelatedPriceJournalPostHandler == null)) // Any post event registered?
                {
                    __xppPrePostArgs.setArg(@"_itemId", _itemId);
                    __xppPrePostArgs.setArg(@"_custAccount", _custAccount);
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __xppPrePostArgs.setReturnValue(__returnValueCoC);
                    DLWWPESalesLineTable_Extension.findRelatedPriceJournalPostHandler(__xppPrePostArgs);
                    __returnValueCoC = CastHelper.ToBoolean(__xppPrePostArgs.getReturnValue());
                }
                #endregion
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWWPESalesLineTable_Extension::DLWWPEFindRelatedPriceJournal", 157u);
                if (__checkQueryRestriction)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DLWWPESalesLineTable_Extension.DLWWPEFindRelatedPriceJournal", 1, @"ixsalio");
                }
                if (_priceDiscAdmTable != null)
                {
                    ((Common)_priceDiscAdmTable).dispose();
                }
                if (_priceDiscTable != null)
                {
                    ((Common)_priceDiscTable).dispose();
                }
            }
            return __returnValueCoC;
        }
        
        public static bool DLWWPEFindRelatedPriceJournalCustSpecific([In] SalesLine __this, [In] string _itemId, [In] string _custAccount) 
        {
            XppPrePostArgs __xppPrePostArgs = null;
            PriceDiscAdmTable _priceDiscAdmTable = null;
            PriceDiscTable _priceDiscTable = null;
            bool __returnValueCoC;
            bool __checkQueryRestriction = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWWPESalesLineTable_Extension::DLWWPEFindRelatedPriceJournalCustSpecific", 175u);
                __checkQueryRestriction = (Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DLWWPESalesLineTable_Extension.DLWWPEFindRelatedPriceJournalCustSpecific", 1, @"ixsalio"));
                if (!(DLWWPESalesLineTable_Extension.findRelatedPriceJournalCustSpecificPreHandler == null && DLWWPESalesLineTable_Extension.findRelatedPriceJournalCustSpecificPostHandler == null)) // Any pre/post events registered?
                {
                    __xppPrePostArgs = new XppPrePostArgs(__this);
                    if (!(DLWWPESalesLineTable_Extension.findRelatedPriceJournalCustSpecificPreHandler == null)) // Any pre event registered?
                    {
                        __xppPrePostArgs.addArg(@"_itemId", EdtHelper.GetEdtStringTruncated(_itemId, @"ItemId"));
                        __xppPrePostArgs.addArg(@"_custAccount", EdtHelper.GetEdtStringTruncated(_custAccount, @"CustAccount"));
                        DLWWPESalesLineTable_Extension.findRelatedPriceJournalCustSpecificPreHandler(__xppPrePostArgs);
                        _itemId = CastHelper.ObjectToString(__xppPrePostArgs.getArg(@"_itemId"));
                        _custAccount = CastHelper.ObjectToString(__xppPrePostArgs.getArg(@"_custAccount"));
                    }
                }
                _priceDiscAdmTable = new PriceDiscAdmTable();
                InventTableModule _inventTableModule = InventTableModule.find(_itemId, ExtensibleEnumValues.ModuleInventPurchSales_Values.Sales, false);
                _priceDiscTable = new PriceDiscTable();
                _itemId = EdtHelper.GetEdtStringTruncated(_itemId, @"ItemId");
                _custAccount = EdtHelper.GetEdtStringTruncated(_custAccount, @"CustAccount");
                ((Common)_priceDiscTable).Find(_priceDiscTable.__tablehandle());
                ((Common)_priceDiscTable).FirstOnly();
                ((Common)_priceDiscAdmTable).Join(0, _priceDiscTable, _priceDiscAdmTable.__tablehandle());
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newBinNode(
                            PredefinedFunctions.newBinNode(
                                PredefinedFunctions.newBinNode(
                                    PredefinedFunctions.newBinNode(
                                        PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_priceDiscTable, PriceDiscTable.__k_ItemRelation_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_itemId), BinOpEqual),
                                        PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_priceDiscTable, PriceDiscTable.__k_ItemRelation_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_inventTableModule.LineDisc), BinOpEqual),
                                        BinOpOr),
                                    PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_priceDiscTable, PriceDiscTable.__k_AccountRelation_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_custAccount), BinOpEqual),
                                    BinOpAnd),
                                PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_priceDiscTable, PriceDiscTable.__k_FromDate_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(DateTimeUtil.getSystemDate(DateTimeUtil.getUserPreferredTimeZone())), BinOpLessThanOrEqual),
                                BinOpAnd),
                            PredefinedFunctions.newBinNode(
                                PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_priceDiscTable, PriceDiscTable.__k_ToDate_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(DateTimeUtil.getSystemDate(DateTimeUtil.getUserPreferredTimeZone())), BinOpGreaterThanOrEqual),
                                PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_priceDiscTable, PriceDiscTable.__k_ToDate_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(Global.dateNull()), BinOpEqual),
                                BinOpOr),
                            BinOpAnd),
                        PredefinedFunctions.newFieldExpr(_priceDiscAdmTable, PriceDiscAdmTable.__k_Posted_ID),
                        BinOpAnd),
                    _priceDiscAdmTable);
                ((Common)_priceDiscTable).EndFind();
                __returnValueCoC = CastHelper.ToBoolean(((Common)_priceDiscTable).RecId);
                #region Postconditions
                if (!(DLWWPESalesLineTable_Extension.findRelatedPriceJournalCustSpecificPostHandler == null)) // Any post event registered?
                {
                    __xppPrePostArgs.setArg(@"_itemId", _itemId);
                    __xppPrePostArgs.setArg(@"_custAccount", _custAccount);
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __xppPrePostArgs.setReturnValue(__returnValueCoC);
                    DLWWPESalesLineTable_Extension.findRelatedPriceJournalCustSpecificPostHandler(__xppPrePostArgs);
                    __returnValueCoC = CastHelper.ToBoolean(__xppPrePostArgs.getReturnValue());
                }
                #endregion
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWWPESalesLineTable_Extension::DLWWPEFindRelatedPriceJournalCustSpecific", 175u);
                if (__checkQueryRestriction)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DLWWPESalesLineTable_Extension.DLWWPEFindRelatedPriceJournalCustSpecific", 1, @"ixsalio");
                }
                if (_priceDiscAdmTable != null)
                {
                    ((Common)_priceDiscAdmTable).dispose();
                }
                if (_priceDiscTable != null)
                {
                    ((Common)_priceDiscTable).dispose();
                }
            }
            return __returnValueCoC;
        }
        
        public static void initSalesQty([In] SalesLine __this) 
        {
            bool __checkQueryRestriction = false;
            XppPrePostArgs __xppPrePostArgs = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWWPESalesLineTable_Extension::initSalesQty", 181u);
                __checkQueryRestriction = (Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DLWWPESalesLineTable_Extension.initSalesQty", 1, @"ixsalio"));
                if (!(DLWWPESalesLineTable_Extension.initSalesQtyPreHandler == null && DLWWPESalesLineTable_Extension.initSalesQtyPostHandler == null)) // Any pre/post events registered?
                {
                    __xppPrePostArgs = new XppPrePostArgs(__this);
                    if (!(DLWWPESalesLineTable_Extension.initSalesQtyPreHandler == null)) // Any pre event registered?
                    {
                        DLWWPESalesLineTable_Extension.initSalesQtyPreHandler(__xppPrePostArgs);
                    }
                }
                SalesLine.SalesLineCoCHelper.initSalesQtyNext(__this);
                DLWWPEinitMarginCostPrice(__this);
                #region Postconditions
                if (!(DLWWPESalesLineTable_Extension.initSalesQtyPostHandler == null)) // Any post event registered?
                {
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DLWWPESalesLineTable_Extension.initSalesQtyPostHandler(__xppPrePostArgs);
                }
                #endregion
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWWPESalesLineTable_Extension::initSalesQty", 181u);
                if (__checkQueryRestriction)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DLWWPESalesLineTable_Extension.initSalesQty", 1, @"ixsalio");
                }
            }
        }
        
        public static void DLWWPEinitMarginCostPrice([In] SalesLine __this) 
        {
            bool __checkQueryRestriction = false;
            XppPrePostArgs __xppPrePostArgs = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWWPESalesLineTable_Extension::DLWWPEinitMarginCostPrice", 193u);
                __checkQueryRestriction = (Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DLWWPESalesLineTable_Extension.DLWWPEinitMarginCostPrice", 1, @"ixsalio"));
                if (!(DLWWPESalesLineTable_Extension.initMarginCostPricePreHandler == null && DLWWPESalesLineTable_Extension.initMarginCostPricePostHandler == null)) // Any pre/post events registered?
                {
                    __xppPrePostArgs = new XppPrePostArgs(__this);
                    if (!(DLWWPESalesLineTable_Extension.initMarginCostPricePreHandler == null)) // Any pre event registered?
                    {
                        DLWWPESalesLineTable_Extension.initMarginCostPricePreHandler(__xppPrePostArgs);
                    }
                }
                #region Body
                SalesParameters _salesParameters = SalesParameters.find();
                InventTable _inventTable = InventTable.find(__this.ItemId);
                EcoResProductSubtype _productSubtype = ((EcoResProduct)((Common)_inventTable.Product()).GetConcreteTable()).productSubtype();
                if (_productSubtype == EcoResProductSubtype.Product && !System.String.IsNullOrEmpty((string)((Common)_salesParameters).getFieldValue(@"DLWWPECostingVersionId")))
                {
                    Common _costingVersionPrice = ((Common)InventItemPrice.findCostingVersion(__this.ItemId, (string)((Common)_salesParameters).getFieldValue(@"DLWWPECostingVersionId"), DateTimeUtil.getSystemDate(DateTimeUtil.getUserPreferredTimeZone()), ExtensibleEnumValues.CostingVersionPriceType_Values.Cost, __this.InventDimId)).GetMapTable();
                    ((Common)__this).setFieldValue(@"DLWWPEMarginCostPrice", CastHelper.ObjectToReal(_costingVersionPrice.MakeReflectionCall(@"pcsPrice", new object[0])));
                }
                #endregion
                #region Postconditions
                if (!(DLWWPESalesLineTable_Extension.initMarginCostPricePostHandler == null)) // Any post event registered?
                {
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DLWWPESalesLineTable_Extension.initMarginCostPricePostHandler(__xppPrePostArgs);
                }
                #endregion
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWWPESalesLineTable_Extension::DLWWPEinitMarginCostPrice", 193u);
                if (__checkQueryRestriction)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DLWWPESalesLineTable_Extension.DLWWPEinitMarginCostPrice", 1, @"ixsalio");
                }
            }
        }
        
        public static void DLWWPEupdateMarginCostPrice([In] SalesLine __this) 
        {
            bool __checkQueryRestriction = false;
            XppPrePostArgs __xppPrePostArgs = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWWPESalesLineTable_Extension::DLWWPEupdateMarginCostPrice", 210u);
                __checkQueryRestriction = (Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DLWWPESalesLineTable_Extension.DLWWPEupdateMarginCostPrice", 1, @"ixsalio"));
                if (!(DLWWPESalesLineTable_Extension.updateMarginCostPricePreHandler == null && DLWWPESalesLineTable_Extension.updateMarginCostPricePostHandler == null)) // Any pre/post events registered?
                {
                    __xppPrePostArgs = new XppPrePostArgs(__this);
                    if (!(DLWWPESalesLineTable_Extension.updateMarginCostPricePreHandler == null)) // Any pre event registered?
                    {
                        DLWWPESalesLineTable_Extension.updateMarginCostPricePreHandler(__xppPrePostArgs);
                    }
                }
                #region Body
                SalesLine _salesline = __this;
                ((Common)_salesline).selectForUpdate(true);
                SalesParameters _salesParameters = SalesParameters.find();
                InventTable _inventTable = InventTable.find(_salesline.ItemId);
                EcoResProductSubtype _productSubtype = ((EcoResProduct)((Common)_inventTable.Product()).GetConcreteTable()).productSubtype();
                if (_productSubtype == EcoResProductSubtype.Product && !System.String.IsNullOrEmpty((string)((Common)_salesParameters).getFieldValue(@"DLWWPECostingVersionId")))
                {
                    PredefinedFunctions.ttsbegin();
                    Common _costingVersionPrice = ((Common)InventItemPrice.findCostingVersion(_salesline.ItemId, (string)((Common)_salesParameters).getFieldValue(@"DLWWPECostingVersionId"), DateTimeUtil.getSystemDate(DateTimeUtil.getUserPreferredTimeZone()), ExtensibleEnumValues.CostingVersionPriceType_Values.Cost, __this.InventDimId)).GetMapTable();
                    ((Common)_salesline).setFieldValue(@"DLWWPEMarginCostPrice", CastHelper.ObjectToReal(_costingVersionPrice.MakeReflectionCall(@"pcsPrice", new object[0])));
                    _salesline.update();
                    PredefinedFunctions.ttscommit();
                }
                #endregion
                #region Postconditions
                if (!(DLWWPESalesLineTable_Extension.updateMarginCostPricePostHandler == null)) // Any post event registered?
                {
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DLWWPESalesLineTable_Extension.updateMarginCostPricePostHandler(__xppPrePostArgs);
                }
                #endregion
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWWPESalesLineTable_Extension::DLWWPEupdateMarginCostPrice", 210u);
                if (__checkQueryRestriction)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DLWWPESalesLineTable_Extension.DLWWPEupdateMarginCostPrice", 1, @"ixsalio");
                }
            }
        }
        
        public static decimal DLWWPEcalcNetUnitPriceWithUnitConvert([In] SalesLine __this) 
        {
            XppPrePostArgs __xppPrePostArgs = null;
            decimal __returnValueCoC;
            bool __checkQueryRestriction = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWWPESalesLineTable_Extension::DLWWPEcalcNetUnitPriceWithUnitConvert", 239u);
                __checkQueryRestriction = (Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DLWWPESalesLineTable_Extension.DLWWPEcalcNetUnitPriceWithUnitConvert", 1, @"ixsalio"));
                if (!(DLWWPESalesLineTable_Extension.calcNetUnitPriceWithUnitConvertPreHandler == null && DLWWPESalesLineTable_Extension.calcNetUnitPriceWithUnitConvertPostHandler == null)) // Any pre/post events registered?
                {
                    __xppPrePostArgs = new XppPrePostArgs(__this);
                    if (!(DLWWPESalesLineTable_Extension.calcNetUnitPriceWithUnitConvertPreHandler == null)) // Any pre event registered?
                    {
                        DLWWPESalesLineTable_Extension.calcNetUnitPriceWithUnitConvertPreHandler(__xppPrePostArgs);
                    }
                }
                decimal _netUnitPrice = new decimal(0);
                if (!EqualHelper.Equal(__this.SalesQty, 0)) // Division by 0 case
                {
                    string _inventUnitId = EdtHelper.GetEdtStringTruncated(InventTableModule.find(__this.ItemId, ExtensibleEnumValues.ModuleInventPurchSales_Values.Sales, false).UnitId, @"SalesUnit");
                    if (!EqualHelper.Equal(__this.SalesUnit, _inventUnitId))
                    {
                        decimal _inventQty = EcoResProductUnitConverter.convertGivenUnitSymbolsForReleasedProduct(__this.ItemId, __this.InventDimId, __this.SalesQty, __this.SalesUnit, _inventUnitId, NoYes.Yes);
                        _netUnitPrice = __this.LineAmount / _inventQty;
                    }
                    else
                    {
                        _netUnitPrice = __this.LineAmount / __this.SalesQty;
                    }
                }
                __returnValueCoC = _netUnitPrice;
                #region Postconditions
                if (!(DLWWPESalesLineTable_Extension.calcNetUnitPriceWithUnitConvertPostHandler == null)) // Any post event registered?
                {
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __xppPrePostArgs.setReturnValue(__returnValueCoC);
                    DLWWPESalesLineTable_Extension.calcNetUnitPriceWithUnitConvertPostHandler(__xppPrePostArgs);
                    __returnValueCoC = CastHelper.ObjectToReal(__xppPrePostArgs.getReturnValue());
                }
                #endregion
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWWPESalesLineTable_Extension::DLWWPEcalcNetUnitPriceWithUnitConvert", 239u);
                if (__checkQueryRestriction)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DLWWPESalesLineTable_Extension.DLWWPEcalcNetUnitPriceWithUnitConvert", 1, @"ixsalio");
                }
            }
            return __returnValueCoC;
        }
        
        public static decimal DLWWPEcalcNetUnitPrice([In] SalesLine __this) 
        {
            XppPrePostArgs __xppPrePostArgs = null;
            decimal __returnValueCoC;
            bool __checkQueryRestriction = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWWPESalesLineTable_Extension::DLWWPEcalcNetUnitPrice", 251u);
                __checkQueryRestriction = (Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DLWWPESalesLineTable_Extension.DLWWPEcalcNetUnitPrice", 1, @"ixsalio"));
                if (!(DLWWPESalesLineTable_Extension.calcNetUnitPricePreHandler == null && DLWWPESalesLineTable_Extension.calcNetUnitPricePostHandler == null)) // Any pre/post events registered?
                {
                    __xppPrePostArgs = new XppPrePostArgs(__this);
                    if (!(DLWWPESalesLineTable_Extension.calcNetUnitPricePreHandler == null)) // Any pre event registered?
                    {
                        DLWWPESalesLineTable_Extension.calcNetUnitPricePreHandler(__xppPrePostArgs);
                    }
                }
                decimal _netUnitPrice = new decimal(0);
                if (!EqualHelper.Equal(__this.SalesQty, 0)) // Division by 0 case
                {
                    _netUnitPrice = __this.LineAmount / __this.SalesQty;
                }
                __returnValueCoC = _netUnitPrice;
                #region Postconditions
                if (!(DLWWPESalesLineTable_Extension.calcNetUnitPricePostHandler == null)) // Any post event registered?
                {
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __xppPrePostArgs.setReturnValue(__returnValueCoC);
                    DLWWPESalesLineTable_Extension.calcNetUnitPricePostHandler(__xppPrePostArgs);
                    __returnValueCoC = CastHelper.ObjectToReal(__xppPrePostArgs.getReturnValue());
                }
                #endregion
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWWPESalesLineTable_Extension::DLWWPEcalcNetUnitPrice", 251u);
                if (__checkQueryRestriction)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DLWWPESalesLineTable_Extension.DLWWPEcalcNetUnitPrice", 1, @"ixsalio");
                }
            }
            return __returnValueCoC;
        }
        
        public static decimal DLWWPEcalcMarginControl([In] SalesLine __this) 
        {
            XppPrePostArgs __xppPrePostArgs = null;
            decimal __returnValueCoC;
            bool __checkQueryRestriction = false;
            int _percentFull = 100;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWWPESalesLineTable_Extension::DLWWPEcalcMarginControl", 260u);
                __checkQueryRestriction = (Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DLWWPESalesLineTable_Extension.DLWWPEcalcMarginControl", 1, @"ixsalio"));
                if (!(DLWWPESalesLineTable_Extension.calcMarginControlPreHandler == null && DLWWPESalesLineTable_Extension.calcMarginControlPostHandler == null)) // Any pre/post events registered?
                {
                    __xppPrePostArgs = new XppPrePostArgs(__this);
                    if (!(DLWWPESalesLineTable_Extension.calcMarginControlPreHandler == null)) // Any pre event registered?
                    {
                        DLWWPESalesLineTable_Extension.calcMarginControlPreHandler(__xppPrePostArgs);
                    }
                }
                InventTable _inventTable = InventTable.find(__this.ItemId);
                decimal _allowedMarginPrice = DLWWPEcalcNetUnitPriceWithUnitConvert(__this) - ((decimal)((Common)__this).getFieldValue(@"DLWWPEMarginCostPrice") * (1 + (decimal)((Common)_inventTable).getFieldValue(@"DLWWPEPctTolerance") / _percentFull));
                __returnValueCoC = _allowedMarginPrice;
                #region Postconditions
                if (!(DLWWPESalesLineTable_Extension.calcMarginControlPostHandler == null)) // Any post event registered?
                {
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __xppPrePostArgs.setReturnValue(__returnValueCoC);
                    DLWWPESalesLineTable_Extension.calcMarginControlPostHandler(__xppPrePostArgs);
                    __returnValueCoC = CastHelper.ObjectToReal(__xppPrePostArgs.getReturnValue());
                }
                #endregion
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWWPESalesLineTable_Extension::DLWWPEcalcMarginControl", 260u);
                if (__checkQueryRestriction)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DLWWPESalesLineTable_Extension.DLWWPEcalcMarginControl", 1, @"ixsalio");
                }
            }
            return __returnValueCoC;
        }
        
        public static void DLWWPEmarginControl([In] SalesLine __this) 
        {
            bool __checkQueryRestriction = false;
            XppPrePostArgs __xppPrePostArgs = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWWPESalesLineTable_Extension::DLWWPEmarginControl", 293u);
                __checkQueryRestriction = (Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DLWWPESalesLineTable_Extension.DLWWPEmarginControl", 1, @"ixsalio"));
                if (!(DLWWPESalesLineTable_Extension.marginControlPreHandler == null && DLWWPESalesLineTable_Extension.marginControlPostHandler == null)) // Any pre/post events registered?
                {
                    __xppPrePostArgs = new XppPrePostArgs(__this);
                    if (!(DLWWPESalesLineTable_Extension.marginControlPreHandler == null)) // Any pre event registered?
                    {
                        DLWWPESalesLineTable_Extension.marginControlPreHandler(__xppPrePostArgs);
                    }
                }
                #region Body
                InventTable _inventTable = InventTable.find(__this.ItemId);
                if (NoYes.No == (NoYes)((Common)__this).getFieldValue(@"DLWWPEMarginControlDone") && GreaterThanHelper.GreaterThan(__this.SalesQty, 0) && !(__this.SalesType == ExtensibleEnumValues.SalesType_Values.ReturnItem)) // No and > 0 and <> ReturnItem
                {
                    decimal _allowedMarginPrice = DLWWPEcalcMarginControl(__this);
                    if (!GreaterThanHelper.GreaterThan(_allowedMarginPrice, 0))
                    {
                        if ((DLWWPEBlockingType)((Common)_inventTable).getFieldValue(@"DLWWPEBlockingType") == ExtensibleEnumValues.DLWWPEBlockingType_Values.None) // No
                        {
                            ((Common)__this).setFieldValue(@"DLWWPEMarginAlert", NoYes.No);
                        }
                        else if ((DLWWPEBlockingType)((Common)_inventTable).getFieldValue(@"DLWWPEBlockingType") == ExtensibleEnumValues.DLWWPEBlockingType_Values.Warning) // Warning
                        {
                            ((Common)__this).setFieldValue(@"DLWWPEMarginAlert", NoYes.No);
                            Global.warning(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel(@"DLWWPE", @"DLWWPE1008"));
                        }
                        else if ((DLWWPEBlockingType)((Common)_inventTable).getFieldValue(@"DLWWPEBlockingType") == ExtensibleEnumValues.DLWWPEBlockingType_Values.Error) // Error
                        {
                            ((Common)__this).setFieldValue(@"DLWWPEMarginAlert", NoYes.Yes);
                            __this.Blocked = NoYes.Yes;
                            Global.warning(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel(@"DLWWPE", @"DLWWPE1009"));
                        }
                    }
                }
                #endregion
                #region Postconditions
                if (!(DLWWPESalesLineTable_Extension.marginControlPostHandler == null)) // Any post event registered?
                {
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DLWWPESalesLineTable_Extension.marginControlPostHandler(__xppPrePostArgs);
                }
                #endregion
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWWPESalesLineTable_Extension::DLWWPEmarginControl", 293u);
                if (__checkQueryRestriction)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DLWWPESalesLineTable_Extension.DLWWPEmarginControl", 1, @"ixsalio");
                }
            }
        }
        
        public static void initFromSalesTable([In] SalesLine __this, [In] SalesTable _salesTable, [In] bool _ignoreInventDim) 
        {
            XppPrePostArgs __xppPrePostArgs = null;
            bool __checkQueryRestriction = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWWPESalesLineTable_Extension::initFromSalesTable", 299u);
                __checkQueryRestriction = (Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DLWWPESalesLineTable_Extension.initFromSalesTable", 1, @"ixsalio"));
                if (!(DLWWPESalesLineTable_Extension.initFromSalesTablePreHandler == null && DLWWPESalesLineTable_Extension.initFromSalesTablePostHandler == null)) // Any pre/post events registered?
                {
                    __xppPrePostArgs = new XppPrePostArgs(__this);
                    if (!(DLWWPESalesLineTable_Extension.initFromSalesTablePreHandler == null)) // Any pre event registered?
                    {
                        __xppPrePostArgs.addArg(@"_salesTable", _salesTable);
                        __xppPrePostArgs.addArg(@"_ignoreInventDim", _ignoreInventDim);
                        DLWWPESalesLineTable_Extension.initFromSalesTablePreHandler(__xppPrePostArgs);
                        Common _salesTableArg = CastHelper.ObjectToCommon(__xppPrePostArgs.getArg(@"_salesTable"));
                        if (_salesTableArg != null && _salesTableArg.GetType() != typeof(Common))
                        {
                            _salesTable = (SalesTable)_salesTableArg.GetMapTable();
                        }
                        else
                        {
                            _salesTable = new SalesTable();
                            ((Common)_salesTable).SetNullCursor();
                        }
                        _ignoreInventDim = CastHelper.ToBoolean(__xppPrePostArgs.getArg(@"_ignoreInventDim"));
                    }
                }
                SalesLine.SalesLineCoCHelper.initFromSalesTableNext(__this, _salesTable, _ignoreInventDim, false);
                #region Postconditions
                if (!(DLWWPESalesLineTable_Extension.initFromSalesTablePostHandler == null)) // Any post event registered?
                {
                    __xppPrePostArgs.setArg(@"_salesTable", _salesTable);
                    __xppPrePostArgs.setArg(@"_ignoreInventDim", _ignoreInventDim);
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DLWWPESalesLineTable_Extension.initFromSalesTablePostHandler(__xppPrePostArgs);
                }
                #endregion
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWWPESalesLineTable_Extension::initFromSalesTable", 299u);
                if (__checkQueryRestriction)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DLWWPESalesLineTable_Extension.initFromSalesTable", 1, @"ixsalio");
                }
            }
        }
        
        public static void DLWWPEresetMarginControl([In] SalesLine __this) 
        {
            bool __checkQueryRestriction = false;
            XppPrePostArgs __xppPrePostArgs = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWWPESalesLineTable_Extension::DLWWPEresetMarginControl", 308u);
                __checkQueryRestriction = (Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DLWWPESalesLineTable_Extension.DLWWPEresetMarginControl", 1, @"ixsalio"));
                if (!(DLWWPESalesLineTable_Extension.resetMarginControlPreHandler == null && DLWWPESalesLineTable_Extension.resetMarginControlPostHandler == null)) // Any pre/post events registered?
                {
                    __xppPrePostArgs = new XppPrePostArgs(__this);
                    if (!(DLWWPESalesLineTable_Extension.resetMarginControlPreHandler == null)) // Any pre event registered?
                    {
                        DLWWPESalesLineTable_Extension.resetMarginControlPreHandler(__xppPrePostArgs);
                    }
                }
                #region Body
                ((Common)__this).setFieldValue(@"DLWWPEMarginControlDone", NoYes.Yes);
                ((Common)__this).setFieldValue(@"DLWWPEMarginControlDateTime", DateTimeUtil.getSystemDateTime());
                ((Common)__this).setFieldValue(@"DLWWPEMarginControlReleasedBy", EdtHelper.GetEdtStringTruncated(PredefinedFunctions.curusrid(), @"SysUserId"));
                ((Common)__this).setFieldValue(@"DLWWPEMarginAlert", NoYes.No);
                __this.Blocked = NoYes.No;
                #endregion
                #region Postconditions
                if (!(DLWWPESalesLineTable_Extension.resetMarginControlPostHandler == null)) // Any post event registered?
                {
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DLWWPESalesLineTable_Extension.resetMarginControlPostHandler(__xppPrePostArgs);
                }
                #endregion
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWWPESalesLineTable_Extension::DLWWPEresetMarginControl", 308u);
                if (__checkQueryRestriction)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DLWWPESalesLineTable_Extension.DLWWPEresetMarginControl", 1, @"ixsalio");
                }
            }
        }
        
        public static bool checkDelete([In] SalesLine __this, [In] bool _useWarning, [In] bool _treatInvoicedOrderUpdateWarningAsError) 
        {
            XppPrePostArgs __xppPrePostArgs = null;
            bool __returnValueCoC;
            bool __checkQueryRestriction = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWWPESalesLineTable_Extension::checkDelete", 329u);
                __checkQueryRestriction = (Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DLWWPESalesLineTable_Extension.checkDelete", 1, @"ixsalio"));
                if (!(DLWWPESalesLineTable_Extension.checkDeletePreHandler == null && DLWWPESalesLineTable_Extension.checkDeletePostHandler == null)) // Any pre/post events registered?
                {
                    __xppPrePostArgs = new XppPrePostArgs(__this);
                    if (!(DLWWPESalesLineTable_Extension.checkDeletePreHandler == null)) // Any pre event registered?
                    {
                        __xppPrePostArgs.addArg(@"_useWarning", _useWarning);
                        __xppPrePostArgs.addArg(@"_treatInvoicedOrderUpdateWarningAsError", _treatInvoicedOrderUpdateWarningAsError);
                        DLWWPESalesLineTable_Extension.checkDeletePreHandler(__xppPrePostArgs);
                        _useWarning = CastHelper.ToBoolean(__xppPrePostArgs.getArg(@"_useWarning"));
                        _treatInvoicedOrderUpdateWarningAsError = CastHelper.ToBoolean(__xppPrePostArgs.getArg(@"_treatInvoicedOrderUpdateWarningAsError"));
                    }
                }
                bool _ret = false;
                _ret = SalesLine.SalesLineCoCHelper.checkDeleteNext(__this, _useWarning, _treatInvoicedOrderUpdateWarningAsError, false, false);

                if ((__this.InventRefType == ExtensibleEnumValues.InventRefType_Values.Purch || __this.InventRefType == ExtensibleEnumValues.InventRefType_Values.InventTransfer || __this.InventRefType == ExtensibleEnumValues.InventRefType_Values.Production) && !string.IsNullOrEmpty(__this.InventRefId))
                {

                    // Wenn es zu einem Folgebeleg verlinkt ist dann kein delete, außer es ist ausnahmeberechtigt

                    SalesParameters _salesParameters = SalesParameters.find();

                    if (!DLWWPESalesParametersTable_Extension.DLWWPEhasUserSecurityPrivilege((long)((Common)_salesParameters).getFieldValue(@"DLWWPEPrivilegeForChangeMarkedSalesline")))
                    {
                        _ret = false;

                        Global.checkFailed(PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel(@"DLWWPE", @"DLWWPE1053"), new object[] { __this.ItemId, __this.InventRefId }));
                    }
                }

                __returnValueCoC = _ret;
                #region Postconditions
                if (!(DLWWPESalesLineTable_Extension.checkDeletePostHandler == null)) // Any post event registered?
                {
                    __xppPrePostArgs.setArg(@"_useWarning", _useWarning);
                    __xppPrePostArgs.setArg(@"_treatInvoicedOrderUpdateWarningAsError", _treatInvoicedOrderUpdateWarningAsError);
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __xppPrePostArgs.setReturnValue(__returnValueCoC);
                    DLWWPESalesLineTable_Extension.checkDeletePostHandler(__xppPrePostArgs);
                    __returnValueCoC = CastHelper.ToBoolean(__xppPrePostArgs.getReturnValue());
                }
                #endregion
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWWPESalesLineTable_Extension::checkDelete", 329u);
                if (__checkQueryRestriction)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DLWWPESalesLineTable_Extension.checkDelete", 1, @"ixsalio");
                }
            }
            return __returnValueCoC;
        }
        #endregion
    }
}
