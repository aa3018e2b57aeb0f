// Stand-in for CAB's event broker: [EventPublication] events and [EventSubscription] methods of
// the objects built in a work item tree meet by topic name. Written from this project's callers.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace Microsoft.Practices.CompositeUI.EventBroker
{
    /// <summary>
    /// Keeps one list of subscriptions per root broker. Register records each [EventSubscription]
    /// method and hooks each [EventPublication] event to Fire, which calls that topic's subscribers
    /// in registration order, through the context captured at registration when UserInterface is
    /// asked and one existed. Unregister drops only an object's subscriptions, not its
    /// publications.
    /// </summary>
    public enum ThreadOption
    {
        Publisher,
        UserInterface
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class EventSubscriptionAttribute : Attribute
    {
        public EventSubscriptionAttribute(string topic, ThreadOption threadOption)
        {
            Topic = topic;
            ThreadOption = threadOption;
        }

        public string Topic { get; private set; }
        public ThreadOption ThreadOption { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Event)]
    public class EventPublicationAttribute : Attribute
    {
        public EventPublicationAttribute(string topic)
        {
            Topic = topic;
        }

        public string Topic { get; private set; }
    }

    internal class EventBrokerService
    {
        private readonly List<Subscription> _subscriptions = new List<Subscription>();

        public void Register(object item)
        {
            foreach (MethodInfo method in item.GetType().GetMethods())
                foreach (EventSubscriptionAttribute attribute in method.GetCustomAttributes(typeof(EventSubscriptionAttribute), true))
                    _subscriptions.Add(new Subscription
                    {
                        Topic = attribute.Topic,
                        Target = item,
                        Method = method,
                        // The handler runs through the context of the thread that built the subscriber.
                        Context = attribute.ThreadOption == ThreadOption.UserInterface ? SynchronizationContext.Current : null
                    });
            foreach (EventInfo publication in item.GetType().GetEvents())
                foreach (EventPublicationAttribute attribute in publication.GetCustomAttributes(typeof(EventPublicationAttribute), true))
                {
                    string topic = attribute.Topic;
                    EventHandler fire = (sender, e) => Fire(topic, sender, e);
                    publication.AddEventHandler(item, Delegate.CreateDelegate(publication.EventHandlerType, fire.Target, fire.Method));
                }
        }

        public void Unregister(object item)
        {
            _subscriptions.RemoveAll(s => s.Target == item);
        }

        private void Fire(string topic, object sender, EventArgs e)
        {
            object[] arguments = { sender, e };
            foreach (Subscription subscription in _subscriptions.FindAll(s => s.Topic == topic))
            {
                if (subscription.Context == null)
                    subscription.Method.Invoke(subscription.Target, arguments);
                else
                    subscription.Context.Send(delegate { subscription.Method.Invoke(subscription.Target, arguments); }, null);
            }
        }

        private class Subscription
        {
            public string Topic;
            public object Target;
            public MethodInfo Method;
            public SynchronizationContext Context;
        }
    }
}
