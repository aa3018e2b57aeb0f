using System;
using Microsoft.Practices.CompositeUI.SmartParts;
using DevExpressSmartClient.Infrastructure.Interface;


namespace DevExpressSmartClient.ManagementModule
{
    /// <summary>
    /// The presenter for the <see cref="IJobsView"/>.  
    /// </summary>
    public class JobsViewPresenter : Presenter<IJobsView>
    {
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

        /// <summary>
        /// Implementation of <see cref="ISmartPartInfoProvider"/>. 
        /// Dynamically sets the caption on the JobsView smart part.
        /// </summary>
        /// <param name="smartPartInfoType"></param>
        /// <returns></returns>
        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            // The host supplies the type. It needs a public parameterless constructor and must
            // implement ISmartPartInfo, or creation or the cast throws.
            ISmartPartInfo info = (ISmartPartInfo)Activator.CreateInstance(smartPartInfoType);
            // Fixed caption and description for this view.
            info.Title = "Jobs";
            info.Description = "Jobs";
            return info;
        }
    }
}
