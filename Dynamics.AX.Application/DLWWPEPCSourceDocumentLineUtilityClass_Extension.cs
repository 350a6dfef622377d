/*
 * Extends the configurator's line update for sales order lines and sales quotation lines with
 * optional steps controlled by sales parameters. For an order line that has an InventRefTransId,
 * one transaction can replace the active BOM version with a copy carrying the line's
 * configuration, move the distinct product variant from the old configuration to the new one, and
 * delete the old product configuration. For both line kinds, an item BOM calculation can run
 * against a costing version, and the resulting cost price is stored on the line before the
 * standard method runs. After that, a line with a nonzero margin cost price gets margin control
 * and is saved.
 */
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// The <c>DLWWPEPCSourceDocumentLineUtilityClass_Extension</c> class is an extension of the <c>PcSourceDocumentLineUtility</c> class.
    /// </summary>
    [ExtensionOf("PcSourceDocumentLineUtility")]
    public sealed class DLWWPEPCSourceDocumentLineUtilityClass_Extension
    {
        /// <summary>
        /// _bomId, _routeId and _newInventDimId are reassigned inside the method. After a
        /// reconfiguration, _newInventDimId is replaced by the sales line's own dimension id, so
        /// the BOM calculation and the next call both receive that id.
        /// </summary>
        [SuppressBPWarning("BPCheckParametersModified", "needed")]
        public static void updateSalesLineDetails(PcSourceDocumentLineUtility _this, SalesLine _salesLine, string _bomId, string _routeId, decimal _price, Date _deliveryDate, string _newInventDimId, bool _update)
        {
            // Quantity passed to BOMVersion.findActive when it looks up the active version.
            const int SeedQuantity = 1;
            // Passed as the minimum contribution check, so the calculation sets no contribution
            // threshold.
            const int MinimumContribution = 0;
            BOMVersion bomVersionActive = new BOMVersion();
            BOMVersion bomVersionNew = new BOMVersion();
            PCVariantConfiguration variantActive = new PCVariantConfiguration();
            PCVariantConfiguration variantNew = new PCVariantConfiguration();
            InventDim                inventDimActive = new InventDim();
            InventDim                inventDimNew = new InventDim();
            InventDim                bomInventDim = new InventDim();
            SalesParameters          salesParameters = SalesParameters.find();

            // Values are cut to their field lengths before they are used in lookups and in the
            // next call.
            _bomId = EdtHelper.GetEdtStringTruncated(_bomId, "BOMId");
            _routeId = EdtHelper.GetEdtStringTruncated(_routeId, "RouteId");
            _newInventDimId = EdtHelper.GetEdtStringTruncated(_newInventDimId, "InventDimId");

            // Reconfiguration runs only when the parameter is set and the line has an inventory
            // reference. A line without a reference skips straight to the costing step.
            if((NoYes)salesParameters.getFieldValue("DLWWPEPCActivateReconfigurationWhenMarking") != NoYes.No && !string.IsNullOrEmpty(_salesLine.InventRefTransId))
            {
                // The BOM version swap and the variant reassignment commit together. If any step
                // fails, none of them is kept.
                PredefinedFunctions.ttsbegin();

                inventDimNew = InventDim.find(_newInventDimId);
                inventDimActive = _salesLine.inventDim();

                // The lookup uses the new dimension, a null date and quantity 1, and selects the
                // version for update so it can be changed below.
                bomVersionActive = BOMVersion.findActive(_salesLine.ItemId, Global.dateNull(), SeedQuantity, inventDimNew, true);
                // The copy is taken before the flag is cleared, so it keeps the original's fields,
                // including Active. It becomes the version that is inserted below.
                Global.buf2Buf(bomVersionActive, bomVersionNew);
                bomVersionActive.Active = NoYes.No;
                bomVersionActive.update();

                bomInventDim = bomVersionNew.inventDim();
                // The copy's dimension takes the configuration id of the sales line's current
                // dimension.
                bomInventDim.configId = EdtHelper.GetEdtStringTruncated(_salesLine.inventDim().configId, "EcoResItemConfigurationName");

                // findOrCreate reuses a matching dimension record or creates one, and the copy is
                // inserted with that id.
                bomVersionNew.InventDimId = EdtHelper.GetEdtStringTruncated(InventDim.findOrCreate(bomInventDim).inventDimId, "InventDimId");
                bomVersionNew.insert();

                // Variant for the line's current dimensions, selected for update because it is
                // deleted below.
                variantActive = PCVariantConfiguration.findByProductMasterAndProductDimensions(EcoResProductMaster.find(_salesLine.inventTable().Product().RecId),
                                                                                                inventDimActive.configId,
                                                                                                inventDimActive.InventSizeId,
                                                                                                inventDimActive.InventColorId,
                                                                                                inventDimActive.InventStyleId,
                                                                                                inventDimActive.InventVersionId,
                                                                                                true);
                variantNew = PCVariantConfiguration.findByProductMasterAndProductDimensions(EcoResProductMaster.find(_salesLine.inventTable().Product().RecId),
                                                                                             inventDimNew.configId,
                                                                                             inventDimNew.InventSizeId,
                                                                                             inventDimNew.InventColorId,
                                                                                             inventDimNew.InventStyleId,
                                                                                             inventDimNew.InventVersionId,
                                                                                             true);
                // The distinct product variant moves from the old configuration to the new one.
                // Only after that is the old product configuration deleted.
                variantNew.DistinctProductVariant = variantActive.DistinctProductVariant;
                variantNew.GetConcreteTable().update();
                ((PCProductConfiguration)variantActive.GetConcreteTable()).delete();

                PredefinedFunctions.ttscommit();
                // From here on, the line's existing dimension id is used instead of the one passed
                // in.
                _newInventDimId = EdtHelper.GetEdtStringTruncated(_salesLine.InventDimId, "InventDimId");
            }

            string costingVersionId = (string)salesParameters.getFieldValue("DLWWPEPCCostingVersionId");

            // The calculation runs only when it is switched on and a costing version is set.
            // Otherwise DLWWPEMarginCostPrice keeps whatever value it had.
            if((NoYes)salesParameters.getFieldValue("DLWWPEPCActivateBOMCalculation") != NoYes.No && !string.IsNullOrEmpty(costingVersionId))
            {

                BomCalcJob_Item                     bomCalcJob_Item = new BomCalcJob_Item();

                // Defaults are loaded and the job is initialised before the setters below override
                // them.
                bomCalcJob_Item.initParmDefault();
                bomCalcJob_Item.init();
                bomCalcJob_Item.parmVersionId(costingVersionId);
                bomCalcJob_Item.parmItemId(_salesLine.ItemId);
                bomCalcJob_Item.parmInventDimId(_newInventDimId);
                bomCalcJob_Item.parmItemQty(_salesLine.SalesQty);
                bomCalcJob_Item.parmBOMId(_bomId);
                bomCalcJob_Item.parmRouteId(_routeId);
                // Only the cost price is written to the costing version, not the sales price.
                bomCalcJob_Item.parmCostPriceTransfer(NoYes.Yes);
                bomCalcJob_Item.parmSalesPriceTransfer(NoYes.No);
                bomCalcJob_Item.parmCalcDate(DateTimeUtil.getSystemDate(DateTimeUtil.getUserPreferredTimeZone()));
                bomCalcJob_Item.parmCostPriceModel(BOMCostPriceModel.CostPrice);
                bomCalcJob_Item.parmBOMCalcExplosionMode(BOMCalcExplosionMode.ExplodeAll);
                bomCalcJob_Item.parmBOMCalcFallBack(BOMCalcFallBack.NoFallBack);
                bomCalcJob_Item.parmOverrideGroupWarnings(NoYes.Yes);
                // With these checks turned off, a missing BOM, route, resource, consumption or
                // cost price does not raise a check during the calculation.
                bomCalcJob_Item.parmCheckNoBOM(NoYes.No);
                bomCalcJob_Item.parmCheckNoRoute(NoYes.No);
                bomCalcJob_Item.parmCheckNoResource(NoYes.No);
                bomCalcJob_Item.parmCheckNoConsump(NoYes.No);
                bomCalcJob_Item.parmCheckNoCostPrice(NoYes.No);
                bomCalcJob_Item.parmCheckAgeCostPrice(0);
                bomCalcJob_Item.parmCheckMinContribution(MinimumContribution);

                bomCalcJob_Item.runOperation();

                // Reads the cost-type price stored for the costing version at today's date in the
                // user's time zone for this dimension. The line then stores its pcsPrice value.
                Common itemPrice = InventItemPrice.findCostingVersion(_salesLine.ItemId, costingVersionId, DateTimeUtil.getSystemDate(DateTimeUtil.getUserPreferredTimeZone()), ExtensibleEnumValues.CostingVersionPriceType_Values.Cost, _newInventDimId).GetMapTable();
                _salesLine.setFieldValue("DLWWPEMarginCostPrice", CastHelper.ObjectToReal(itemPrice.MakeReflectionCall("pcsPrice", new object[0])));

            }

            // The standard update runs after DLWWPEMarginCostPrice is set, so it sees that value.
            PcSourceDocumentLineUtility.PcSourceDocumentLineUtilityCoCHelper.updateSalesLineDetailsNext(_this, _salesLine, _bomId, _routeId, _price, _deliveryDate, _newInventDimId, _update, false);

            // The field is read after the next call returns. A zero cost price skips margin
            // control and the extra save.
            if((decimal)_salesLine.getFieldValue("DLWWPEMarginCostPrice") != 0m)
            {
            PredefinedFunctions.ttsbegin();
                DLWWPESalesLineTable_Extension.DLWWPEmarginControl(_salesLine);

                // The buffer has to be selected for update before update can be called inside the
                // transaction.
                _salesLine.selectForUpdate(true);

                _salesLine.update();
            PredefinedFunctions.ttscommit();
            }
        }

        /// <summary>
        /// Same cost-price and margin steps as the sales order method, without reconfiguration, so
        /// _newInventDimId keeps the truncated value it was passed.
        /// </summary>
        public static void updateSalesQuotationLineDetails(PcSourceDocumentLineUtility _this, SalesQuotationLine _salesQuotationLine, string _bomId, string _routeId, decimal _price, string _newInventDimId, bool _update)
        {
            const int MinimumContribution = 0;
            SalesParameters          salesParameters = SalesParameters.find();

            _bomId = EdtHelper.GetEdtStringTruncated(_bomId, "BOMId");
            _routeId = EdtHelper.GetEdtStringTruncated(_routeId, "RouteId");
            _newInventDimId = EdtHelper.GetEdtStringTruncated(_newInventDimId, "InventDimId");

            string costingVersionId = (string)salesParameters.getFieldValue("DLWWPEPCCostingVersionId");

            // Skipped when the calculation is off or no costing version is set.
            if((NoYes)salesParameters.getFieldValue("DLWWPEPCActivateBOMCalculation") != NoYes.No && !string.IsNullOrEmpty(costingVersionId))
            {

                BomCalcJob_Item                     bomCalcJob_Item = new BomCalcJob_Item();

                bomCalcJob_Item.initParmDefault();
                bomCalcJob_Item.init();
                bomCalcJob_Item.parmVersionId(costingVersionId);
                bomCalcJob_Item.parmItemId(_salesQuotationLine.ItemId);
                bomCalcJob_Item.parmInventDimId(_newInventDimId);
                bomCalcJob_Item.parmItemQty(_salesQuotationLine.SalesQty);
                bomCalcJob_Item.parmBOMId(_bomId);
                bomCalcJob_Item.parmRouteId(_routeId);
                bomCalcJob_Item.parmCostPriceTransfer(NoYes.Yes);
                bomCalcJob_Item.parmSalesPriceTransfer(NoYes.No);
                bomCalcJob_Item.parmCalcDate(DateTimeUtil.getSystemDate(DateTimeUtil.getUserPreferredTimeZone()));
                bomCalcJob_Item.parmCostPriceModel(BOMCostPriceModel.CostPrice);
                bomCalcJob_Item.parmBOMCalcExplosionMode(BOMCalcExplosionMode.ExplodeAll);
                bomCalcJob_Item.parmBOMCalcFallBack(BOMCalcFallBack.NoFallBack);
                bomCalcJob_Item.parmOverrideGroupWarnings(NoYes.Yes);
                bomCalcJob_Item.parmCheckNoBOM(NoYes.No);
                bomCalcJob_Item.parmCheckNoRoute(NoYes.No);
                bomCalcJob_Item.parmCheckNoResource(NoYes.No);
                bomCalcJob_Item.parmCheckNoConsump(NoYes.No);
                bomCalcJob_Item.parmCheckNoCostPrice(NoYes.No);
                bomCalcJob_Item.parmCheckAgeCostPrice(0);
                bomCalcJob_Item.parmCheckMinContribution(MinimumContribution);

                bomCalcJob_Item.runOperation();

                Common itemPrice = InventItemPrice.findCostingVersion(_salesQuotationLine.ItemId, costingVersionId, DateTimeUtil.getSystemDate(DateTimeUtil.getUserPreferredTimeZone()), ExtensibleEnumValues.CostingVersionPriceType_Values.Cost, _newInventDimId).GetMapTable();
                _salesQuotationLine.setFieldValue("DLWWPEMarginCostPrice", CastHelper.ObjectToReal(itemPrice.MakeReflectionCall("pcsPrice", new object[0])));

            }

            // The standard update runs after the margin cost price is stored on the quotation
            // line.
            PcSourceDocumentLineUtility.PcSourceDocumentLineUtilityCoCHelper.updateSalesQuotationLineDetailsNext(_this, _salesQuotationLine, _bomId, _routeId, _price, _newInventDimId, _update, false);

            // Margin control and the save run only when the stored cost price is nonzero.
            if((decimal)_salesQuotationLine.getFieldValue("DLWWPEMarginCostPrice") != 0m)
            {
            PredefinedFunctions.ttsbegin();
                DLWWPESalesQuotationLineTable_Extension.DLWWPEmarginControl(_salesQuotationLine);

                _salesQuotationLine.selectForUpdate(true);

                _salesQuotationLine.update();
            PredefinedFunctions.ttscommit();
            }
        }
    }
}
