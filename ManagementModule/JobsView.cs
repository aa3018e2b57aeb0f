using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using DevExpress.XtraEditors;
using Microsoft.Practices.CompositeUI.WinForms;

namespace DevExpressSmartClient.ManagementModule
{
    /// <summary>
    /// Represents the Jobs view, holding the jobs list and the job edit workspaces.
    /// </summary>
    [SmartPart]
    public partial class JobsView : XtraUserControl, IJobsView, ISmartPartInfoProvider
    {
        private JobsViewPresenter _presenter;

        /// <summary>
        /// Initializes a new instance of the <see cref="JobsView"/> class.
        /// </summary>
        public JobsView()
        {
            // InitializeComponent creates both deck workspaces. They are renamed afterwards so
            // JobsController can find them by the constant names.
            InitializeComponent();
            // Set name so the WorkItemController will recognize and find the workspace.
            _topWorkspace.Name = Constants.WorkspaceNames.JobsListWorkspace;
            // The bottom pane is the split's Panel2, which is fixed and collapsible. It keeps its
            // height on resize while the top list pane takes the change.
            _bottomWorkspace.Name = Constants.WorkspaceNames.JobsEditWorkspace;
        }

        /// <summary>
        /// Overridden - Called when the control is loaded (shown)
        /// </summary>
        /// <param name="e">Event Arguments</param>
        protected override void OnLoad(EventArgs e)
        {
            // The presenter must already be injected here. It is told the view is ready before the
            // base raises Load.
            _presenter.OnViewReady();
            
            base.OnLoad(e);
        }

        /// <summary>
        /// Implementation of <see cref="ISmartPartInfoProvider"/>. 
        /// Dynamically sets the caption on the JobsView smart part.
        /// </summary>
        /// <param name="smartPartInfoType"></param>
        /// <returns></returns>
        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return this._presenter.GetSmartPartInfo(smartPartInfoType);
        }

        /// <summary>
        /// Presenter created by the builder and injected into the view before view's OnLoad event.
        /// </summary>
        [CreateNew]
        public JobsViewPresenter Presenter
        {
            set
            {
                this._presenter = value;
                // The link back lets the presenter reach this view. Each view gets its own
                // presenter through CreateNew.
                this._presenter.View = this;
            }
        }

        /// <summary>
        /// Releases the resources used by the Jobs view.
        /// </summary>
        /// <param name="disposing"><value>True</value> if the managed resources should
        /// be disposed; otherwise, <value>False</value></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The view owns its presenter and disposes it along with its components.
                if (this._presenter != null)
                    this._presenter.Dispose();

                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
