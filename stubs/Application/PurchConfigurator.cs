// Stand-in for the Dynamics 365 host: the product configurator (models, components, attribute groups, configurations, the note visitor, the source line utility), BOM versions and the BOM calculation, and the X++ Xml classes.
namespace Dynamics.AX.Application
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;

    public enum AttributeDataType { Text = 0, Integer = 1, Decimal = 2, TrueFalse = 3 }
    public enum EcoResVariantConfigurationTechnologyType { None = 0, PredefinedVariants = 1, ConstraintBased = 2 }
    public enum BOMCostPriceModel { CostPrice = 0 }
    public enum BOMCalcFallBack { NoFallBack = 0 }
    public enum BOMCalcExplosionMode { ExplodeAll = 0 }

    /// <summary>A component of a product configuration model.</summary>
    public partial class PCClass : Common
    {
        public static readonly int __k_PCClassId = PredefinedFunctions.Tablename2id("PCClass");
        public PCClass() : base(__k_PCClassId) { }
        public override Common makeRecord() => new PCClass();

        public string Name { get => Get<string>(); set => Set(value); }

        public static PCClass find(long _recId, bool _forUpdate = false) => findBy<PCClass>(_forUpdate, "RecId", _recId);
        public static PCClass findByName(string _name, bool _forUpdate = false) => findBy<PCClass>(_forUpdate, "Name", _name);
    }

    /// <summary>A product configuration model: its root component, and the product master it configures.</summary>
    public partial class PCProductConfigurationModel : Common
    {
        public static readonly int __k_PCProductConfigurationModelId = PredefinedFunctions.Tablename2id("PCProductConfigurationModel");
        public static int __k_RootComponentClass_ID => Fid(__k_PCProductConfigurationModelId, "RootComponentClass");
        public PCProductConfigurationModel() : base(__k_PCProductConfigurationModelId) { }
        public override Common makeRecord() => new PCProductConfigurationModel();

        public string Name { get => Get<string>(); set => Set(value); }
        public long RootComponentClass { get => Get<long>(); set => Set(value); }
        public long ProductMaster { get => Get<long>(); set => Set(value); }

        public static PCProductConfigurationModel findByProductMaster(long _productMaster) => findBy<PCProductConfigurationModel>(false, "ProductMaster", _productMaster);
    }

    /// <summary>A component as placed in a model (the control its attribute groups hang on).</summary>
    public partial class PCComponentControl : Common
    {
        public static readonly int __k_PCComponentControlId = PredefinedFunctions.Tablename2id("PCComponentControl");
        public PCComponentControl() : base(__k_PCComponentControlId) { }
        public override Common makeRecord() => new PCComponentControl();

        public long ProductConfigurationModel { get => Get<long>(); set => Set(value); }
        public long Component { get => Get<long>(); set => Set(value); }

        public static PCComponentControl findByRootComponent(long _productConfigurationModel, long _component) =>
            findBy<PCComponentControl>(false, "ProductConfigurationModel", _productConfigurationModel, "Component", _component);
    }

    public partial class PCComponentAttributeGroup : Common
    {
        public static readonly int __k_PCComponentAttributeGroupId = PredefinedFunctions.Tablename2id("PCComponentAttributeGroup");
        public static int __k_ComponentControl_ID => Fid(__k_PCComponentAttributeGroupId, "ComponentControl");
        public static int __k_UIOrder_ID => Fid(__k_PCComponentAttributeGroupId, "UIOrder");
        public PCComponentAttributeGroup() : base(__k_PCComponentAttributeGroupId) { }
        public override Common makeRecord() => new PCComponentAttributeGroup();

        public long ComponentControl { get => Get<long>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }
        public int UIOrder { get => Get<int>(); set => Set(value); }

        /// <summary>The group's name in a language, its own name when it has no translation there.</summary>
        public string getTranslatedName(string _languageId)
        {
            string translated = findBy<PCComponentAttributeGroupTranslation>(false, "ComponentAttributeGroup", RecId, "LanguageId", _languageId).Name;
            return string.IsNullOrEmpty(translated) ? Name : translated;
        }
    }

    public partial class PCComponentAttributeGroupTranslation : Common
    {
        public static readonly int __k_PCComponentAttributeGroupTranslationId = PredefinedFunctions.Tablename2id("PCComponentAttributeGroupTranslation");
        public PCComponentAttributeGroupTranslation() : base(__k_PCComponentAttributeGroupTranslationId) { }
        public override Common makeRecord() => new PCComponentAttributeGroupTranslation();

        public long ComponentAttributeGroup { get => Get<long>(); set => Set(value); }
        public string LanguageId { get => Get<string>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }
    }

    /// <summary>An attribute of a component placed in one of its attribute groups.</summary>
    public partial class PCComponentAttributeGroupCategoryAttr : Common
    {
        public static readonly int __k_PCComponentAttributeGroupCategoryAttrId = PredefinedFunctions.Tablename2id("PCComponentAttributeGroupCategoryAttr");
        public static int __k_ComponentAttributeGroup_ID => Fid(__k_PCComponentAttributeGroupCategoryAttrId, "ComponentAttributeGroup");
        public static int __k_CategoryAttribute_ID => Fid(__k_PCComponentAttributeGroupCategoryAttrId, "CategoryAttribute");
        public static int __k_UIOrder_ID => Fid(__k_PCComponentAttributeGroupCategoryAttrId, "UIOrder");
        public PCComponentAttributeGroupCategoryAttr() : base(__k_PCComponentAttributeGroupCategoryAttrId) { }
        public override Common makeRecord() => new PCComponentAttributeGroupCategoryAttr();

        public long ComponentAttributeGroup { get => Get<long>(); set => Set(value); }
        public long CategoryAttribute { get => Get<long>(); set => Set(value); }
        public int UIOrder { get => Get<int>(); set => Set(value); }
    }

    /// <summary>An attribute of a component (the component is the category).</summary>
    public partial class EcoResCategoryAttribute : Common
    {
        public static readonly int __k_EcoResCategoryAttributeId = PredefinedFunctions.Tablename2id("EcoResCategoryAttribute");
        public static int __k_Category_ID => Fid(__k_EcoResCategoryAttributeId, "Category");
        public static int __k_Attribute_ID => Fid(__k_EcoResCategoryAttributeId, "Attribute");
        public EcoResCategoryAttribute() : base(__k_EcoResCategoryAttributeId) { }
        public override Common makeRecord() => new EcoResCategoryAttribute();

        public long Category { get => Get<long>(); set => Set(value); }
        public long Attribute { get => Get<long>(); set => Set(value); }
    }

    public partial class EcoResAttribute : Common
    {
        public static readonly int __k_EcoResAttributeId = PredefinedFunctions.Tablename2id("EcoResAttribute");
        public EcoResAttribute() : base(__k_EcoResAttributeId) { }
        public override Common makeRecord() => new EcoResAttribute();

        public string Name { get => Get<string>(); set => Set(value); }
        public AttributeDataType DataType { get => Get<AttributeDataType>(); set => Set(value); }

        public static EcoResAttribute find(long _recId, bool _forUpdate = false) => findBy<EcoResAttribute>(_forUpdate, "RecId", _recId);
    }

    public partial class EcoResAttributeTranslation : Common
    {
        public static readonly int __k_EcoResAttributeTranslationId = PredefinedFunctions.Tablename2id("EcoResAttributeTranslation");
        public EcoResAttributeTranslation() : base(__k_EcoResAttributeTranslationId) { }
        public override Common makeRecord() => new EcoResAttributeTranslation();

        public long Attribute { get => Get<long>(); set => Set(value); }
        public string Language { get => Get<string>(); set => Set(value); }
        public string FriendlyName { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }

        public static EcoResAttributeTranslation findByAttributeAndLanguage(long _attribute, string _language, bool _forUpdate = false) =>
            findBy<EcoResAttributeTranslation>(_forUpdate, "Attribute", _attribute, "Language", _language);
    }

    public partial class LanguageTable : Common
    {
        public static readonly int __k_LanguageTableId = PredefinedFunctions.Tablename2id("LanguageTable");
        public LanguageTable() : base(__k_LanguageTableId) { }
        public override Common makeRecord() => new LanguageTable();

        public string LanguageId { get => Get<string>(); set => Set(value); }

        /// <summary>The language texts are shown in: the system language.</summary>
        public static string defaultLanguage() => SystemParameters.getSystemLanguageId();
    }

    public partial class SystemParameters : Common
    {
        public static readonly int __k_SystemParametersId = PredefinedFunctions.Tablename2id("SystemParameters");
        public SystemParameters() : base(__k_SystemParametersId) { }
        public override Common makeRecord() => new SystemParameters();

        public string SystemLanguageId { get => Get<string>(); set => Set(value); }

        public static SystemParameters find(bool _forUpdate = false) => findBy<SystemParameters>(_forUpdate);

        /// <summary>The system language; en-us when none is set.</summary>
        public static string getSystemLanguageId()
        {
            string languageId = find().SystemLanguageId;
            return string.IsNullOrEmpty(languageId) ? "en-us" : languageId;
        }
    }

    /// <summary>A configuration of a product master for product dimension values (the variant it made).</summary>
    public partial class PCVariantConfiguration : Common
    {
        public static readonly int __k_PCVariantConfigurationId = PredefinedFunctions.Tablename2id("PCVariantConfiguration");
        public PCVariantConfiguration() : base(__k_PCVariantConfigurationId) { }
        protected PCVariantConfiguration(int _tableId) : base(_tableId) { }
        public override Common makeRecord() => new PCVariantConfiguration();

        public long ProductMaster { get => Get<long>(); set => Set(value); }
        public string ConfigId { get => Get<string>(); set => Set(value); }
        public string InventSizeId { get => Get<string>(); set => Set(value); }
        public string InventColorId { get => Get<string>(); set => Set(value); }
        public string InventStyleId { get => Get<string>(); set => Set(value); }
        public string InventVersionId { get => Get<string>(); set => Set(value); }
        public long DistinctProductVariant { get => Get<long>(); set => Set(value); }

        /// <summary>The configuration (a PCProductConfiguration) of the product master's variant with these dimension values.</summary>
        public static PCVariantConfiguration findByProductMasterAndProductDimensions(EcoResProductMaster _productMaster, string _configId, string _sizeId, string _colorId, string _styleId, string _versionId, bool _forUpdate = false)
        {
            EcoResDistinctProductVariant variant = findBy<EcoResDistinctProductVariant>(false, "ProductMaster", _productMaster.RecId, "ConfigId", _configId);
            return findBy<PCProductConfiguration>(_forUpdate, "DistinctProductVariant", variant.RecId, "InventSizeId", _sizeId, "InventColorId", _colorId, "InventStyleId", _styleId, "InventVersionId", _versionId);
        }
    }

    /// <summary>A configuration made with the configurator; its values are its PCComponentInstanceValue records.</summary>
    public partial class PCProductConfiguration : PCVariantConfiguration
    {
        public static readonly int __k_PCProductConfigurationId = PredefinedFunctions.Tablename2id("PCProductConfiguration");
        public PCProductConfiguration() : base(__k_PCProductConfigurationId) { }
        public override Common makeRecord() => new PCProductConfiguration();
    }

    /// <summary>The value a configuration gave an attribute (by its path in the model).</summary>
    public partial class PCComponentInstanceValue : Common
    {
        public static readonly int __k_PCComponentInstanceValueId = PredefinedFunctions.Tablename2id("PCComponentInstanceValue");
        public PCComponentInstanceValue() : base(__k_PCComponentInstanceValueId) { }
        public override Common makeRecord() => new PCComponentInstanceValue();

        public long ProductConfiguration { get => Get<long>(); set => Set(value); }
        public string XPath { get => Get<string>(); set => Set(value); }
        public string Value { get => Get<string>(); set => Set(value); }
    }

    /// <summary>A product variant of a product master.</summary>
    public partial class EcoResDistinctProductVariant : Common
    {
        public static readonly int __k_EcoResDistinctProductVariantId = PredefinedFunctions.Tablename2id("EcoResDistinctProductVariant");
        public EcoResDistinctProductVariant() : base(__k_EcoResDistinctProductVariantId) { }
        public override Common makeRecord() => new EcoResDistinctProductVariant();

        public long ProductMaster { get => Get<long>(); set => Set(value); }
        public string ConfigId { get => Get<string>(); set => Set(value); }
    }

    /// <summary>Reads a configuration's values as the configurator's assignment list.</summary>
    public partial class pcConfigurationLoader : XppObjectBase
    {
        private string values = "<Assignments />";

        public static pcConfigurationLoader construct() => new pcConfigurationLoader();

        public void load(PCProductConfiguration _productConfiguration)
        {
            values = new XElement("Assignments", Common.selectAll<PCComponentInstanceValue>("ProductConfiguration", _productConfiguration.RecId)
                .Select(v => new XElement("Assignment", new XAttribute("xPath", v.XPath), new XAttribute("value", v.Value)))).ToString(SaveOptions.DisableFormatting);
        }

        public string getValues() => values;
    }

    /// <summary>An attribute of a configured component with the value the configuration gave it.</summary>
    public partial class PcAdaptorAttribute : XppObjectBase
    {
        private EcoResAttribute attribute;
        private string value;

        public static PcAdaptorAttribute construct(EcoResAttribute _attribute, string _value) => new PcAdaptorAttribute { attribute = _attribute, value = _value ?? "" };

        public EcoResAttribute getAttribute() => attribute;
        public AttributeDataType getValueType() => attribute.DataType;

        /// <summary>The attribute's friendly name in the default language, else its name.</summary>
        public string getLocalizedName()
        {
            string friendly = EcoResAttributeTranslation.findByAttributeAndLanguage(attribute.RecId, LanguageTable.defaultLanguage()).FriendlyName;
            return string.IsNullOrEmpty(friendly) ? attribute.Name : friendly;
        }

        public NoYes parmBooleanValue() => string.Equals(value, "true", StringComparison.OrdinalIgnoreCase) || value == "1" ? NoYes.Yes : NoYes.No;

        /// <summary>The value as shown: decimals with two decimals, true/false as Yes/No.</summary>
        public string getValueAsLocalizedString()
        {
            switch (getValueType())
            {
                case AttributeDataType.Decimal:
                    return decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal number) ? number.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : value;
                case AttributeDataType.Integer:
                    return decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal whole) ? decimal.Truncate(whole).ToString(System.Globalization.CultureInfo.InvariantCulture) : value;
                case AttributeDataType.TrueFalse:
                    return parmBooleanValue().ToString();
            }
            return value;
        }
    }

    /// <summary>A configured component: its attributes with their values (by attribute name).</summary>
    public partial class PcAdaptorComponent : XppObjectBase
    {
        private PCClass component;
        private readonly Map attributes = new Map(Types.String, Types.Class);

        /// <summary>The component with its attributes (those of its category) valued from the assignments, by attribute name.</summary>
        public static PcAdaptorComponent construct(PCClass _component, IDictionary<string, string> _values)
        {
            PcAdaptorComponent adaptor = new PcAdaptorComponent { component = _component };
            foreach (EcoResCategoryAttribute categoryAttribute in Common.selectAll<EcoResCategoryAttribute>("Category", _component.RecId))
            {
                EcoResAttribute attribute = EcoResAttribute.find(categoryAttribute.Attribute);
                if (_values.TryGetValue(attribute.Name, out string value))
                {
                    adaptor.attributes.insert(attribute.Name, PcAdaptorAttribute.construct(attribute, value));
                }
            }
            return adaptor;
        }

        public string getName() => component.Name;
        public Map getAttributes() => attributes;
    }

    /// <summary>Writes the note of a configuration: walks the components (header, then attributes) and attaches the text to the source line.</summary>
    public partial class PcAdaptorVisitorDocumentReference : XppObjectBase
    {
        public string notes = "";
        private Common sourceLine;

        public static PcAdaptorVisitorDocumentReference construct(Common _sourceLine) => new PcAdaptorVisitorDocumentReference { sourceLine = _sourceLine };

        /// <summary>The level of the component visited: the stand-in configures root components only.</summary>
        public int getTreeLevel() => 0;

        public void visit(PcAdaptorComponent _component)
        {
            appendComponentHeader(_component);
            appendAttributeInformation(_component.getAttributes().getEnumerator());
        }

        /// <summary>The line's configuration note (type of the product parameters), replacing the one it had.</summary>
        public DocuRef createDocuRef(string _name)
        {
            string typeId = EcoResProductParameters.find().PCDocuTypeId;
            PredefinedFunctions.ttsbegin();
            foreach (DocuRef old in DocuRef.forRecord(sourceLine).Where(d => d.TypeId == typeId))
            {
                old.delete();
            }
            DocuRef note = new DocuRef();
            note.RefCompanyId = PredefinedFunctions.curext();
            note.RefTableId = sourceLine.TableId;
            note.RefRecId = sourceLine.RecId;
            note.TypeId = typeId;
            note.Name = _name;
            note.Notes = notes;
            note.insert();
            PredefinedFunctions.ttscommit();
            return note;
        }

        public void appendComponentHeader(PcAdaptorComponent _adaptorComponent) =>
            CoC.Run(this, "appendComponentHeader", PcAdaptorVisitorDocumentReferenceCoCHelper.appendComponentHeaderList, PcAdaptorVisitorDocumentReferenceCoCHelper.appendComponentHeaderTypeList,
                d => d(this, _adaptorComponent), () => appendComponentHeaderBody(_adaptorComponent));

        private void appendComponentHeaderBody(PcAdaptorComponent _adaptorComponent)
        {
            notes += "\n" + _adaptorComponent.getName();
        }

        public void appendAttributeInformation(MapEnumerator _attributeEnumerator) =>
            CoC.Run(this, "appendAttributeInformation", PcAdaptorVisitorDocumentReferenceCoCHelper.appendAttributeInformationList, PcAdaptorVisitorDocumentReferenceCoCHelper.appendAttributeInformationTypeList,
                d => d(this, _attributeEnumerator), () => appendAttributeInformationBody(_attributeEnumerator));

        /// <summary>A line "name: value" for each attribute left in the enumerator.</summary>
        private void appendAttributeInformationBody(MapEnumerator _attributeEnumerator)
        {
            while (_attributeEnumerator.Movenext())
            {
                PcAdaptorAttribute attribute = (PcAdaptorAttribute)_attributeEnumerator.currentValue();
                notes += "\n" + attribute.getLocalizedName() + ": " + attribute.getValueAsLocalizedString();
            }
        }

        public static class PcAdaptorVisitorDocumentReferenceCoCHelper
        {
            public static List<Action<PcAdaptorVisitorDocumentReference, PcAdaptorComponent>> appendComponentHeaderList = new List<Action<PcAdaptorVisitorDocumentReference, PcAdaptorComponent>>();
            public static List<Type> appendComponentHeaderTypeList = new List<Type>();
            public static List<Action<PcAdaptorVisitorDocumentReference, MapEnumerator>> appendAttributeInformationList = new List<Action<PcAdaptorVisitorDocumentReference, MapEnumerator>>();
            public static List<Type> appendAttributeInformationTypeList = new List<Type>();

            public static void appendComponentHeaderNext(PcAdaptorVisitorDocumentReference instance, PcAdaptorComponent _adaptorComponent) =>
                CoC.Next(instance, "appendComponentHeader", appendComponentHeaderList, appendComponentHeaderTypeList, d => d(instance, _adaptorComponent), () => instance.appendComponentHeaderBody(_adaptorComponent));

            public static void appendAttributeInformationNext(PcAdaptorVisitorDocumentReference instance, MapEnumerator _attributeEnumerator) =>
                CoC.Next(instance, "appendAttributeInformation", appendAttributeInformationList, appendAttributeInformationTypeList, d => d(instance, _attributeEnumerator), () => instance.appendAttributeInformationBody(_attributeEnumerator));
        }
    }

    /// <summary>Updates a sales or quotation line after configuring: its dimensions (configuration), BOM, route, price and date.</summary>
    public partial class PcSourceDocumentLineUtility : XppObjectBase
    {
        public static PcSourceDocumentLineUtility construct() => new PcSourceDocumentLineUtility();

        public void updateSalesLineDetails(SalesLine _salesLine, string _bomId, string _routeId, decimal _price, Date _deliveryDate, string _newInventDimId, bool _update) =>
            CoC.Run(this, "updateSalesLineDetails", PcSourceDocumentLineUtilityCoCHelper.updateSalesLineDetailsList, PcSourceDocumentLineUtilityCoCHelper.updateSalesLineDetailsTypeList,
                d => d(this, _salesLine, _bomId, _routeId, _price, _deliveryDate, _newInventDimId, _update), () => updateSalesLineDetailsBody(_salesLine, _bomId, _routeId, _price, _deliveryDate, _newInventDimId, _update));

        private void updateSalesLineDetailsBody(SalesLine _salesLine, string _bomId, string _routeId, decimal _price, Date _deliveryDate, string _newInventDimId, bool _update)
        {
            _salesLine.InventDimId = _newInventDimId;
            _salesLine.ItemBOMId = _bomId;
            _salesLine.ItemRouteId = _routeId;
            if (_price != 0)
            {
                _salesLine.SalesPrice = _price;
            }
            if (!_deliveryDate.IsNull)
            {
                _salesLine.ShippingDateRequested = _deliveryDate;
            }
            if (_update)
            {
                PredefinedFunctions.ttsbegin();
                _salesLine.selectForUpdate(true);
                _salesLine.update();
                PredefinedFunctions.ttscommit();
            }
        }

        public void updateSalesQuotationLineDetails(SalesQuotationLine _salesQuotationLine, string _bomId, string _routeId, decimal _price, string _newInventDimId, bool _update) =>
            CoC.Run(this, "updateSalesQuotationLineDetails", PcSourceDocumentLineUtilityCoCHelper.updateSalesQuotationLineDetailsList, PcSourceDocumentLineUtilityCoCHelper.updateSalesQuotationLineDetailsTypeList,
                d => d(this, _salesQuotationLine, _bomId, _routeId, _price, _newInventDimId, _update), () => updateSalesQuotationLineDetailsBody(_salesQuotationLine, _bomId, _routeId, _price, _newInventDimId, _update));

        private void updateSalesQuotationLineDetailsBody(SalesQuotationLine _salesQuotationLine, string _bomId, string _routeId, decimal _price, string _newInventDimId, bool _update)
        {
            _salesQuotationLine.InventDimId = _newInventDimId;
            _salesQuotationLine.ItemBOMId = _bomId;
            _salesQuotationLine.ItemRouteId = _routeId;
            if (_price != 0)
            {
                _salesQuotationLine.SalesPrice = _price;
            }
            if (_update)
            {
                PredefinedFunctions.ttsbegin();
                _salesQuotationLine.selectForUpdate(true);
                _salesQuotationLine.update();
                PredefinedFunctions.ttscommit();
            }
        }

        public static class PcSourceDocumentLineUtilityCoCHelper
        {
            public static List<Action<PcSourceDocumentLineUtility, SalesLine, string, string, decimal, Date, string, bool>> updateSalesLineDetailsList = new List<Action<PcSourceDocumentLineUtility, SalesLine, string, string, decimal, Date, string, bool>>();
            public static List<Type> updateSalesLineDetailsTypeList = new List<Type>();
            public static List<Action<PcSourceDocumentLineUtility, SalesQuotationLine, string, string, decimal, string, bool>> updateSalesQuotationLineDetailsList = new List<Action<PcSourceDocumentLineUtility, SalesQuotationLine, string, string, decimal, string, bool>>();
            public static List<Type> updateSalesQuotationLineDetailsTypeList = new List<Type>();

            public static void updateSalesLineDetailsNext(PcSourceDocumentLineUtility instance, SalesLine _salesLine, string _bomId, string _routeId, decimal _price, Date _deliveryDate, string _newInventDimId, bool _update, bool _updateIsDefault) =>
                CoC.Next(instance, "updateSalesLineDetails", updateSalesLineDetailsList, updateSalesLineDetailsTypeList,
                    d => d(instance, _salesLine, _bomId, _routeId, _price, _deliveryDate, _newInventDimId, _update), () => instance.updateSalesLineDetailsBody(_salesLine, _bomId, _routeId, _price, _deliveryDate, _newInventDimId, _update));

            public static void updateSalesQuotationLineDetailsNext(PcSourceDocumentLineUtility instance, SalesQuotationLine _salesQuotationLine, string _bomId, string _routeId, decimal _price, string _newInventDimId, bool _update, bool _updateIsDefault) =>
                CoC.Next(instance, "updateSalesQuotationLineDetails", updateSalesQuotationLineDetailsList, updateSalesQuotationLineDetailsTypeList,
                    d => d(instance, _salesQuotationLine, _bomId, _routeId, _price, _newInventDimId, _update), () => instance.updateSalesQuotationLineDetailsBody(_salesQuotationLine, _bomId, _routeId, _price, _newInventDimId, _update));
        }
    }

    /// <summary>A BOM version of an item: which BOM it uses, for which dimensions (configuration), from when and from which quantity.</summary>
    public partial class BOMVersion : Common
    {
        public static readonly int __k_BOMVersionId = PredefinedFunctions.Tablename2id("BOMVersion");
        public BOMVersion() : base(__k_BOMVersionId) { }
        public override Common makeRecord() => new BOMVersion();

        public string ItemId { get => Get<string>(); set => Set(value); }
        public string BOMId { get => Get<string>(); set => Set(value); }
        public string InventDimId { get => Get<string>(); set => Set(value); }
        public NoYes Active { get => Get<NoYes>(); set => Set(value); }
        public Date FromDate { get => Get<Date>(); set => Set(value); }
        public Date ToDate { get => Get<Date>(); set => Set(value); }
        public decimal FromQty { get => Get<decimal>(); set => Set(value); }

        public InventDim inventDim() => InventDim.find(InventDimId);

        /// <summary>The item's active version valid on the date (today when none) for the quantity: the one of the dimension's configuration, else one for any configuration.</summary>
        public static BOMVersion findActive(string _itemId, Date _date, decimal _qty, InventDim _inventDim, bool _forUpdate = false)
        {
            Date date = _date.IsNull ? new Date(Session.Current.Today) : _date;
            List<BOMVersion> valid = selectAll<BOMVersion>("ItemId", _itemId, "Active", NoYes.Yes)
                .Where(v => (v.FromDate.IsNull || v.FromDate <= date) && (v.ToDate.IsNull || v.ToDate >= date) && v.FromQty <= _qty).ToList();
            BOMVersion found = valid.FirstOrDefault(v => v.inventDim().configId == _inventDim.configId)
                ?? valid.FirstOrDefault(v => string.IsNullOrEmpty(v.inventDim().configId)) ?? new BOMVersion();
            found.selectForUpdate(_forUpdate);
            return found;
        }
    }

    /// <summary>A BOM line: a component and its quantity per unit of the item.</summary>
    /// <summary>Calculates an item's cost price from its BOM (components at their costing version cost price, sub-BOMs exploded) and writes it into the costing version.</summary>
    public partial class BomCalcJob_Item : Runbase
    {
        private string versionId = "";
        private string itemId = "";
        private string inventDimId = "";
        private decimal itemQty = 1;
        private string bomId = "";
        private string routeId = "";
        private NoYes costPriceTransfer;
        private NoYes salesPriceTransfer;
        private Date calcDate;
        /// <summary>
        /// The check, model, explosion and fallback settings are only stored here, and run never
        /// reads them. The standard BOM calculation uses such settings to decide its warnings and
        /// fallbacks.
        /// </summary>
        private readonly Dictionary<string, object> checks = new Dictionary<string, object>();

        public void initParmDefault()
        {
            itemQty = 1;
            costPriceTransfer = NoYes.Yes;
            calcDate = new Date(Session.Current.Today);
        }

        public string parmVersionId(string _versionId) => versionId = _versionId;
        public string parmItemId(string _itemId) => itemId = _itemId;
        public string parmInventDimId(string _inventDimId) => inventDimId = _inventDimId;
        public decimal parmItemQty(decimal _itemQty) => itemQty = _itemQty;
        public string parmBOMId(string _bomId) => bomId = _bomId;
        public string parmRouteId(string _routeId) => routeId = _routeId;
        public NoYes parmCostPriceTransfer(NoYes _transfer) => costPriceTransfer = _transfer;
        public NoYes parmSalesPriceTransfer(NoYes _transfer) => salesPriceTransfer = _transfer;
        public Date parmCalcDate(Date _calcDate) => calcDate = _calcDate;
        public BOMCostPriceModel parmCostPriceModel(BOMCostPriceModel _model) => (BOMCostPriceModel)(checks["CostPriceModel"] = _model);
        public BOMCalcExplosionMode parmBOMCalcExplosionMode(BOMCalcExplosionMode _mode) => (BOMCalcExplosionMode)(checks["ExplosionMode"] = _mode);
        public BOMCalcFallBack parmBOMCalcFallBack(BOMCalcFallBack _fallBack) => (BOMCalcFallBack)(checks["FallBack"] = _fallBack);
        public NoYes parmOverrideGroupWarnings(NoYes _value) => (NoYes)(checks["OverrideGroupWarnings"] = _value);
        public NoYes parmCheckNoBOM(NoYes _value) => (NoYes)(checks["CheckNoBOM"] = _value);
        public NoYes parmCheckNoRoute(NoYes _value) => (NoYes)(checks["CheckNoRoute"] = _value);
        public NoYes parmCheckNoResource(NoYes _value) => (NoYes)(checks["CheckNoResource"] = _value);
        public NoYes parmCheckNoConsump(NoYes _value) => (NoYes)(checks["CheckNoConsump"] = _value);
        public NoYes parmCheckNoCostPrice(NoYes _value) => (NoYes)(checks["CheckNoCostPrice"] = _value);
        public int parmCheckAgeCostPrice(int _days) => (int)(checks["CheckAgeCostPrice"] = _days);
        public decimal parmCheckMinContribution(decimal _pct) => (decimal)(checks["CheckMinContribution"] = _pct);

        public override void run()
        {
            if (costPriceTransfer != NoYes.Yes)
            {
                return;
            }
            InventDim inventDim = InventDim.find(inventDimId);
            string bom = string.IsNullOrEmpty(bomId) ? BOMVersion.findActive(itemId, calcDate, itemQty, inventDim).BOMId : bomId;
            // Only material from BOM lines is costed here, and routeId and salesPriceTransfer are
            // not used. The standard BOM calculation also adds route operation costs and can
            // calculate a sales price.
            decimal price = bomCost(bom);

            PredefinedFunctions.ttsbegin();
            InventItemPrice itemPrice = InventItemPrice.findCostingVersion(itemId, versionId, calcDate, CostingVersionPriceType.Cost, inventDimId);
            if (itemPrice.RecId == 0 || itemPrice.ActivationDate != calcDate)
            {
                itemPrice = new InventItemPrice();
                itemPrice.ItemId = itemId;
                itemPrice.VersionId = versionId;
                itemPrice.PriceType = CostingVersionPriceType.Cost;
                itemPrice.InventDimId = inventDimId;
                itemPrice.ActivationDate = calcDate;
            }
            itemPrice.Price = price;
            itemPrice.PriceUnit = 1;
            itemPrice.write();
            PredefinedFunctions.ttscommit();
        }

        /// <summary>The cost of one unit made by a BOM: each component's quantity at its cost (its own BOM's when it has an active one).</summary>
        private decimal bomCost(string _bomId)
        {
            decimal cost = 0;
            foreach (BOM line in Common.selectAll<BOM>("BOMId", _bomId))
            {
                BOMVersion sub = BOMVersion.findActive(line.ItemId, calcDate, line.BOMQty, new InventDim());
                decimal unitCost = sub.RecId != 0
                    ? bomCost(sub.BOMId)
                    : InventItemPrice.findCostingVersion(line.ItemId, versionId, calcDate, CostingVersionPriceType.Cost, InventDim.inventDimIdBlank()).pcsPrice();
                cost += line.BOMQty * unitCost;
            }
            return cost;
        }
    }

    /// <summary>The X++ XmlNode: a node of a System.Xml document.</summary>
    public partial class XmlNode : XppObjectBase
    {
        protected System.Xml.XmlNode node;

        protected XmlNode() { }

        internal static XmlNode wrap(System.Xml.XmlNode _node)
        {
            if (_node == null)
            {
                return null;
            }
            XmlNode wrapped = _node is System.Xml.XmlElement ? new XmlElement() : new XmlNode();
            wrapped.node = _node;
            return wrapped;
        }

        public XmlNode selectSingleNode(string _xpath) => wrap(node.SelectSingleNode(_xpath));
        public string outerXml() => node.OuterXml;
    }

    public partial class XmlElement : XmlNode
    {
        public void setAttribute(string _name, string _value) => ((System.Xml.XmlElement)node).SetAttribute(_name, _value);
    }

    public partial class XmlDocument : XmlNode
    {
        public static XmlDocument newXml(string _xml)
        {
            System.Xml.XmlDocument document = new System.Xml.XmlDocument();
            document.LoadXml(_xml);
            return new XmlDocument { node = document };
        }
    }

    public partial class EcoResProductDimGroupSetup : XppObjectBase
    {
        /// <summary>Copies the product dimensions active for the item from one dimension buffer to another.</summary>
        public static void copyProductDimensionsForItem(string _itemId, InventDim _fromInventDim, InventDim _toInventDim)
        {
            InventDimGroupSetup setup = InventDimGroupSetup.newItemId(_itemId);
            foreach (string field in InventDim.ProductDimensionFields.Where(f => setup.isDimensionActive(TableDict.FieldId(InventDim.__k_InventDimId, f))))
            {
                _toInventDim.setFieldValue(field, _fromInventDim.getFieldValue(field));
            }
        }
    }
}

namespace Dynamics.AX.Application.ExtensibleEnumValues
{
    public static class AttributeDataType_Values
    {
        public static readonly AttributeDataType Text = AttributeDataType.Text, Integer = AttributeDataType.Integer, Decimal = AttributeDataType.Decimal, TrueFalse = AttributeDataType.TrueFalse;
    }

    public static class EcoResVariantConfigurationTechnologyType_Values
    {
        public static readonly EcoResVariantConfigurationTechnologyType None = EcoResVariantConfigurationTechnologyType.None,
            PredefinedVariants = EcoResVariantConfigurationTechnologyType.PredefinedVariants, ConstraintBased = EcoResVariantConfigurationTechnologyType.ConstraintBased;
    }
}
