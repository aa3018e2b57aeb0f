using System;
using Microsoft.Practices.CompositeUI.SmartParts;
using DevExpressSmartClient.Infrastructure.Interface;


namespace DevExpressSmartClient.ManagementModule
{
    /// <summary>
    /// The presenter for the <see cref="IManagementView"/>.  
    /// </summary>
    public class ManagementViewPresenter : Presenter<IManagementView>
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
        /// Dynamically sets the caption on the ManagementView smart part.
        /// </summary>
        /// <param name="smartPartInfoType"></param>
        /// <returns></returns>
        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            // Creates whatever ISmartPartInfo type the host asks for. That type needs a public
            // parameterless constructor and must implement ISmartPartInfo, or creation or the cast
            // throws.
            ISmartPartInfo info = (ISmartPartInfo)Activator.CreateInstance(smartPartInfoType);
            // Title and description are fixed text for the host to show for this view.
            info.Title = "Management";
            info.Description = "Management";
            return info;
        }
    }
}
