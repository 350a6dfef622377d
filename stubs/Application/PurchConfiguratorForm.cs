// Stand-in for the Dynamics 365 host: the product configurator form (PCRuntimeConfigurator) opened on a sales or quotation line, and its runtime control.
namespace Dynamics.AX.Application.Forms
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// The configurator on the caller's line: init loads the line's configuration into the control's template; the user sets values;
    /// OK saves them as a new configuration (variant and BOM version), writes the configuration note and updates the line.
    /// </summary>
    public partial class PCRuntimeConfigurator : FormRun
    {
        public PCProductConfiguration productConfiguration = new PCProductConfiguration();
        public int sourceLineTableId;
        public Common sourceDocumentLine = new Common();

        protected override void buildDesign()
        {
            base.buildDesign();
            PCRuntimeControl control = new PCRuntimeControl();
            control.Setup(this, "PCRuntimeControl", null, null, null, null);
            designValue.controls.Add(control);
        }

        public PCRuntimeControl runtimeControl() => (PCRuntimeControl)design().controlName("PCRuntimeControl");

        private string sourceField(string _field) => (string)sourceDocumentLine.getFieldValue(_field);

        private EcoResProductMaster productMaster() => EcoResProductMaster.find(InventTable.find(sourceField("ItemId")).Product().RecId);

        public override void init() =>
            CoC.Run(this, "init", PCRuntimeConfiguratorCoCHelper.initList, PCRuntimeConfiguratorCoCHelper.initTypeList, d => d(this), () => initBody());

        /// <summary>The source line is the caller's record; its configuration's values become the template.</summary>
        private void initBody()
        {
            base.init();
            sourceDocumentLine = args().record().GetMapTable();
            sourceLineTableId = sourceDocumentLine.TableId;
            InventDim inventDim = InventDim.find(sourceField("InventDimId"));
            productConfiguration = (PCProductConfiguration)PCVariantConfiguration.findByProductMasterAndProductDimensions(productMaster(), inventDim.configId,
                inventDim.InventSizeId, inventDim.InventColorId, inventDim.InventStyleId, inventDim.InventVersionId);
            pcConfigurationLoader loader = pcConfigurationLoader.construct();
            loader.load(productConfiguration);
            runtimeControl().xmlTemplate(loader.getValues());
        }

        public override void closeOk()
        {
            string itemId = sourceField("ItemId");
            EcoResProductMaster master = productMaster();
            Dictionary<string, string> values = runtimeControl().values();
            InventDim lineDim = InventDim.find(sourceField("InventDimId"));

            PredefinedFunctions.ttsbegin();
            InventDim newDim = (InventDim)lineDim.data();
            newDim.configId = NumberSeq.next("Config");
            newDim = InventDim.findOrCreate(newDim);

            EcoResDistinctProductVariant variant = new EcoResDistinctProductVariant();
            variant.ProductMaster = master.RecId;
            variant.ConfigId = newDim.configId;
            variant.insert();

            PCProductConfiguration configuration = new PCProductConfiguration();
            configuration.ProductMaster = master.RecId;
            configuration.ConfigId = newDim.configId;
            configuration.InventSizeId = newDim.InventSizeId;
            configuration.InventColorId = newDim.InventColorId;
            configuration.InventStyleId = newDim.InventStyleId;
            configuration.InventVersionId = newDim.InventVersionId;
            configuration.DistinctProductVariant = variant.RecId;
            configuration.insert();
            foreach (KeyValuePair<string, string> value in values)
            {
                PCComponentInstanceValue instanceValue = new PCComponentInstanceValue();
                instanceValue.ProductConfiguration = configuration.RecId;
                instanceValue.XPath = value.Key;
                instanceValue.Value = value.Value;
                instanceValue.insert();
            }

            BOMVersion itemVersion = BOMVersion.findActive(itemId, Global.dateNull(), 1, lineDim);
            BOMVersion configVersion = new BOMVersion();
            if (itemVersion.RecId != 0)
            {
                Global.buf2Buf(itemVersion, configVersion);
                InventDim bomDim = (InventDim)itemVersion.inventDim().data();
                bomDim.configId = newDim.configId;
                configVersion.InventDimId = InventDim.findOrCreate(bomDim).inventDimId;
                configVersion.insert();
            }
            PredefinedFunctions.ttscommit();

            PCClass root = PCClass.find(PCProductConfigurationModel.findByProductMaster(master.RecId).RootComponentClass);
            PcAdaptorVisitorDocumentReference visitor = PcAdaptorVisitorDocumentReference.construct(sourceDocumentLine);
            visitor.visit(PcAdaptorComponent.construct(root, values));
            visitor.createDocuRef(root.Name);

            PcSourceDocumentLineUtility utility = PcSourceDocumentLineUtility.construct();
            if (sourceDocumentLine is SalesLine salesLine)
            {
                utility.updateSalesLineDetails(salesLine, configVersion.BOMId, salesLine.ItemRouteId, salesLine.SalesPrice, Global.dateNull(), newDim.inventDimId, true);
            }
            else if (sourceDocumentLine is SalesQuotationLine quotationLine)
            {
                utility.updateSalesQuotationLineDetails(quotationLine, configVersion.BOMId, quotationLine.ItemRouteId, quotationLine.SalesPrice, newDim.inventDimId, true);
            }
            base.closeOk();
        }

        public static class PCRuntimeConfiguratorCoCHelper
        {
            public static List<Action<PCRuntimeConfigurator>> initList = new List<Action<PCRuntimeConfigurator>>();
            public static List<Type> initTypeList = new List<Type>();

            public static void initNext(PCRuntimeConfigurator instance) =>
                CoC.Next(instance, "init", initList, initTypeList, d => d(instance), () => instance.initBody());
        }
    }
}

namespace Dynamics.AX.Application
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;

    /// <summary>The configurator's control: its XML template lists the assignments (attribute path and value).</summary>
    public partial class PCRuntimeControl : FormControl
    {
        private string template = "<Assignments />";

        public PCRuntimeControl() { }
        public PCRuntimeControl(IntPtr _handle) : base(_handle) { }

        public string xmlTemplate() => template;
        public string xmlTemplate(string _template) => template = _template;

        /// <summary>The user gives an attribute (by its path) a value.</summary>
        public void setValue(string _xPath, string _value)
        {
            XElement assignments = XElement.Parse(template);
            XElement assignment = assignments.Elements("Assignment").FirstOrDefault(a => string.Equals((string)a.Attribute("xPath"), _xPath, StringComparison.OrdinalIgnoreCase));
            if (assignment == null)
            {
                assignments.Add(assignment = new XElement("Assignment", new XAttribute("xPath", _xPath)));
            }
            assignment.SetAttributeValue("value", _value);
            template = assignments.ToString(SaveOptions.DisableFormatting);
        }

        public Dictionary<string, string> values()
        {
            Dictionary<string, string> result = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (XElement assignment in XElement.Parse(template).Elements("Assignment"))
            {
                result[(string)assignment.Attribute("xPath")] = (string)assignment.Attribute("value") ?? "";
            }
            return result;
        }
    }
}
