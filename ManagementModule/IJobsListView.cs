using System.Collections.Generic;
using System.Data;

namespace DevExpressSmartClient.ManagementModule
{
    /// <summary>
    /// Represents the view for the Jobs List presenter in the Management Module
    /// </summary>
    public interface IJobsListView
    {
        /// <summary>
        /// A null or empty table hides the grid and shows an empty-state message naming jobOwner.
        /// </summary>
        void SetJobs(string jobOwner, DataTable data);
    }
}
