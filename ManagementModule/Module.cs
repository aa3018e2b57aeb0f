using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.ObjectBuilder;
using DevExpressSmartClient.Infrastructure.Interface;
using System.Windows.Forms;

namespace DevExpressSmartClient.ManagementModule
{
    /// <summary>
    /// Represents the Management module initializer.  When the module is loaded by the CAB it will create
    /// a new child work item and run it so that all resources for the child work item will be
    /// created (WorkItems, Controllers, Services, etc).
    /// </summary>
    public class Module : ModuleInit
    {
        WorkItem _rootWorkItem;

        /// <summary>
        /// Initializes a new instance of the <see cref="Module"/> class.
        /// </summary>
        /// <param name="rootWorkItem">The root work item.</param>
        [InjectionConstructor]
        public Module(
            [ServiceDependency]WorkItem rootWorkItem)
        {
            this._rootWorkItem = rootWorkItem;
        }

        /// <summary>
        /// Overriden. Called when the module is initialized (loaded) by the
        /// <see cref="ModuleLoaderService"/>.
        /// </summary>
        public override void Load()
        {
            base.Load();

            // The controlled work item is a child of the root work item, so the controller and
            // everything it builds are scoped to this child rather than to the root.
            ControlledWorkItem<ModuleController> controlledWorkItem = _rootWorkItem.WorkItems.AddNew
                <ControlledWorkItem<ModuleController>>();

            // Nothing from this module is shown until Run is called; Run adds the views and the
            // jobs sub work item.
            controlledWorkItem.Controller.Run();
        }
    }
}
