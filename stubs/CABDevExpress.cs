// Stand-in for CABDevExpress.Workspaces' tab workspace, over a Windows Forms TabControl.
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace CABDevExpress.Workspaces
{
    /// <summary>Shows each smart part on a tab page captioned with its smart part info's title.</summary>
    public class XtraTabWorkspace : TabControl, IWorkspace, ISupportInitialize
    {
        public void Show(object smartPart)
        {
            Control control = (Control)smartPart;
            ISmartPartInfoProvider provider = smartPart as ISmartPartInfoProvider;
            TabPage page = new TabPage(provider == null ? control.Name : provider.GetSmartPartInfo(typeof(SmartPartInfo)).Title);
            control.Dock = DockStyle.Fill;
            page.Controls.Add(control);
            TabPages.Add(page);
            SelectedTab = page;
        }

        public void Close(object smartPart)
        {
            Control control = (Control)smartPart;
            TabPage page = (TabPage)control.Parent;
            page.Controls.Remove(control);
            TabPages.Remove(page);
            page.Dispose();
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
