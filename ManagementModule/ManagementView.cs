using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace DevExpressSmartClient.ManagementModule
{
    /// <summary>
    /// Represents the Management Module's view.
    /// </summary>
    [SmartPart]
    public partial class ManagementView : XtraUserControl, IManagementView, ISmartPartInfoProvider
    {
        private ManagementViewPresenter _presenter;

        /// <summary>
        /// Initializes a new instance of the <see cref="ManagementView"/> class.
        /// </summary>
        public ManagementView()
        {
            // InitializeComponent creates the workspace under its designer name, so the rename
            // below must come after it.
            InitializeComponent();
            // Set name so the WorkItemController will recognize and find the workspace.
            _managementWorkspace.Name = Constants.WorkspaceNames.ManagementWorkspace;
        }

        /// <summary>
        /// Overridden - Called when the control is loaded (shown)
        /// </summary>
        /// <param name="e">Event Arguments</param>
        protected override void OnLoad(EventArgs e)
        {
            // The builder injects _presenter through Presenter before OnLoad. The presenter hears
            // the view is ready before the base raises Load.
            _presenter.OnViewReady();
            
            base.OnLoad(e);
        }

        /// <summary>
        /// Implementation of <see cref="ISmartPartInfoProvider"/>. 
        /// Dynamically sets the caption on the ManagementView smart part.
        /// </summary>
        /// <param name="smartPartInfoType"></param>
        /// <returns></returns>
        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            // The caption comes from the presenter, so this needs the presenter to be injected
            // first.
            return this._presenter.GetSmartPartInfo(smartPartInfoType);
        }

        /// <summary>
        /// Presenter created by the builder and injected into the view before view's OnLoad event.
        /// </summary>
        [CreateNew]
        public ManagementViewPresenter Presenter
        {
            set
            {
                this._presenter = value;
                // The link back lets the presenter reach this view. CreateNew gives each view its
                // own presenter.
                this._presenter.View = this;
            }
        }

        /// <summary>
        /// Releases the resources used by the Management module view.
        /// </summary>
        /// <param name="disposing"><value>True</value> if the managed resources should
        /// be disposed; otherwise, <value>False</value></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The view owns its presenter and disposes it. The field is still null if no
                // presenter was ever injected.
                if (this._presenter != null)
                    this._presenter.Dispose();

                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
