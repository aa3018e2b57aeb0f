using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace DevExpressSmartClient.ManagementModule
{
    /// <summary>
    /// Represents the view for editing a job.
    /// </summary>
    [SmartPart]
    public partial class JobEditView : XtraUserControl, IJobEditView
    {
        private JobEditViewPresenter _presenter;

        #region Intialization

        /// <summary>
        /// Initializes a new instance of the <see cref="JobEditView"/> class.
        /// </summary>
        public JobEditView()
        {
            // No workspace is named here, because this view hosts none; it holds only the job name
            // label and text box.
            InitializeComponent();
        }

        /// <summary>
        /// Overridden - Called when the control is loaded (shown)
        /// </summary>
        /// <param name="e">Event Arguments</param>
        protected override void OnLoad(EventArgs e)
        {
            // The builder injects _presenter before OnLoad. The presenter is told the view is
            // ready before the base raises Load.
            _presenter.OnViewReady();
            
            base.OnLoad(e);
        }
        #endregion

        #region Events

        /// <summary>
        /// Presenter created by the builder and injected into the view before view's OnLoad event.
        /// </summary>
        [CreateNew]
        public JobEditViewPresenter Presenter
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
        /// Releases the resources used by the Job edit view.
        /// </summary>
        /// <param name="disposing"><value>True</value> if the managed resources should
        /// be disposed; otherwise, <value>False</value></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The view owns its presenter and disposes it. The field is still null if no
                // presenter was injected.
                if (this._presenter != null)
                    this._presenter.Dispose();

                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion
    }
}
