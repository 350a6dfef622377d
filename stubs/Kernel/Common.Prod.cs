// Stand-in for the Dynamics 365 host: buffer members xppc emits for clear, update, delete_from and a buffer's form data source.
namespace Microsoft.Dynamics.Ax.Xpp
{
    using System.Collections.Generic;

    public partial class Common
    {
        public void Update() => update();

        /// <summary>delete_from: deletes every record the buffer's statement selects.</summary>
        public void DeleteAll()
        {
            List<long> recIds = new List<long>();
            while (NextRec())
            {
                recIds.Add(RecId);
            }
            foreach (long recId in recIds)
            {
                Store().Rows.RemoveAll(r => r.TryGetValue(Id("RecId"), out object id) && (long)id == recId);
            }
            clear();
        }

        /// <summary>The form data source the buffer is the cursor of (null when none).</summary>
        public global::Dynamics.AX.Application.FormDataSource dataSource() => global::Dynamics.AX.Application.FormDataUtil.getFormDataSource(this);
    }
}
