using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using System.Resources;
using Microsoft.Dynamics.AX.Xpp.Support;

using System.Xml;
using System.Xml.XPath;

using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Global = Dynamics.AX.Application.Global;
namespace Dynamics.AX.Application
{
    [Attributes.ExtensionOf("PCRuntimeConfigurator")]
    [CompilerTypeAttribute(default(CompilerElementType)) ]
    public sealed class DLWWPEPCRuntimeConfiguratorForm_Extension : XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static   readonly int __k_DLWWPEPCRuntimeConfiguratorForm_ExtensionId;

        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static System.Runtime.CompilerServices.ConditionalWeakTable<Forms.PCRuntimeConfigurator, DLWWPEPCRuntimeConfiguratorForm_Extension> __HostToExtensionMap__;

        // Event handler delegates
        public static XppPrePostDelegate initPreHandler; 
        
        // Event handler delegates
        public static XppPrePostDelegate initPostHandler; 

        // Event handler delegates
        public static XppPrePostDelegate updateRemiseLigneValuePreHandler; 
        
        // Event handler delegates
        public static XppPrePostDelegate updateRemiseLigneValuePostHandler; 

        [DebuggerHidden ]
        public  DLWWPEPCRuntimeConfiguratorForm_Extension()
        
        {
            return ;
        }


        [DebuggerHidden ]
        static public DLWWPEPCRuntimeConfiguratorForm_Extension __GetExtensionFromHost__(Forms.PCRuntimeConfigurator _obj)
        {
        return __HostToExtensionMap__. GetOrCreateValue(_obj); }

        [GeneratedCode("xppc", "7.0.0.0" )]
        static DLWWPEPCRuntimeConfiguratorForm_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<Forms.PCRuntimeConfigurator, DLWWPEPCRuntimeConfiguratorForm_Extension>();
                ReflectionCallHelper.InitializeXppType("DLWWPEPCRuntimeConfiguratorForm_Extension");
                __k_DLWWPEPCRuntimeConfiguratorForm_ExtensionId = PredefinedFunctions.ClassName2Id("DLWWPEPCRuntimeConfiguratorForm_Extension");
            }
            catch (Exception _ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", _ex) ;
            }

            return ;
        }

        public override int handle()
        {
            return __k_DLWWPEPCRuntimeConfiguratorForm_ExtensionId;
        }

        public static void init(Forms.PCRuntimeConfigurator @this)
        {
            bool publisherScopeEntered = false;
            XppPrePostArgs prePostArgs = default;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPEPCRuntimeConfiguratorForm_Extension.xpp", "Dynamics.AX.Application.DLWWPEPCRuntimeConfiguratorForm_Extension::init", 87u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWWPEPCRuntimeConfiguratorForm_Extension.init", 1, @"ixsalio");
                bool _DLWWPEEnableReconfig;
                bool _DLWWPEEnableCopyDis;
                if (initPreHandler != null || initPostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(@this);
                    if (initPreHandler != null)
                    {
                        initPreHandler(prePostArgs);
                    }
                }
                string _xmlValues;
                string _strNewRemiseLigneValue = PredefinedFunctions.GetNullString();
                string _strReplacement;
                string _strTarget;
                SalesParameters _salesParameters;
                PCRuntimeControl _PCRuntimeControl;


                _xmlValues = PredefinedFunctions.GetNullString();
                _strNewRemiseLigneValue = PredefinedFunctions.GetNullString();
                _strReplacement = PredefinedFunctions.GetNullString();
                _strTarget = PredefinedFunctions.GetNullString();
                _salesParameters = SalesParameters.find();
                Forms.PCRuntimeConfigurator.PCRuntimeConfiguratorCoCHelper.initNext(@this);
                _DLWWPEEnableReconfig = (NoYes)_salesParameters.getFieldValue("DLWWPEPCActivateReconfigurationWhenMarking") != NoYes.No && !EqualHelper.Equal((string)_salesParameters.getFieldValue("DLWWPEPCReconfigurationSolverName"), "");
                _DLWWPEEnableCopyDis = (NoYes)_salesParameters.getFieldValue("DLWWPEPCActivateCopyDiscount") != NoYes.No && !EqualHelper.Equal((string)_salesParameters.getFieldValue("DLWWPEPCDiscountSolverName"), "");

                pcConfigurationLoader configurationLoader = pcConfigurationLoader.construct();
                configurationLoader.load(@this.productConfiguration);

                _xmlValues = configurationLoader.getValues();

                //Exemple :  <Assignment xPath="AxaptaArchitecture/RemiseLigne" />
                if (_DLWWPEEnableReconfig && @this.sourceLineTableId == SalesLine.__k_SalesLineId)
                {
                    Common sourceLine = @this.sourceDocumentLine;
                    SalesLine mappedSalesLine;
                    if (!(typeof(Common)==((object)(sourceLine)).GetType()))
                    {
                        mappedSalesLine = (SalesLine)sourceLine.GetMapTable();
                    }
                    else
                    {
                        mappedSalesLine = new SalesLine();
                        mappedSalesLine.SetNullCursor();
                    }
                    SalesLine salesLine = mappedSalesLine;

                    if (!String.IsNullOrEmpty(salesLine.InventRefTransId))
                    {
                        object[] targetArgs = { (string)_salesParameters.getFieldValue("DLWWPEPCReconfigurationSolverName") };
                        _strTarget = PredefinedFunctions.strfmt(@"<Assignment xPath=""%1""", targetArgs);

                        if (TrueFalseHelper.TrueFalse(PredefinedFunctions.StrScan(_xmlValues, _strTarget, 1, PredefinedFunctions.Strlen(_xmlValues))))
                        {
                            object[] replacementArgs = { (string)_salesParameters.getFieldValue("DLWWPEPCReconfigurationSolverName") };
                            _strReplacement = PredefinedFunctions.strfmt(@"<Assignment xPath=""%1"" value=""True"" />", replacementArgs);
                            object[] falseTargetArgs = { (string)_salesParameters.getFieldValue("DLWWPEPCReconfigurationSolverName") };
                            _strTarget = PredefinedFunctions.strfmt(@"<Assignment xPath=""%1"" value=""False"" />", falseTargetArgs);
                            _xmlValues = Global.strReplace(_xmlValues, _strTarget, _strReplacement);

                            _PCRuntimeControl = (PCRuntimeControl)((FormRun)@this).design().controlName("PCRuntimeControl");
                            _PCRuntimeControl.xmlTemplate(_xmlValues);
                        }
                    }
                }

                if (_DLWWPEEnableCopyDis && @this.sourceLineTableId == SalesLine.__k_SalesLineId)
                {
                    Common sourceLine = @this.sourceDocumentLine;
                    SalesLine mappedSalesLine;
                    if (!(typeof(Common)==((object)(sourceLine)).GetType()))
                    {
                        mappedSalesLine = (SalesLine)sourceLine.GetMapTable();
                    }
                    else
                    {
                        mappedSalesLine = new SalesLine();
                        mappedSalesLine.SetNullCursor();
                    }
                    SalesLine salesLine = mappedSalesLine;

                    //si le % de remise de la ligne n'est pas zero , on met à jour
                    // la valeur de paramétrage xml dans la balise RemiseLigne

                    if (!EqualHelper.Equal(salesLine.LinePercent, 0))
                    {
                        _strTarget = ((FormRun)@this).args().parm();

                        if (TrueFalseHelper.TrueFalse(PredefinedFunctions.StrScan(_strTarget, (string)_salesParameters.getFieldValue("DLWWPEPCDiscountSolverName"), 1, PredefinedFunctions.Strlen(_strTarget))))
                        {
                            if (EqualHelper.Equal(_xmlValues, "<Assignments />"))
                            {
                                object[] newValueArgs = {
                                    PredefinedFunctions.Num2Str(salesLine.LinePercent, 0, 2, 1, 3),
                                    (string)_salesParameters.getFieldValue("DLWWPEPCDiscountSolverName") };
                                _strNewRemiseLigneValue = PredefinedFunctions.strfmt(@"<Assignments><Assignment value=""%1"" xPath=""%2""/></Assignments>", newValueArgs);
                                _xmlValues = _strNewRemiseLigneValue;
                                _PCRuntimeControl = (PCRuntimeControl)((FormRun)@this).design().controlName("PCRuntimeControl");
                                _PCRuntimeControl.xmlTemplate(_xmlValues);
                            }
                            else
                            {
                                Forms.PCRuntimeConfigurator configurator = @this;
                                if (null == configurator)
                                {
                                    throw new System.NullReferenceException();
                                }
                                else
                                {
                                    _xmlValues = DLWWPEupdateRemiseLigneValue(configurator, _xmlValues, PredefinedFunctions.Num2Str(salesLine.LinePercent, 0, 2, 1, 3));
                                    _PCRuntimeControl = (PCRuntimeControl)((FormRun)@this).design().controlName("PCRuntimeControl");
                                    _PCRuntimeControl.xmlTemplate(_xmlValues);
                                }
                            }
                        }
                    }
                }

                if (_DLWWPEEnableCopyDis && @this.sourceLineTableId == SalesQuotationLine.__k_SalesQuotationLineId)
                {
                    Common sourceQuotationLine = @this.sourceDocumentLine;
                    SalesQuotationLine mappedQuotationLine;
                    if (!(typeof(Common)==((object)(sourceQuotationLine)).GetType()))
                    {
                        mappedQuotationLine = (SalesQuotationLine)sourceQuotationLine.GetMapTable();
                    }
                    else
                    {
                        mappedQuotationLine = new SalesQuotationLine();
                        mappedQuotationLine.SetNullCursor();
                    }
                    SalesQuotationLine salesQuotationLine = mappedQuotationLine;
                    if (!EqualHelper.Equal(salesQuotationLine.LinePercent, 0))
                    {
                        _strTarget = ((FormRun)@this).args().parm();
                        if (TrueFalseHelper.TrueFalse(PredefinedFunctions.StrScan(_strTarget, (string)_salesParameters.getFieldValue("DLWWPEPCDiscountSolverName"), 1, PredefinedFunctions.Strlen(_strTarget))))
                        {
                            if (EqualHelper.Equal(_xmlValues, "<Assignments />"))
                            {
                                object[] newValueArgs = {
                                    PredefinedFunctions.Num2Str(salesQuotationLine.LinePercent, 0, 2, 1, 3),
                                    (string)_salesParameters.getFieldValue("DLWWPEPCDiscountSolverName") };
                                _strNewRemiseLigneValue = PredefinedFunctions.strfmt(@"<Assignments><Assignment value=""%1"" xPath=""%2""/></Assignments>", newValueArgs);
                                _xmlValues = _strNewRemiseLigneValue;
                                _PCRuntimeControl = (PCRuntimeControl)((FormRun)@this).design().controlName("PCRuntimeControl");
                                _PCRuntimeControl.xmlTemplate(_xmlValues);
                            }
                            else
                            {
                                Forms.PCRuntimeConfigurator configurator = @this;
                                if (null == configurator)
                                {
                                    throw new System.NullReferenceException();
                                }
                                else
                                {
                                    _xmlValues = DLWWPEupdateRemiseLigneValue(configurator, _xmlValues, PredefinedFunctions.Num2Str(salesQuotationLine.LinePercent, 0, 2, 1, 3));
                                    _PCRuntimeControl = (PCRuntimeControl)((FormRun)@this).design().controlName("PCRuntimeControl");
                                    _PCRuntimeControl.xmlTemplate(_xmlValues);
                                }
                            }
                        }
                    }
                }

                if (initPostHandler != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    initPostHandler(prePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPEPCRuntimeConfiguratorForm_Extension.xpp", "Dynamics.AX.Application.DLWWPEPCRuntimeConfiguratorForm_Extension::init", 87u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWWPEPCRuntimeConfiguratorForm_Extension.init", 1, @"ixsalio");
                }
            }

            return ;
        }

        public static string DLWWPEupdateRemiseLigneValue(Forms.PCRuntimeConfigurator @this, string _xml, string _newValue)
        {
            XppPrePostArgs prePostArgs = default;
            bool publisherScopeEntered = false;
            string result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPEPCRuntimeConfiguratorForm_Extension.xpp", "Dynamics.AX.Application.DLWWPEPCRuntimeConfiguratorForm_Extension::DLWWPEupdateRemiseLigneValue", 106u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWWPEPCRuntimeConfiguratorForm_Extension.DLWWPEupdateRemiseLigneValue", 1, @"ixsalio");
                if (updateRemiseLigneValuePreHandler != null || updateRemiseLigneValuePostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(@this);
                    if (updateRemiseLigneValuePreHandler != null)
                    {
                        prePostArgs.addArg("_xml", _xml);
                        prePostArgs.addArg("_newValue", _newValue);
                        updateRemiseLigneValuePreHandler(prePostArgs);
                        _xml = CastHelper.ObjectToString(prePostArgs.getArg("_xml"));
                        _newValue = CastHelper.ObjectToString(prePostArgs.getArg("_newValue"));
                    }
                }
                XmlDocument _xmlDoc = null;
                XmlElement _xmlElement = null;
                string _xmlRemiseLignePath = PredefinedFunctions.GetNullString();

                _xmlDoc = XmlDocument.newXml(_xml);
                // "/Assignments/Assignment[@xPath="<discount solver name>"]"
                object[] pathArgs = { (string)SalesParameters.find().getFieldValue("DLWWPEPCDiscountSolverName") };
                _xmlRemiseLignePath = PredefinedFunctions.strfmt(@"/Assignments/Assignment[@xPath=""%1""]", pathArgs);

                _xmlElement = _xmlDoc.selectSingleNode(_xmlRemiseLignePath) as XmlElement;

                if (TrueFalseHelper.TrueFalse(_xmlElement))
                {
                    _xmlElement.setAttribute("value", _newValue);
                }

                result = _xmlDoc.outerXml();
                if (updateRemiseLigneValuePostHandler != null)
                {
                    prePostArgs.setArg("_xml", _xml);
                    prePostArgs.setArg("_newValue", _newValue);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue( result);
                    updateRemiseLigneValuePostHandler(prePostArgs);
                    result = CastHelper.ObjectToString(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPEPCRuntimeConfiguratorForm_Extension.xpp", "Dynamics.AX.Application.DLWWPEPCRuntimeConfiguratorForm_Extension::DLWWPEupdateRemiseLigneValue", 106u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWWPEPCRuntimeConfiguratorForm_Extension.DLWWPEupdateRemiseLigneValue", 1, @"ixsalio");
                }
            }

            return  result;
        }
    }
}
