// Stand-in for the Composite UI Application Block (CAB): work items, object building, smart parts
// and module loading, written from this project's callers and holding only what they call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Microsoft.Practices.ObjectBuilder
{
    /// <summary>Marks the constructor the builder calls.</summary>
    [AttributeUsage(AttributeTargets.Constructor)]
    public class InjectionConstructorAttribute : Attribute { }

    /// <summary>The property gets a new object, built in the same work item.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CreateNewAttribute : Attribute { }

    /// <summary>The property or parameter gets the work item that builds the object.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter)]
    public class ServiceDependencyAttribute : Attribute { }
}

namespace Microsoft.Practices.CompositeUI
{
    /// <summary>
    /// A container of objects, smart parts, workspaces and child work items. Every object it
    /// builds takes part in the root work item's event broker.
    /// </summary>
    public class WorkItem
    {
        private readonly EventBrokerService _broker = new EventBrokerService();

        public WorkItem()
        {
            Items = new ManagedObjectCollection<object>(this);
            SmartParts = new ManagedObjectCollection<object>(this);
            WorkItems = new ManagedObjectCollection<WorkItem>(this);
            Workspaces = new WorkspaceCollection(this);
        }

        public WorkItem Parent { get; private set; }
        public ManagedObjectCollection<object> Items { get; private set; }
        public ManagedObjectCollection<object> SmartParts { get; private set; }
        public ManagedObjectCollection<WorkItem> WorkItems { get; private set; }
        public WorkspaceCollection Workspaces { get; private set; }

        internal EventBrokerService Broker
        {
            get { return Parent == null ? _broker : Parent.Broker; }
        }

        /// <summary>Called once this work item, built by its parent, has its parent.</summary>
        protected virtual void OnInitialized()
        {
        }

        internal object BuildUp(Type type)
        {
            ConstructorInfo constructor = type.GetConstructors().FirstOrDefault(
                c => c.IsDefined(typeof(InjectionConstructorAttribute), false)) ?? type.GetConstructor(Type.EmptyTypes);
            object item = constructor.Invoke(constructor.GetParameters().Select(p => Resolve(p.ParameterType)).ToArray());
            WorkItem child = item as WorkItem;
            if (child != null)
                child.Parent = this;
            foreach (PropertyInfo property in type.GetProperties())
            {
                if (property.IsDefined(typeof(ServiceDependencyAttribute), true))
                    property.SetValue(item, Resolve(property.PropertyType), null);
                else if (property.IsDefined(typeof(CreateNewAttribute), true))
                    property.SetValue(item, Items.AddNew(property.PropertyType), null);
            }
            Broker.Register(item);
            if (child != null)
                child.OnInitialized();
            if (item is Control)
                Workspaces.AddFrom((Control)item);
            return item;
        }

        private object Resolve(Type type)
        {
            return type.IsInstanceOfType(this) ? this : null;
        }
    }

    /// <summary>Objects a work item has built and holds.</summary>
    public class ManagedObjectCollection<T>
    {
        private readonly WorkItem _owner;
        private readonly List<T> _items = new List<T>();

        internal ManagedObjectCollection(WorkItem owner)
        {
            _owner = owner;
        }

        public TType AddNew<TType>() where TType : T
        {
            return (TType)AddNew(typeof(TType));
        }

        public object AddNew(Type type)
        {
            T item = (T)_owner.BuildUp(type);
            _items.Add(item);
            return item;
        }

        /// <summary>Takes the object out; its event subscriptions end.</summary>
        public void Remove(T item)
        {
            if (_items.Remove(item))
                _owner.Broker.Unregister(item);
        }
    }

    /// <summary>The named workspaces of a work item's controls; a name not found here is looked up in the parent.</summary>
    public class WorkspaceCollection
    {
        private readonly WorkItem _owner;
        private readonly Dictionary<string, IWorkspace> _workspaces = new Dictionary<string, IWorkspace>();

        internal WorkspaceCollection(WorkItem owner)
        {
            _owner = owner;
        }

        public IWorkspace this[string name]
        {
            get
            {
                IWorkspace workspace;
                if (_workspaces.TryGetValue(name, out workspace) || _owner.Parent == null)
                    return workspace;
                return _owner.Parent.Workspaces[name];
            }
        }

        internal void AddFrom(Control control)
        {
            foreach (Control child in control.Controls)
            {
                if (child is IWorkspace && !string.IsNullOrEmpty(child.Name))
                    _workspaces[child.Name] = (IWorkspace)child;
                AddFrom(child);
            }
        }
    }

    /// <summary>A module's entry point, built in the root work item when the module is loaded.</summary>
    public class ModuleInit
    {
        public virtual void Load()
        {
        }
    }
}

namespace Microsoft.Practices.CompositeUI.SmartParts
{
    /// <summary>A place that shows smart parts.</summary>
    public interface IWorkspace
    {
        void Show(object smartPart);
        void Close(object smartPart);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class SmartPartAttribute : Attribute { }

    public interface ISmartPartInfo
    {
        string Title { get; set; }
        string Description { get; set; }
    }

    public class SmartPartInfo : ISmartPartInfo
    {
        public string Title { get; set; }
        public string Description { get; set; }
    }

    public interface ISmartPartInfoProvider
    {
        ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType);
    }
}

namespace Microsoft.Practices.CompositeUI.WinForms
{
    /// <summary>Shows the newest smart part filling the deck.</summary>
    public class DeckWorkspace : Control, IWorkspace
    {
        public void Show(object smartPart)
        {
            Control control = (Control)smartPart;
            control.Dock = DockStyle.Fill;
            Controls.Add(control);
            control.BringToFront();
        }

        public void Close(object smartPart)
        {
            Controls.Remove((Control)smartPart);
        }
    }

    /// <summary>
    /// Creates the root work item and the shell form in it, loads the modules that
    /// ProfileCatalog.xml names, then runs the shell.
    /// </summary>
    public class FormShellApplication<TWorkItem, TShell>
        where TWorkItem : WorkItem, new()
        where TShell : Form
    {
        public TWorkItem RootWorkItem { get; private set; }
        public TShell Shell { get; private set; }

        public void Run()
        {
            RootWorkItem = new TWorkItem();
            Shell = RootWorkItem.Items.AddNew<TShell>();
            XmlDocument catalog = new XmlDocument();
            catalog.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ProfileCatalog.xml"));
            foreach (XmlAttribute file in catalog.SelectNodes("//ModuleInfo/@AssemblyFile"))
                foreach (Type type in Assembly.Load(Path.GetFileNameWithoutExtension(file.Value)).GetTypes())
                    if (typeof(ModuleInit).IsAssignableFrom(type))
                        ((ModuleInit)RootWorkItem.Items.AddNew(type)).Load();
            Start();
        }

        protected virtual void Start()
        {
            Application.Run(Shell);
        }
    }
}
