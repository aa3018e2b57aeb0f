using System;
using System.Drawing;
using System.Windows.Forms;
using CABDevExpress.Workspaces;
using DevExpressSmartClient.Infrastructure.Interface;
using DevExpressSmartClient.Infrastructure.Interface.Constants;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace DevExpressSmartClient.Shell
{
    /// <summary>
    /// The shell window: the people to choose from, and the workspace the modules show their views in.
    /// </summary>
    public class ShellForm : Form
    {
        private readonly ListBox _peopleList = new ListBox();
        private readonly XtraTabWorkspace _rightWorkspace = new XtraTabWorkspace();

        public ShellForm()
        {
            _peopleList.Dock = DockStyle.Left;
            _peopleList.Items.AddRange(new object[] { "Everyone", "Dana", "Sam", "Lee" });
            _peopleList.SelectedIndexChanged += delegate { OnUserSelected((string)_peopleList.SelectedItem); };
            _rightWorkspace.Dock = DockStyle.Fill;
            // Named so that the modules find it in the root work item's workspaces.
            _rightWorkspace.Name = WorkspaceNames.RightWorkspace;
            Controls.Add(_rightWorkspace);
            Controls.Add(_peopleList);
            Size = new Size(720, 480);
            Text = "Smart Client";
        }

        /// <summary>
        /// Published with the name of the selected person, or "Everyone".
        /// </summary>
        [EventPublication(EventTopicNames.UserSelected)]
        public event EventHandler<EventArgs<string>> UserSelected;

        private void OnUserSelected(string name)
        {
            if (UserSelected != null)
                UserSelected(this, new EventArgs<string>(name));
        }
    }
}
