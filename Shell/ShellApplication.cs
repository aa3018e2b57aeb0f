using System;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.WinForms;

namespace DevExpressSmartClient.Shell
{
    /// <summary>
    /// Starts the shell: the root work item, the shell form and the modules of ProfileCatalog.xml.
    /// </summary>
    public class ShellApplication : FormShellApplication<WorkItem, ShellForm>
    {
        [STAThread]
        public static void Main()
        {
            new ShellApplication().Run();
        }
    }
}
