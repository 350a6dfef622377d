using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace BRALERIXWholesaleProductionEnhancements.Tests
{
    /// <summary>Saving an item: the host's validateWrite runs the model's check of the margin setup (registered by InitMethod).</summary>
    public class ItemMarginSetupTests : ModelTest
    {
        /// <summary>
        /// Returns "saved" only when validation passes and the row is inserted. Otherwise it
        /// returns every warning joined with " | ", so one assertion sees all refusal reasons.
        /// </summary>
        private string save(DLWWPEBlockingType blocking, decimal tolerance)
        {
            InventTable item = new InventTable { ItemId = "ITEM" };
            item.setFieldValue("DLWWPEBlockingType", blocking);
            item.setFieldValue("DLWWPEPctTolerance", tolerance);
            // Clears the infolog so that each call reports only its own warnings.
            session.Infolog.Clear();
            if (item.validateWrite())
            {
                item.insert();
                return "saved";
            }
            return string.Join(" | ", session.Messages("warning"));
        }

        [Fact]
        public void InconsistentMarginSetup_IsRefused_ConsistentIsSaved()
        {
            Assert.Equal("Margin tolerance percent cannot be negative.", save(DLWWPEBlockingType.Warning, -1));
            Assert.Equal("Field Margin tolerance percent must be filled in.", save(DLWWPEBlockingType.Error, 0));
            Assert.Equal("Field Margin blocking type must be filled in.", save(DLWWPEBlockingType.None, 5));
            Assert.Equal("saved", save(DLWWPEBlockingType.Warning, 5));
            Assert.Equal("saved", save(DLWWPEBlockingType.None, 0));
            // Only the two accepted saves reach insert, so exactly two rows exist.
            Assert.Equal(2, Common.selectAll<InventTable>("ItemId", "ITEM").Count);
        }
    }
}
