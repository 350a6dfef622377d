using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
namespace Dynamics.AX.Application {
    [Attributes.ExtensionOf("PcAdaptorVisitorDocumentReference")]
    public sealed class DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension : XppObjectBase {
        
        private const string TraceSourceFile = "xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension.xpp";
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<PcAdaptorVisitorDocumentReference, DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension> __HostToExtensionMap__;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWWPEPCAdaptorVisitorDocumentReferenceClass_ExtensionId;
        
        public bool zeroLineInsert;
        
        public object[] conAttribute;
        
        public object[] conNotes;
        
        public PCProductConfigurationModel productConfigurationModel;
        
        public static XppPrePostDelegate DLWWPEaddComponentPre;
        
        public static XppPrePostDelegate DLWWPEaddComponentPost;
        
        public static XppPrePostDelegate DLWWPEaddAttributeGroupPre;
        
        public static XppPrePostDelegate DLWWPEaddAttributeGroupPost;
        
        public static XppPrePostDelegate DLWWPEaddAttributePre;
        
        public static XppPrePostDelegate DLWWPEaddAttributePost;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> chainStacks;
        
        [DebuggerHidden()]
        public DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension() {
            this.__InitFields();
        }
        
        [GeneratedCode("xppc", "7.0.0.0")]
        static DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension() {
            try {
                DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension.__HostToExtensionMap__ = new ConditionalWeakTable<PcAdaptorVisitorDocumentReference, DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension>();
                ReflectionCallHelper.InitializeXppType("DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension");
                DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension.__k_DLWWPEPCAdaptorVisitorDocumentReferenceClass_ExtensionId = PredefinedFunctions.ClassName2Id("DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension");
            }
            catch (Exception ex) {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        
        private void __InitFields() {
            this.zeroLineInsert = true;
            this.conAttribute = ContainerHelper.connull;
            this.conNotes = ContainerHelper.connull;
            this.productConfigurationModel = new PCProductConfigurationModel();
        }

        public override int handle() {
            return DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension.__k_DLWWPEPCAdaptorVisitorDocumentReferenceClass_ExtensionId;
        }
        
        [DebuggerStepThrough()]
        protected override bool __shouldCallNew(Type _extensionType) {
            return (_extensionType == typeof(DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension));
        }

        [DebuggerHidden()]
        public static DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension __GetExtensionFromHost__(PcAdaptorVisitorDocumentReference instance) {
            return DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension.__HostToExtensionMap__.GetOrCreateValue(instance);
        }
        
        public static void appendAttributeInformation([In] PcAdaptorVisitorDocumentReference _this, [In] MapEnumerator _attributeEnumerator) {
            bool leaveScope = false;
            try {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(TraceSourceFile, "Dynamics.AX.Application.DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension::appendAttributeInformation", 64u);
                if (ManagedSessionState.EnterPublisherScope("class:DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension.appendAttributeInformation",1,"ixsalio")) {
                    leaveScope = true;
                }
                PcAdaptorAttribute attribute = null;
                if (_this == null) {
                    throw new NullReferenceException();
                }
                DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension extension = __GetExtensionFromHost__(_this);

                extension.conAttribute = ContainerHelper.connull;
                extension.conNotes = ContainerHelper.connull;

                while (_attributeEnumerator.Movenext()) {
                    attribute = (PcAdaptorAttribute)_attributeEnumerator.currentValue();

                    if (CastHelper.ObjectToInt(XppObjectBase.MakeReflectionCallOnObjectType(_this, "getTreeLevel", new object[0])) == 0) {
                        if (attribute.getValueType() == ExtensibleEnumValues.AttributeDataType_Values.TrueFalse) {
                            if (attribute.parmBooleanValue() != NoYes.No) {
                                if (!string.IsNullOrEmpty(EcoResAttributeTranslation.findByAttributeAndLanguage(attribute.getAttribute().RecId, LanguageTable.defaultLanguage()).Description)) {
                                    extension.conAttribute = PlusHelper.Plus(extension.conAttribute, (object)attribute.getAttribute().RecId);
                                    extension.conNotes = PlusHelper.Plus(extension.conNotes, (object)EcoResAttributeTranslation.findByAttributeAndLanguage(attribute.getAttribute().RecId, LanguageTable.defaultLanguage()).Description);
                                }
                                else {
                                    extension.conAttribute = PlusHelper.Plus(extension.conAttribute, (object)attribute.getAttribute().RecId);
                                    extension.conNotes = PlusHelper.Plus(extension.conNotes, (object)attribute.getLocalizedName());
                                }
                            }
                        }
                        else if (!EqualHelper.Equal(attribute.getValueAsLocalizedString(), "0")
                              && !EqualHelper.Equal(attribute.getValueAsLocalizedString(), "0,00")
                              && !EqualHelper.Equal(attribute.getValueAsLocalizedString(), "0.00")) {
                            if (!string.IsNullOrEmpty(EcoResAttributeTranslation.findByAttributeAndLanguage(attribute.getAttribute().RecId, LanguageTable.defaultLanguage()).Description)) {
                                extension.conAttribute = PlusHelper.Plus(extension.conAttribute, (object)attribute.getAttribute().RecId);
                                extension.conNotes = PlusHelper.Plus(extension.conNotes, (object)PlusHelper.Plus(PlusHelper.Plus(EcoResAttributeTranslation.findByAttributeAndLanguage(attribute.getAttribute().RecId, LanguageTable.defaultLanguage()).Description, " : "), attribute.getValueAsLocalizedString()));
                            }
                            else {
                                extension.conAttribute = PlusHelper.Plus(extension.conAttribute, (object)attribute.getAttribute().RecId);
                                extension.conNotes = PlusHelper.Plus(extension.conNotes, (object)PlusHelper.Plus(PlusHelper.Plus(attribute.getLocalizedName(), " : "), attribute.getValueAsLocalizedString()));
                            }
                        }
                    }
                }

                if (TrueFalseHelper.TrueFalse(extension.productConfigurationModel)
                    && PredefinedFunctions.qlen(extension.conAttribute) > 0) {
                    DLWWPEaddComponent(_this, PCClass.find(extension.productConfigurationModel.RootComponentClass), extension.productConfigurationModel);
                }

                PcAdaptorVisitorDocumentReference.PcAdaptorVisitorDocumentReferenceCoCHelper.appendAttributeInformationNext(_this, _attributeEnumerator);
            }
            finally {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(TraceSourceFile, "Dynamics.AX.Application.DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension::appendAttributeInformation", 64u);
                if (leaveScope) {
                    ManagedSessionState.LeavePublisherScope("class:DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension.appendAttributeInformation",1,"ixsalio");
                }
            }
        }

        [DebuggerHidden()]
        public static void DLWWPEaddComponent([In] PcAdaptorVisitorDocumentReference _this, [In] PCClass _component, [In] PCProductConfigurationModel model) {
            if (DLWWPEPCAdaptorVisitorDocumentReferenceClass_ExtensionCoCHelper.DLWWPEaddComponentList.Count <= 0) {
                DLWWPEaddComponentCore(_this, _component, model);
                return;
            }
            Stack<int> dLWWPEaddComponentStack = null;
            try {
                dLWWPEaddComponentStack = __GetExtensionFromHost__(_this).getChainStack("DLWWPEaddComponent");
                dLWWPEaddComponentStack.Push(0);
                DLWWPEPCAdaptorVisitorDocumentReferenceClass_ExtensionCoCHelper.DLWWPEaddComponentNext(_this, _component, model);
            }
            finally {
                dLWWPEaddComponentStack.Pop();
                if (dLWWPEaddComponentStack.Count <= 0) {
                    __GetExtensionFromHost__(_this).removeChainStack("DLWWPEaddComponent");
                }
            }
        }

        public static void DLWWPEaddComponentCore([In] PcAdaptorVisitorDocumentReference _this, [In] PCClass _component, [In] PCProductConfigurationModel model) {
            XppPrePostArgs e_Pre = null;
            EcoResAttribute attr = null;
            PCComponentAttributeGroupCategoryAttr groupAttr = null;
            bool leaveScope = false;
            try {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(TraceSourceFile, "Dynamics.AX.Application.DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension::DLWWPEaddComponent", 101u);
                if (ManagedSessionState.EnterPublisherScope("class:DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension.DLWWPEaddComponent",1,"ixsalio")) {
                    leaveScope = true;
                }
                if ((DLWWPEaddComponentPre != null) || (DLWWPEaddComponentPost != null)) {
                    e_Pre = new XppPrePostArgs(_this);
                    if (DLWWPEaddComponentPre != null) {
                        e_Pre.addArg("_component", _component);
                        e_Pre.addArg("model", model);
                        DLWWPEaddComponentPre(e_Pre);

                        object componentArg = CastHelper.ObjectToCommon(e_Pre.getArg("_component"));
                        Common componentBuffer = (componentArg != null && componentArg.GetType() != typeof(Common)) ? componentArg as Common : null;
                        if (componentBuffer != null) {
                            _component = (PCClass)componentBuffer.GetMapTable().GetConcreteTable();
                        }
                        else {
                            _component = new PCClass();
                            _component.SetNullCursor();
                        }

                        object modelArg = CastHelper.ObjectToCommon(e_Pre.getArg("model"));
                        Common modelBuffer = (modelArg != null && modelArg.GetType() != typeof(Common)) ? modelArg as Common : null;
                        if (modelBuffer != null) {
                            model = (PCProductConfigurationModel)modelBuffer.GetMapTable();
                        }
                        else {
                            model = new PCProductConfigurationModel();
                            model.SetNullCursor();
                        }
                    }
                }
                attr = new EcoResAttribute();
                EcoResCategoryAttribute cat = new EcoResCategoryAttribute();
                PCComponentAttributeGroup group = new PCComponentAttributeGroup();
                groupAttr = new PCComponentAttributeGroupCategoryAttr();

                PCComponentControl control = PCComponentControl.findByRootComponent(model.RecId, _component.RecId);

                group.Search(group.__tablehandle());
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(group, PCComponentAttributeGroup.__k_ComponentControl_ID), new valueNode(control.RecId), 18), group);
                FieldList groupOrder = new FieldList();
                groupOrder.Add(PCComponentAttributeGroup.__k_UIOrder_ID, 1);
                group.Order(groupOrder);
                while (group.NextRec()) {
                    DLWWPEaddAttributeGroup(_this, group, control);
                }

                cat.Search(cat.__tablehandle());
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(cat, EcoResCategoryAttribute.__k_Category_ID), new valueNode(_component.RecId), 18), cat);

                attr.Join(2, cat, attr.__tablehandle());
                FieldList attrFields = new FieldList();
                attrFields.Add(PredefinedFunctions.Fieldname2id(attr.__tablehandle(), "RecId"), 0);
                attr.AggregationList(attrFields);
                binNode attrLink = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(cat, EcoResCategoryAttribute.__k_Attribute_ID), PredefinedFunctions.newFieldExpr(attr, PredefinedFunctions.Fieldname2id(attr.__tablehandle(), "RecId")), 18);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(attrLink, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(attr, PredefinedFunctions.Fieldname2id(attr.__tablehandle(), "DLWWPEConfiguratorVisibleInNote")), new valueNode(1), 18), 13), attr);

                groupAttr.Join(3, attr, groupAttr.__tablehandle());
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(groupAttr, PCComponentAttributeGroupCategoryAttr.__k_CategoryAttribute_ID), PredefinedFunctions.newFieldExpr(cat, PredefinedFunctions.Fieldname2id(cat.__tablehandle(), "RecId")), 18), groupAttr);

                group.Join(0, groupAttr, group.__tablehandle());
                FieldList groupFields = new FieldList();
                groupFields.Add(PredefinedFunctions.Fieldname2id(group.__tablehandle(), "RecId"), 0);
                group.AggregationList(groupFields);
                binNode groupControlLink = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(group, PCComponentAttributeGroup.__k_ComponentControl_ID), new valueNode(control.RecId), 18);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(groupControlLink, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(group, PredefinedFunctions.Fieldname2id(group.__tablehandle(), "RecId")), PredefinedFunctions.newFieldExpr(groupAttr, PCComponentAttributeGroupCategoryAttr.__k_ComponentAttributeGroup_ID), 18), 13), group);

                while (cat.NextRec()) {
                    DLWWPEaddAttribute(_this, cat, control);
                }

                if (DLWWPEaddComponentPost != null) {
                    e_Pre.setArg("_component", _component);
                    e_Pre.setArg("model", model);
                    e_Pre.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DLWWPEaddComponentPost(e_Pre);
                }
            }
            finally {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(TraceSourceFile, "Dynamics.AX.Application.DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension::DLWWPEaddComponent", 101u);
                if (leaveScope) {
                    ManagedSessionState.LeavePublisherScope("class:DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension.DLWWPEaddComponent",1,"ixsalio");
                }
                attr?.dispose();
                groupAttr?.dispose();
            }
        }

        [DebuggerHidden()]
        public static void DLWWPEaddAttributeGroup([In] PcAdaptorVisitorDocumentReference _this, [In] PCComponentAttributeGroup _attributeGroup, [In] PCComponentControl _parentComponentControl) {
            if (DLWWPEPCAdaptorVisitorDocumentReferenceClass_ExtensionCoCHelper.DLWWPEaddAttributeGroupList.Count <= 0) {
                DLWWPEaddAttributeGroupCore(_this, _attributeGroup, _parentComponentControl);
                return;
            }
            Stack<int> dLWWPEaddAttributeGroupStack = null;
            try {
                dLWWPEaddAttributeGroupStack = __GetExtensionFromHost__(_this).getChainStack("DLWWPEaddAttributeGroup");
                dLWWPEaddAttributeGroupStack.Push(0);
                DLWWPEPCAdaptorVisitorDocumentReferenceClass_ExtensionCoCHelper.DLWWPEaddAttributeGroupNext(_this, _attributeGroup, _parentComponentControl);
            }
            finally {
                dLWWPEaddAttributeGroupStack.Pop();
                if (dLWWPEaddAttributeGroupStack.Count <= 0) {
                    __GetExtensionFromHost__(_this).removeChainStack("DLWWPEaddAttributeGroup");
                }
            }
        }

        public static void DLWWPEaddAttributeGroupCore([In] PcAdaptorVisitorDocumentReference _this, [In] PCComponentAttributeGroup _attributeGroup, [In] PCComponentControl _parentComponentControl) {
            XppPrePostArgs e_Pre = null;
            EcoResAttribute t_attr = null;
            PCComponentAttributeGroupCategoryAttr attr = null;
            bool leaveScope = false;
            try {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(TraceSourceFile, "Dynamics.AX.Application.DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension::DLWWPEaddAttributeGroup", 128u);
                if (ManagedSessionState.EnterPublisherScope("class:DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension.DLWWPEaddAttributeGroup",1,"ixsalio")) {
                    leaveScope = true;
                }
                if ((DLWWPEaddAttributeGroupPre != null) || (DLWWPEaddAttributeGroupPost != null)) {
                    e_Pre = new XppPrePostArgs(_this);
                    if (DLWWPEaddAttributeGroupPre != null) {
                        e_Pre.addArg("_attributeGroup", _attributeGroup);
                        e_Pre.addArg("_parentComponentControl", _parentComponentControl);
                        DLWWPEaddAttributeGroupPre(e_Pre);

                        object groupArg = CastHelper.ObjectToCommon(e_Pre.getArg("_attributeGroup"));
                        Common groupBuffer = (groupArg != null && groupArg.GetType() != typeof(Common)) ? groupArg as Common : null;
                        if (groupBuffer != null) {
                            _attributeGroup = (PCComponentAttributeGroup)groupBuffer.GetMapTable();
                        }
                        else {
                            _attributeGroup = new PCComponentAttributeGroup();
                            _attributeGroup.SetNullCursor();
                        }

                        object controlArg = CastHelper.ObjectToCommon(e_Pre.getArg("_parentComponentControl"));
                        Common controlBuffer = (controlArg != null && controlArg.GetType() != typeof(Common)) ? controlArg as Common : null;
                        if (controlBuffer != null) {
                            _parentComponentControl = (PCComponentControl)controlBuffer.GetMapTable();
                        }
                        else {
                            _parentComponentControl = new PCComponentControl();
                            _parentComponentControl.SetNullCursor();
                        }
                    }
                }
                t_attr = new EcoResAttribute();
                EcoResCategoryAttribute cat = new EcoResCategoryAttribute();
                attr = new PCComponentAttributeGroupCategoryAttr();

                if (_this == null) {
                    throw new NullReferenceException();
                }
                __GetExtensionFromHost__(_this).zeroLineInsert = true;

                _this.notes = PlusHelper.Plus(_this.notes, EdtHelper.GetEdtStringConcatenated(PlusHelper.Plus("\n\n", _attributeGroup.getTranslatedName(SystemParameters.getSystemLanguageId())), "Notes", _this.notes));

                cat.Search(cat.__tablehandle());

                attr.Join(0, cat, attr.__tablehandle());
                FieldList attrFields = new FieldList();
                attrFields.Add(PredefinedFunctions.Fieldname2id(attr.__tablehandle(), "RecId"), 0);
                attr.AggregationList(attrFields);

                t_attr.Join(2, attr, t_attr.__tablehandle());
                FieldList tAttrFields = new FieldList();
                tAttrFields.Add(PredefinedFunctions.Fieldname2id(t_attr.__tablehandle(), "RecId"), 0);
                t_attr.AggregationList(tAttrFields);

                binNode categoryLink = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(attr, PCComponentAttributeGroupCategoryAttr.__k_CategoryAttribute_ID), PredefinedFunctions.newFieldExpr(cat, PredefinedFunctions.Fieldname2id(cat.__tablehandle(), "RecId")), 18);
                binNode groupLink = PredefinedFunctions.newBinNode(categoryLink, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(attr, PCComponentAttributeGroupCategoryAttr.__k_ComponentAttributeGroup_ID), new valueNode(_attributeGroup.RecId), 18), 13);
                binNode attributeLink = PredefinedFunctions.newBinNode(groupLink, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(cat, EcoResCategoryAttribute.__k_Attribute_ID), PredefinedFunctions.newFieldExpr(t_attr, PredefinedFunctions.Fieldname2id(t_attr.__tablehandle(), "RecId")), 18), 13);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(attributeLink, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(t_attr, PredefinedFunctions.Fieldname2id(t_attr.__tablehandle(), "DLWWPEConfiguratorVisibleInNote")), new valueNode(1), 18), 13), t_attr);

                FieldList attrOrder = new FieldList();
                attrOrder.Add(PCComponentAttributeGroupCategoryAttr.__k_UIOrder_ID, 1);
                attr.Order(attrOrder);

                while (cat.NextRec()) {
                    DLWWPEaddAttribute(_this, cat, _parentComponentControl);
                }

                if (__GetExtensionFromHost__(_this).zeroLineInsert) {
                    _this.notes = EdtHelper.GetEdtStringTruncated(Global.strReplace(_this.notes, PlusHelper.Plus("\n\n", _attributeGroup.getTranslatedName(SystemParameters.getSystemLanguageId())), ""), "Notes");
                }
                if (DLWWPEaddAttributeGroupPost != null) {
                    e_Pre.setArg("_attributeGroup", _attributeGroup);
                    e_Pre.setArg("_parentComponentControl", _parentComponentControl);
                    e_Pre.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DLWWPEaddAttributeGroupPost(e_Pre);
                }
            }
            finally {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(TraceSourceFile, "Dynamics.AX.Application.DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension::DLWWPEaddAttributeGroup", 128u);
                if (leaveScope) {
                    ManagedSessionState.LeavePublisherScope("class:DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension.DLWWPEaddAttributeGroup",1,"ixsalio");
                }
                t_attr?.dispose();
                attr?.dispose();
            }
        }

        [DebuggerHidden()]
        public static void DLWWPEaddAttribute([In] PcAdaptorVisitorDocumentReference _this, [In] EcoResCategoryAttribute _attribute, [In] PCComponentControl _parentComponentControl) {
            if (DLWWPEPCAdaptorVisitorDocumentReferenceClass_ExtensionCoCHelper.DLWWPEaddAttributeList.Count <= 0) {
                DLWWPEaddAttributeCore(_this, _attribute, _parentComponentControl);
                return;
            }
            Stack<int> dLWWPEaddAttributeStack = null;
            try {
                dLWWPEaddAttributeStack = __GetExtensionFromHost__(_this).getChainStack("DLWWPEaddAttribute");
                dLWWPEaddAttributeStack.Push(0);
                DLWWPEPCAdaptorVisitorDocumentReferenceClass_ExtensionCoCHelper.DLWWPEaddAttributeNext(_this, _attribute, _parentComponentControl);
            }
            finally {
                dLWWPEaddAttributeStack.Pop();
                if (dLWWPEaddAttributeStack.Count <= 0) {
                    __GetExtensionFromHost__(_this).removeChainStack("DLWWPEaddAttribute");
                }
            }
        }

        public static void DLWWPEaddAttributeCore([In] PcAdaptorVisitorDocumentReference _this, [In] EcoResCategoryAttribute _attribute, [In] PCComponentControl _parentComponentControl) {
            XppPrePostArgs e_Pre = null;
            bool leaveScope = false;
            try {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(TraceSourceFile, "Dynamics.AX.Application.DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension::DLWWPEaddAttribute", 141u);
                if (ManagedSessionState.EnterPublisherScope("class:DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension.DLWWPEaddAttribute",1,"ixsalio")) {
                    leaveScope = true;
                }
                if ((DLWWPEaddAttributePre != null) || (DLWWPEaddAttributePost != null)) {
                    e_Pre = new XppPrePostArgs(_this);
                    if (DLWWPEaddAttributePre != null) {
                        e_Pre.addArg("_attribute", _attribute);
                        e_Pre.addArg("_parentComponentControl", _parentComponentControl);
                        DLWWPEaddAttributePre(e_Pre);

                        object attributeArg = CastHelper.ObjectToCommon(e_Pre.getArg("_attribute"));
                        Common attributeBuffer = (attributeArg != null && attributeArg.GetType() != typeof(Common)) ? attributeArg as Common : null;
                        if (attributeBuffer != null) {
                            _attribute = (EcoResCategoryAttribute)attributeBuffer.GetMapTable();
                        }
                        else {
                            _attribute = new EcoResCategoryAttribute();
                            _attribute.SetNullCursor();
                        }

                        object controlArg = CastHelper.ObjectToCommon(e_Pre.getArg("_parentComponentControl"));
                        Common controlBuffer = (controlArg != null && controlArg.GetType() != typeof(Common)) ? controlArg as Common : null;
                        if (controlBuffer != null) {
                            _parentComponentControl = (PCComponentControl)controlBuffer.GetMapTable();
                        }
                        else {
                            _parentComponentControl = new PCComponentControl();
                            _parentComponentControl.SetNullCursor();
                        }
                    }
                }
                if (_this == null) {
                    throw new NullReferenceException();
                }
                DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension extension = __GetExtensionFromHost__(_this);

                int idx = PredefinedFunctions.qfind(extension.conAttribute, new object[] { _attribute.Attribute });

                if (idx > 0 && idx <= PredefinedFunctions.qlen(extension.conNotes)) {
                    _this.notes = PlusHelper.Plus(_this.notes, EdtHelper.GetEdtStringConcatenated(CastHelper.ObjectToString(PlusHelper.Plus((object)"\n", PredefinedFunctions.qpeek(extension.conNotes, idx))), "Notes", _this.notes));
                    extension.zeroLineInsert = false;
                }
                if (DLWWPEaddAttributePost != null) {
                    e_Pre.setArg("_attribute", _attribute);
                    e_Pre.setArg("_parentComponentControl", _parentComponentControl);
                    e_Pre.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DLWWPEaddAttributePost(e_Pre);
                }
            }
            finally {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(TraceSourceFile, "Dynamics.AX.Application.DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension::DLWWPEaddAttribute", 141u);
                if (leaveScope) {
                    ManagedSessionState.LeavePublisherScope("class:DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension.DLWWPEaddAttribute",1,"ixsalio");
                }
            }
        }

        public static void appendComponentHeader([In] PcAdaptorVisitorDocumentReference _this, [In] PcAdaptorComponent _adaptorComponent) {
            bool leaveScope = false;
            try {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(TraceSourceFile, "Dynamics.AX.Application.DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension::appendComponentHeader", 164u);
                if (ManagedSessionState.EnterPublisherScope("class:DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension.appendComponentHeader",1,"ixsalio")) {
                    leaveScope = true;
                }
                PcAdaptorVisitorDocumentReference.PcAdaptorVisitorDocumentReferenceCoCHelper.appendComponentHeaderNext(_this, _adaptorComponent);

                _this.notes = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.remove(_this.notes, "\n"), "Notes");

                DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension extension = __GetExtensionFromHost__(_this);
                if (!TrueFalseHelper.TrueFalse(extension.productConfigurationModel)) {
                    PCClass pCClass = PCClass.findByName(_adaptorComponent.getName());
                    if (TrueFalseHelper.TrueFalse(pCClass)) {
                        PCProductConfigurationModel model = extension.productConfigurationModel;
                        model.Find(model.__tablehandle());
                        model.FirstOnly();
                        PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(model, PCProductConfigurationModel.__k_RootComponentClass_ID), new valueNode(pCClass.RecId), 18), model);
                        model.EndFind();
                    }
                }
            }
            finally {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(TraceSourceFile, "Dynamics.AX.Application.DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension::appendComponentHeader", 164u);
                if (leaveScope) {
                    ManagedSessionState.LeavePublisherScope("class:DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension.appendComponentHeader",1,"ixsalio");
                }
            }
        }

        private Stack<int> getChainStack(string methodName) {
            if (chainStacks == null) {
                chainStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> result;
            if (chainStacks.TryGetValue(methodName, out result)) {
                return result;
            }
            result = new Stack<int>();
            chainStacks.Add(methodName, result);
            return result;
        }

        private void removeChainStack(string methodName) {
            chainStacks.Remove(methodName);
        }
        
        public class DLWWPEPCAdaptorVisitorDocumentReferenceClass_ExtensionCoCHelper {
            
            public static List<DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension.DLWWPEaddComponentDelegate> DLWWPEaddComponentList = new List<DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension.DLWWPEaddComponentDelegate>(4);
            
            public static List<Type> DLWWPEaddComponentTypeList = new List<Type>(4);
            
            public static List<DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension.DLWWPEaddAttributeGroupDelegate> DLWWPEaddAttributeGroupList = new List<DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension.DLWWPEaddAttributeGroupDelegate>(4);
            
            public static List<Type> DLWWPEaddAttributeGroupTypeList = new List<Type>(4);
            
            public static List<DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension.DLWWPEaddAttributeDelegate> DLWWPEaddAttributeList = new List<DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension.DLWWPEaddAttributeDelegate>(4);
            
            public static List<Type> DLWWPEaddAttributeTypeList = new List<Type>(4);
            
            [DebuggerHidden()]
            public static void DLWWPEaddComponentNext(PcAdaptorVisitorDocumentReference instance, PCClass arg0, PCProductConfigurationModel arg1) {
                Stack<int> dLWWPEaddComponentStack = DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension.__GetExtensionFromHost__(instance).getChainStack("DLWWPEaddComponent");
                if (dLWWPEaddComponentStack != null && DLWWPEaddComponentList != null && dLWWPEaddComponentStack.Count != 0) {
                    int index = dLWWPEaddComponentStack.Peek();
                    if (index < DLWWPEaddComponentList.Count) {
                        while (index < DLWWPEaddComponentTypeList.Count
                               && !(instance.GetType().Equals(DLWWPEaddComponentTypeList[index]) || instance.GetType().IsSubclassOf(DLWWPEaddComponentTypeList[index]))) {
                            index++;
                        }
                        if (index < DLWWPEaddComponentList.Count) {
                            DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension.DLWWPEaddComponentDelegate next = DLWWPEaddComponentList[index];
                            dLWWPEaddComponentStack.Pop();
                            dLWWPEaddComponentStack.Push(index + 1);
                            next(instance, arg0, arg1);
                            return;
                        }
                        dLWWPEaddComponentStack.Pop();
                        dLWWPEaddComponentStack.Push(index);
                    }
                }
                DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension.DLWWPEaddComponentCore(instance, arg0, arg1);
            }
            
            [DebuggerHidden()]
            public static void DLWWPEaddAttributeGroupNext(PcAdaptorVisitorDocumentReference instance, PCComponentAttributeGroup arg0, PCComponentControl arg1) {
                Stack<int> dLWWPEaddAttributeGroupStack = DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension.__GetExtensionFromHost__(instance).getChainStack("DLWWPEaddAttributeGroup");
                if (dLWWPEaddAttributeGroupStack != null && DLWWPEaddAttributeGroupList != null && dLWWPEaddAttributeGroupStack.Count != 0) {
                    int index = dLWWPEaddAttributeGroupStack.Peek();
                    if (index < DLWWPEaddAttributeGroupList.Count) {
                        while (index < DLWWPEaddAttributeGroupTypeList.Count
                               && !(instance.GetType().Equals(DLWWPEaddAttributeGroupTypeList[index]) || instance.GetType().IsSubclassOf(DLWWPEaddAttributeGroupTypeList[index]))) {
                            index++;
                        }
                        if (index < DLWWPEaddAttributeGroupList.Count) {
                            DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension.DLWWPEaddAttributeGroupDelegate next = DLWWPEaddAttributeGroupList[index];
                            dLWWPEaddAttributeGroupStack.Pop();
                            dLWWPEaddAttributeGroupStack.Push(index + 1);
                            next(instance, arg0, arg1);
                            return;
                        }
                        dLWWPEaddAttributeGroupStack.Pop();
                        dLWWPEaddAttributeGroupStack.Push(index);
                    }
                }
                DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension.DLWWPEaddAttributeGroupCore(instance, arg0, arg1);
            }
            
            [DebuggerHidden()]
            public static void DLWWPEaddAttributeNext(PcAdaptorVisitorDocumentReference instance, EcoResCategoryAttribute arg0, PCComponentControl arg1) {
                Stack<int> dLWWPEaddAttributeStack = DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension.__GetExtensionFromHost__(instance).getChainStack("DLWWPEaddAttribute");
                if (dLWWPEaddAttributeStack != null && DLWWPEaddAttributeList != null && dLWWPEaddAttributeStack.Count != 0) {
                    int index = dLWWPEaddAttributeStack.Peek();
                    if (index < DLWWPEaddAttributeList.Count) {
                        while (index < DLWWPEaddAttributeTypeList.Count
                               && !(instance.GetType().Equals(DLWWPEaddAttributeTypeList[index]) || instance.GetType().IsSubclassOf(DLWWPEaddAttributeTypeList[index]))) {
                            index++;
                        }
                        if (index < DLWWPEaddAttributeList.Count) {
                            DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension.DLWWPEaddAttributeDelegate next = DLWWPEaddAttributeList[index];
                            dLWWPEaddAttributeStack.Pop();
                            dLWWPEaddAttributeStack.Push(index + 1);
                            next(instance, arg0, arg1);
                            return;
                        }
                        dLWWPEaddAttributeStack.Pop();
                        dLWWPEaddAttributeStack.Push(index);
                    }
                }
                DLWWPEPCAdaptorVisitorDocumentReferenceClass_Extension.DLWWPEaddAttributeCore(instance, arg0, arg1);
            }
        }
        
        public delegate void DLWWPEaddAttributeDelegate(PcAdaptorVisitorDocumentReference _this, EcoResCategoryAttribute _attribute, PCComponentControl _parentComponentControl);
        
        public delegate void DLWWPEaddAttributeGroupDelegate(PcAdaptorVisitorDocumentReference _this, PCComponentAttributeGroup _attributeGroup, PCComponentControl _parentComponentControl);
        
        public delegate void DLWWPEaddComponentDelegate(PcAdaptorVisitorDocumentReference _this, PCClass _component, PCProductConfigurationModel model);
    }
}
