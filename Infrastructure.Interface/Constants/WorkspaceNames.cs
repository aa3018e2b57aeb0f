namespace DevExpressSmartClient.Infrastructure.Interface.Constants
{
    /// <summary>
    /// The names of the shell's workspaces; each module's own class derives from this one.
    /// </summary>
    public class WorkspaceNames
    {
        public const string RightWorkspace = "RightWorkspace";
    }
}
