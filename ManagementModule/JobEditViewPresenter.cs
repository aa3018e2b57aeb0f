using Microsoft.Practices.CompositeUI.SmartParts;
using DevExpressSmartClient.Infrastructure.Interface;


namespace DevExpressSmartClient.ManagementModule
{
    /// <summary>
    /// The presenter for the <see cref="IJobEditView"/>.  
    /// </summary>
    public class JobEditViewPresenter : Presenter<IJobEditView>
    {
        #region Init

        /// <summary>
        /// Overridden.  Called when the view is 'ready', that is, it was create and assigned to the
        /// presenter via the view's 'Presenter' property.
        /// </summary>
        public override void OnViewReady()
        {
            // No extra setup; the ready call goes straight to the base presenter.
            base.OnViewReady();
        }

        /// <summary>
        /// Overridden.  Called when the presenter/view has been asked to close.
        /// </summary>
        public override void OnCloseView()
        {
            // Closing is left to the base presenter's CloseView.
            base.CloseView();
        }
        #endregion

    }
}
