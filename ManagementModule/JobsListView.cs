using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace DevExpressSmartClient.ManagementModule
{
    /// <summary>
    /// Represents the view listing the jobs of the selected person.
    /// </summary>
    [SmartPart]
    public partial class JobsListView : XtraUserControl, IJobsListView
    {
        private JobsListViewPresenter _presenter;
        /// <summary>
        /// Used only for the first empty-state message. Later calls to SetJobs get the owner from
        /// the caller.
        /// </summary>
        private string selectedUser = "Dana";

        #region Intialization

        /// <summary>
        /// Initializes a new instance of the <see cref="JobsListView"/> class.
        /// </summary>
        public JobsListView()
        {
            InitializeComponent();
            // The designer gives the label a small fixed size. Filling the control lets it cover
            // the area the hidden grid leaves.
            _descriptionLabel.Dock = DockStyle.Fill;
            // The view starts in the empty state: a null table hides the grid and shows "No Jobs
            // for Dana".
            SetJobs(selectedUser, null);
        }

        /// <summary>
        /// Overridden - Called when the control is loaded (shown)
        /// </summary>
        /// <param name="e">Event Arguments</param>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            
            base.OnLoad(e);
        }
        #endregion

        #region Public Methods

        public void SetJobs(string jobOwner, DataTable data)
        {
            // A null table and a table with no rows are treated alike. For "Everyone" the label
            // reads "No Jobs for Everyone". The grid keeps its previous DataSource while hidden.
            if (data == null || data.Rows.Count == 0)
            {
                _descriptionLabel.Visible = true;
                _descriptionLabel.Text = string.Format("No Jobs for {0}", jobOwner);
                _mainGridControl.Visible = false;
                return;
            }
            else
            {
                _descriptionLabel.Visible = false;
                _mainGridControl.Visible = true;
            }

            // The grid is bound only when the table has at least one row. Each call replaces the
            // previous table.
            _mainGridControl.DataSource = data;
        }

        /// <summary>
        /// Presenter created by the builder and injected into the view before view's OnLoad event.
        /// </summary>
        [CreateNew]
        public JobsListViewPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        /// <summary>
        /// Releases the resources used by the Jobs list view.
        /// </summary>
        /// <param name="disposing"><value>True</value> if the managed resources should
        /// be disposed; otherwise, <value>False</value></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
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
