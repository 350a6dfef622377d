using System.Linq;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using Xunit;

namespace BRALERIXWholesaleProductionEnhancements.Tests
{
    /// <summary>The product configurator on sales and quotation lines: the configuration note, the line after configuring, the start values.</summary>
    public class ConfiguratorTests : ModelTest
    {
        private const string ItemId = "Q-CABINET";
        private PCClass root;
        private PCProductConfigurationModel model;
        private PCComponentControl control;

        /// <summary>A constraint-based cabinet: its product configuration model with attributes and attribute groups, its BOM and component costs.</summary>
        public ConfiguratorTests()
        {
            new EcoResProductParameters { PCDocuTypeId = "Config" }.insert();
            EcoResProductMaster master = new EcoResProductMaster { DisplayProductNumber = ItemId, VariantConfigurationTechnology = EcoResVariantConfigurationTechnologyType.ConstraintBased };
            master.insert();
            InventTable item = new InventTable { ItemId = ItemId, NameAlias = "Cabinet" };
            item.setFieldValue("Product", master.RecId);
            item.setFieldValue("DLWWPEBlockingType", DLWWPEBlockingType.Error);
            item.setFieldValue("DLWWPEPctTolerance", 10m);
            item.insert();
            root = new PCClass { Name = "Q-CabinetModel" };
            root.insert();
            model = new PCProductConfigurationModel { Name = "Cabinet", RootComponentClass = root.RecId, ProductMaster = master.RecId };
            model.insert();
            control = new PCComponentControl { ProductConfigurationModel = model.RecId, Component = root.RecId };
            control.insert();

            PCComponentAttributeGroup sizes = group("Dimensions", 2, "Sizes");
            PCComponentAttributeGroup options = group("Options", 1, null);
            PCComponentAttributeGroup internals = group("Internal", 3, null);
            attribute("Width", AttributeDataType.Decimal, true, sizes, 1);
            attribute("Shelves", AttributeDataType.Integer, true, sizes, 2);
            attribute("Finish", AttributeDataType.Text, true, options, 2);
            attribute("Glass", AttributeDataType.TrueFalse, true, options, 1, "Glass doors");
            attribute("Lock", AttributeDataType.TrueFalse, true, options, 3);
            attribute("Code", AttributeDataType.Text, false, internals, 1);
            attribute("Handles", AttributeDataType.Text, true, null, 0);
            attribute("Reconfigure", AttributeDataType.TrueFalse, false, null, 0);
            attribute("RemiseLigne", AttributeDataType.Decimal, false, null, 0);

            new BOMVersion { ItemId = ItemId, BOMId = "B-CABINET", InventDimId = InventDim.inventDimIdBlank(), Active = NoYes.Yes }.insert();
            new BOM { BOMId = "B-CABINET", ItemId = "Q-BOARD", BOMQty = 4 }.insert();
            new BOM { BOMId = "B-CABINET", ItemId = "Q-HINGE", BOMQty = 2 }.insert();
            cost("Q-BOARD", 10m);
            cost("Q-HINGE", 1.5m);
        }

        private PCComponentAttributeGroup group(string _name, int _uiOrder, string _translation)
        {
            PCComponentAttributeGroup attributeGroup = new PCComponentAttributeGroup { ComponentControl = control.RecId, Name = _name, UIOrder = _uiOrder };
            attributeGroup.insert();
            if (_translation != null)
            {
                new PCComponentAttributeGroupTranslation { ComponentAttributeGroup = attributeGroup.RecId, LanguageId = "en-us", Name = _translation }.insert();
            }
            return attributeGroup;
        }

        private void attribute(string _name, AttributeDataType _type, bool _visibleInNote, PCComponentAttributeGroup _group, int _uiOrder, string _description = null)
        {
            EcoResAttribute attr = new EcoResAttribute { Name = _name, DataType = _type };
            attr.setFieldValue("DLWWPEConfiguratorVisibleInNote", _visibleInNote ? NoYes.Yes : NoYes.No);
            attr.insert();
            if (_description != null)
            {
                new EcoResAttributeTranslation { Attribute = attr.RecId, Language = "en-us", Description = _description }.insert();
            }
            EcoResCategoryAttribute categoryAttribute = new EcoResCategoryAttribute { Category = root.RecId, Attribute = attr.RecId };
            categoryAttribute.insert();
            if (_group != null)
            {
                new PCComponentAttributeGroupCategoryAttr { ComponentAttributeGroup = _group.RecId, CategoryAttribute = categoryAttribute.RecId, UIOrder = _uiOrder }.insert();
            }
        }

        private void cost(string _itemId, decimal _price) =>
            new InventItemPrice { ItemId = _itemId, VersionId = "PC", PriceType = CostingVersionPriceType.Cost, InventDimId = InventDim.inventDimIdBlank(), Price = _price, PriceUnit = 1, ActivationDate = new Date(session.Today.AddDays(-1)) }.insert();

        private static void parameter(string _field, object _value)
        {
            SalesParameters salesParameters = SalesParameters.find(true);
            salesParameters.setFieldValue(_field, _value);
            salesParameters.update();
        }

        private SalesLine salesLine(decimal _price, decimal _linePercent = 0)
        {
            SalesTable order = new SalesTable();
            order.initValue();
            order.initFromCustTable(new CustTable { AccountNum = "C-1", Name = "Customer" });
            order.insert();
            SalesLine line = new SalesLine();
            line.initValue();
            line.initFromSalesTable(order);
            line.ItemId = ItemId;
            line.modifiedField(SalesLine.__k_ItemId_ID);
            line.SalesQty = 1;
            line.SalesPrice = _price;
            line.LinePercent = _linePercent;
            line.modifiedField(SalesLine.__k_SalesPrice_ID);
            line.insert();
            return line;
        }

        /// <summary>The user opens the configurator on a line (the caller passing its parm), sets values and closes it with OK.</summary>
        private void configure(Common _line, string _parm, params (string xPath, string value)[] _values)
        {
            var form = open(_line, _parm);
            foreach (var (xPath, value) in _values)
            {
                form.runtimeControl().setValue(xPath, value);
            }
            form.closeOk();
        }

        private static Dynamics.AX.Application.Forms.PCRuntimeConfigurator open(Common _line, string _parm)
        {
            Args args = new Args();
            args.record(_line);
            args.parm(_parm);
            return (Dynamics.AX.Application.Forms.PCRuntimeConfigurator)new MenuFunction("PCRuntimeConfigurator", MenuItemType.Display).run(args);
        }

        private static string note(Common _line) => DocuRef.forRecord(_line).Single(d => d.TypeId == "Config").Notes;

        [Fact]
        public void Configuring_WritesTheVisibleAttributesByGroupIntoTheNote()
        {
            SalesLine line = salesLine(100);

            configure(line, "", ("Width", "1.2"), ("Shelves", "0"), ("Finish", "Oak"), ("Glass", "true"), ("Lock", "false"), ("Code", "X-7"), ("Handles", "Steel"));

            Assert.Equal("Q-CabinetModel\n\nOptions\nGlass doors\nFinish : Oak\n\nSizes\nWidth : 1.20\nHandles : Steel", note(line));
        }

        [Fact]
        public void Configuring_CalculatesTheBOMIntoTheCostingVersionAndRunsTheMarginControl()
        {
            parameter("DLWWPEPCActivateBOMCalculation", NoYes.Yes);
            parameter("DLWWPEPCCostingVersionId", "PC");
            SalesLine line = salesLine(40);
            session.Infolog.Clear();

            configure(line, "", ("Width", "0.8"));

            line = SalesLine.findRecId(line.RecId);
            Assert.NotEqual(InventDim.inventDimIdBlank(), line.InventDimId);
            Assert.Equal(43m, (decimal)line.getFieldValue("DLWWPEMarginCostPrice"));
            Assert.Equal(43m, InventItemPrice.findCostingVersion(ItemId, "PC", new Date(session.Today), CostingVersionPriceType.Cost, line.InventDimId).Price);
            Assert.Equal(NoYes.Yes, (NoYes)line.getFieldValue("DLWWPEMarginAlert"));
            Assert.Equal(NoYes.Yes, line.Blocked);
            Assert.Single(session.Messages("warning"));

            SalesQuotationLine quotationLine = new SalesQuotationLine { QuotationId = "Q-1", ItemId = ItemId, SalesQty = 1, SalesPrice = 60 };
            quotationLine.insert();
            configure(quotationLine, "", ("Width", "0.8"));
            Assert.Equal(43m, (decimal)SalesQuotationLine.findRecId(quotationLine.RecId).getFieldValue("DLWWPEMarginCostPrice"));
        }

        [Fact]
        public void Configuring_CalculatesNothing_WithoutACostingVersion()
        {
            parameter("DLWWPEPCActivateBOMCalculation", NoYes.Yes);
            SalesLine line = salesLine(40);
            SalesQuotationLine quotationLine = new SalesQuotationLine { QuotationId = "Q-1", ItemId = ItemId, SalesQty = 1, SalesPrice = 40 };
            quotationLine.insert();

            configure(line, "", ("Width", "0.8"));
            configure(quotationLine, "", ("Width", "0.8"));

            Assert.Equal(0m, (decimal)SalesLine.findRecId(line.RecId).getFieldValue("DLWWPEMarginCostPrice"));
            Assert.Equal(NoYes.No, SalesLine.findRecId(line.RecId).Blocked);
            Assert.Empty(Common.selectAll<InventItemPrice>("ItemId", ItemId));
        }

        [Fact]
        public void ReconfiguringAMarkedLine_StartsWithTheSolverOn_AndKeepsTheLinesConfiguration()
        {
            parameter("DLWWPEPCActivateReconfigurationWhenMarking", NoYes.Yes);
            parameter("DLWWPEPCReconfigurationSolverName", "Reconfigure");
            SalesLine line = salesLine(100);
            configure(line, "", ("Width", "1.2"), ("Reconfigure", "False"));
            line = SalesLine.findRecId(line.RecId);
            string inventDimId = line.InventDimId;
            session.DialogAnswers["Vendor account"] = "V-1";
            Args args = new Args();
            args.record(line);
            new MenuFunction("PurchCreateFromSalesOrder", MenuItemType.Action).run(args);
            line = SalesLine.findRecId(line.RecId);

            var form = open(line, "");
            Assert.Contains("<Assignment xPath=\"Reconfigure\" value=\"True\" />", form.runtimeControl().xmlTemplate());
            form.runtimeControl().setValue("Width", "1.5");
            form.closeOk();

            line = SalesLine.findRecId(line.RecId);
            Assert.Equal(inventDimId, line.InventDimId);
            Assert.Equal(new[] { "", line.inventDim().configId }, Common.selectAll<BOMVersion>("ItemId", ItemId, "Active", NoYes.Yes).Select(v => v.inventDim().configId).Distinct());
            Assert.Single(Common.selectAll<BOMVersion>("ItemId", ItemId, "Active", NoYes.No));
            Assert.Contains("value=\"1.5\"", open(line, "").runtimeControl().xmlTemplate());
            Assert.EndsWith("Width : 1.50", note(line));
        }

        [Fact]
        public void ReconfiguringAnUnmarkedLine_GivesItTheNewConfiguration()
        {
            parameter("DLWWPEPCActivateReconfigurationWhenMarking", NoYes.Yes);
            parameter("DLWWPEPCReconfigurationSolverName", "Reconfigure");
            SalesLine line = salesLine(100);
            configure(line, "", ("Width", "1.2"), ("Reconfigure", "False"));
            string inventDimId = SalesLine.findRecId(line.RecId).InventDimId;

            var form = open(line, "");
            Assert.Contains("<Assignment xPath=\"Reconfigure\" value=\"False\" />", form.runtimeControl().xmlTemplate());
            form.closeOk();

            Assert.NotEqual(inventDimId, SalesLine.findRecId(line.RecId).InventDimId);
        }

        [Fact]
        public void OpeningTheConfigurator_PutsTheLineDiscountIntoTheTemplate()
        {
            parameter("DLWWPEPCActivateCopyDiscount", NoYes.Yes);
            parameter("DLWWPEPCDiscountSolverName", "RemiseLigne");
            SalesLine line = salesLine(100, 7.5m);
            configure(line, "", ("Width", "1.2"), ("RemiseLigne", "0"));

            var form = open(SalesLine.findRecId(line.RecId), "RemiseLigne");

            Assert.Equal("<Assignments><Assignment xPath=\"Width\" value=\"1.2\" /><Assignment xPath=\"RemiseLigne\" value=\"7.50\" /></Assignments>", form.runtimeControl().xmlTemplate());

            // The solver named by its path in the model.
            parameter("DLWWPEPCDiscountSolverName", "Cabinet/RemiseLigne");
            line = salesLine(100, 2.5m);
            configure(line, "", ("Cabinet/RemiseLigne", "0"));
            Assert.Equal("<Assignments><Assignment xPath=\"Cabinet/RemiseLigne\" value=\"2.50\" /></Assignments>", open(SalesLine.findRecId(line.RecId), "Cabinet/RemiseLigne").runtimeControl().xmlTemplate());
        }

        [Fact]
        public void OpeningTheConfigurator_StartsANewTemplateWithTheDiscount_OnlyWhenTheCallerPassesTheSolver()
        {
            parameter("DLWWPEPCActivateCopyDiscount", NoYes.Yes);
            parameter("DLWWPEPCDiscountSolverName", "RemiseLigne");
            SalesQuotationLine quotationLine = new SalesQuotationLine { QuotationId = "Q-1", ItemId = ItemId, SalesQty = 1, SalesPrice = 40, LinePercent = 5 };
            quotationLine.insert();

            Assert.Equal("<Assignments />", open(quotationLine, "").runtimeControl().xmlTemplate());
            Assert.Equal("<Assignments><Assignment value=\"5.00\" xPath=\"RemiseLigne\"/></Assignments>", open(quotationLine, "RemiseLigne").runtimeControl().xmlTemplate());
        }
    }
}
