/*
 * Starts the shell as Main does for each test, since xUnit makes a new instance per test, and
 * checks the controls the modules build in it. Views are found by a depth-first search of
 * controls, and presenters by reading a private _presenter field, so renaming that field or
 * nesting views differently fails the tests.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CABDevExpress.Workspaces;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpressSmartClient.Infrastructure.Interface;
using DevExpressSmartClient.ManagementModule;
using DevExpressSmartClient.Shell;
using Xunit;

namespace DevExpressSmartClient.Tests
{
    /// <summary>
    /// Each test starts the shell as Main does, with the modules of ProfileCatalog.xml.
    /// </summary>
    public class ShellTests : IDisposable
    {
        private readonly TestShellApplication _application = new TestShellApplication();

        public ShellTests()
        {
            _application.Run();
        }

        public void Dispose()
        {
            _application.Shell.Dispose();
        }

        [Fact]
        public void Start_ShowsTheJobsListOverTheJobEditorInTheManagementTab()
        {
            // Found because ShellForm names this workspace, and BuildUp registered the form's
            // named workspaces when it built the form.
            XtraTabWorkspace right = (XtraTabWorkspace)_application.RootWorkItem.Workspaces["RightWorkspace"];
            Assert.Equal("Management", right.SelectedTab.Text);
            XtraTabWorkspace management = Find<XtraTabWorkspace>(right.SelectedTab);
            Assert.Equal("Jobs", management.SelectedTab.Text);
            SplitContainerControl split = Find<SplitContainerControl>(management.SelectedTab);
            Assert.IsType<JobsListView>(split.Panel1.Controls[0].Controls[0]);
            Assert.IsType<JobEditView>(split.Panel2.Controls[0].Controls[0]);
        }

        [Fact]
        public void SetJobs_ShowsTheOwnersMessageForNoRowsAndTheGridForRows()
        {
            JobsListView view = Find<JobsListView>(_application.Shell);
            LabelControl label = Find<LabelControl>(view);
            GridControl grid = Find<GridControl>(view);
            Assert.Equal("No Jobs for Dana", label.Text);
            Assert.False(grid.Visible);

            DataTable jobs = new DataTable();
            jobs.Columns.Add("Job");
            // With zero rows, the label names the owner and the grid stays hidden; once a row is
            // added below, the two swap.
            view.SetJobs("Everyone", jobs);
            Assert.Equal("No Jobs for Everyone", label.Text);
            Assert.True(label.Visible);
            Assert.False(grid.Visible);

            jobs.Rows.Add("Filing");
            view.SetJobs("Sam", jobs);
            Assert.False(label.Visible);
            Assert.True(grid.Visible);
            Assert.Equal("Filing", grid.Rows[0].Cells[0].Value);
        }

        [Fact]
        public void ChoosingAPersonInTheShell_ShowsTheirJobs()
        {
            ListBox people = Find<ListBox>(_application.Shell);
            JobsListView view = Find<JobsListView>(_application.Shell);
            GridControl grid = Find<GridControl>(view);

            // Setting SelectedItem publishes UserSelected, and the broker calls the subscribers
            // before the setter returns, so the grid is checked without a message loop.
            people.SelectedItem = "Sam";
            Assert.True(grid.Visible);
            // Cell values are flattened row by row: two rows of two cells.
            Assert.Equal(new object[] { "Sams First Job", 5, "Sams Other Job", 50 },
                grid.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value)));

            people.SelectedItem = "Everyone";
            Assert.False(grid.Visible);
            Assert.Equal("No Jobs for Everyone", Find<LabelControl>(view).Text);
        }

        [Fact]
        public void OnCloseView_TakesTheViewOutOfItsWorkspaceAndEndsItsPresentersSubscriptions()
        {
            JobsListView list = Find<JobsListView>(_application.Shell);
            GridControl grid = Find<GridControl>(list);
            PresenterOf<JobsListViewPresenter>(list).OnCloseView();
            Assert.Null(list.Parent);
            Assert.True(list.IsDisposed);
            // Sam has rows that a subscribed presenter would bind, so a DataSource that is still
            // null shows the subscription ended.
            Find<ListBox>(_application.Shell).SelectedItem = "Sam";
            Assert.Null(grid.DataSource);

            JobsView jobs = Find<JobsView>(_application.Shell);
            // Show puts each view on a TabPage of its own, so two parents up is the workspace
            // showing Jobs.
            XtraTabWorkspace management = (XtraTabWorkspace)jobs.Parent.Parent;
            PresenterOf<JobsViewPresenter>(jobs).OnCloseView();
            // Close removes the view's page; Jobs being the only tab there, none are left.
            Assert.Empty(management.TabPages);
            Assert.True(jobs.IsDisposed);
        }

        [Fact]
        public void ModuleInterfaceConstants_NameTheShellsWorkspace()
        {
            // The indexer gives null for a name that is not registered, so each module's constant
            // must equal the shell's for Assert.Same to pass.
            object right = _application.RootWorkItem.Workspaces[SimpleLabelModule.Interface.Constants.WorkspaceNames.RightWorkspace];
            Assert.Same(Find<XtraTabWorkspace>(_application.Shell), right);
            Assert.Same(right, _application.RootWorkItem.Workspaces[ManagementModule.Interface.Constants.WorkspaceNames.RightWorkspace]);
        }

        /// <summary>
        /// Depth-first: a child is tested before its descendants and its later siblings; null when
        /// nothing matches.
        /// </summary>
        private static T Find<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                T found = child as T ?? Find<T>(child);
                if (found != null)
                    return found;
            }
            return null;
        }

        private static T PresenterOf<T>(Control view)
        {
            // GetField gives null when the view has no private instance field named _presenter,
            // and GetValue then throws NullReferenceException.
            return (T)view.GetType().GetField("_presenter", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
        }

        /// <summary>
        /// The shell shown without a message loop of its own.
        /// </summary>
        private class TestShellApplication : ShellApplication
        {
            protected override void Start()
            {
                // Show returns at once, unlike Application.Run, so the constructor finishes and
                // the tests drive the shell on their own thread.
                Shell.Show();
            }
        }
    }
}
