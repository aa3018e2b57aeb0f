using System;
using System.Data;
using Microsoft.Practices.CompositeUI.SmartParts;
using DevExpressSmartClient.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.EventBroker;
using DevExpressSmartClient.ManagementModule.Constants;

namespace DevExpressSmartClient.ManagementModule
{
    /// <summary>
    /// The presenter for the <see cref="IJobsListView"/>.  
    /// </summary>
    public class JobsListViewPresenter : Presenter<IJobsListView>
    {
        #region Init

        /// <summary>
        /// Overridden.  Called when the view is 'ready', that is, it was create and assigned to the
        /// presenter via the view's 'Presenter' property.
        /// </summary>
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        /// <summary>
        /// Overridden.  Called when the presenter/view has been asked to close.
        /// </summary>
        public override void OnCloseView()
        {
            base.CloseView();
        }
        #endregion

        #region Layout

        /// <summary>
        /// Message sent with the name of the person selected, or 'Everyone'
        /// </summary>
        /// <param name="sender">Publisher</param>
        /// <param name="eventArgs">Name of the selected person, or 'Everyone'</param>
        [EventSubscription(EventTopicNames.UserSelected, ThreadOption.UserInterface)]
        public void OnUserSelected(object sender, EventArgs<string> eventArgs)
        {
            //Simulate a join on job table to get the jobs for the chosen person
            DataTable jobTable = new DataTable();
            // The UserInterface option runs this handler on the UI thread, which the view's
            // controls require. A new table is built for every event, so no rows carry over from
            // an earlier selection.
            jobTable.Columns.Add("Job", typeof(string));
            jobTable.Columns.Add("Priority", typeof(int));

            // Matching is exact and case-sensitive. Only "Sam" and "Lee" get rows. Any other name,
            // including "Everyone" or null, falls to default and leaves the table empty.
            switch (eventArgs.Data)
            {
                case "Sam":
                    // Rows appear in the order added here; nothing sorts them by Priority.
                    jobTable.Rows.Add("Sams First Job", 5);
                    jobTable.Rows.Add("Sams Other Job", 50);
                    break;
                case "Lee":
                    jobTable.Rows.Add("Important Job", 1);
                    jobTable.Rows.Add("Optional Job", 100);
                    break;
                default:
                    break;
            }
            
            // jobTable is empty if no data to bind
            base.View.SetJobs(eventArgs.Data, jobTable);
        }
        #endregion
    }
}
