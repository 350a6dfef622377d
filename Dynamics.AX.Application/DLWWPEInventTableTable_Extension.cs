/*
 * Extends item write validation: the standard validation runs first, then two extension fields are
 * checked together. A write fails if the percentage tolerance is negative, or if the blocking type
 * and tolerance disagree, meaning blocking is set with a zero tolerance or no blocking is set with
 * a positive one.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Dynamics.AX.Application.Attributes;

    [ExtensionOf(nameof(InventTable))]
    public sealed class DLWWPEInventTableTable_Extension : XppObjectBase
    {
        public static bool validateWrite(InventTable @this, bool _skipProductVariantUnitConversionValidation)
        {
            // The chained result is kept unless a later check fails, in which case checkFailed
            // logs an error and returns false.
            bool ret = InventTable.InventTableCoCHelper.validateWriteNext(@this, _skipProductVariantUnitConversionValidation, false);

            if ((decimal)@this.getFieldValue("DLWWPEPctTolerance") < 0)
            {
                ret = Global.checkFailed(PredefinedFunctions.strfmt(
                    LabelHelper.GetLabel("SYS", "@SYS332428"),
                    new object[] { LabelHelper.GetLabel("DLWWPE", "DLWWPE1001") }));
            }

            // For example, blocking None with tolerance 5 skips this branch and fails in the
            // else-if branch. A negative tolerance only fails at the earlier check.
            if ((DLWWPEBlockingType)@this.getFieldValue("DLWWPEBlockingType") != ExtensibleEnumValues.DLWWPEBlockingType_Values.None
                && (decimal)@this.getFieldValue("DLWWPEPctTolerance") == 0)
            {
                ret = Global.checkFailed(PredefinedFunctions.strfmt(
                    LabelHelper.GetLabel("SYS", "@SYS84753"),
                    new object[] { LabelHelper.GetLabel("DLWWPE", "DLWWPE1001") }));
            }
            else if ((DLWWPEBlockingType)@this.getFieldValue("DLWWPEBlockingType") == ExtensibleEnumValues.DLWWPEBlockingType_Values.None
                && (decimal)@this.getFieldValue("DLWWPEPctTolerance") > 0)
            {
                ret = Global.checkFailed(PredefinedFunctions.strfmt(
                    LabelHelper.GetLabel("SYS", "@SYS84753"),
                    new object[] { LabelHelper.GetLabel("DLWWPE", "DLWWPE1002") }));
            }

            return ret;
        }
    }
}
