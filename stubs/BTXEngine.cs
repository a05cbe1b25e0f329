// Stand-in for the orchestration engine's Microsoft.BizTalk.XLANGs.BTXEngine: the session that
// routes incoming documents to the activating orchestrations of an application assembly, and the
// service, message and port bases that those orchestrations are built on.
namespace Microsoft.BizTalk.XLANGs.BTXEngine
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Xml;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.Core;
    using Microsoft.XLANGs.RuntimeTypes;

    /// <summary>
    /// The host's entry: takes a document, activates the orchestration whose subscription takes
    /// its message type, runs it to completion and returns what it sent back on its port.
    /// </summary>
    public sealed class BTXSession
    {
        private sealed class Activation
        {
            public Guid Subscription;
            public Type Service;
        }

        private readonly Dictionary<string, Activation> _activations = new Dictionary<string, Activation>();
        internal XMessage Reply;

        public BTXSession(Assembly application)
        {
            foreach (Type type in application.GetTypes())
            {
                if (!type.IsSubclassOf(typeof(BTXService)))
                    continue;
                foreach (StaticSubscriptionAttribute sub in type.GetCustomAttributes(typeof(StaticSubscriptionAttribute), false))
                {
                    if (!sub.Activate)
                        continue;
                    Type portType = type.GetField(sub.PortName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).FieldType;
                    OperationInfo operation = (OperationInfo)portType.GetField(sub.OperationName).GetValue(null);
                    MessageTypeAttribute messageType = (MessageTypeAttribute)Attribute.GetCustomAttribute(operation.RequestType, typeof(MessageTypeAttribute));
                    _activations[messageType.MessageType] = new Activation { Subscription = Guid.NewGuid(), Service = type };
                }
            }
        }

        public XMessage Deliver(string xml)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(xml);
            string messageType = document.DocumentElement.NamespaceURI + "#" + document.DocumentElement.LocalName;
            Activation activation;
            if (!_activations.TryGetValue(messageType, out activation))
                throw new InvalidOperationException("Routing failed: no subscription takes message type " + messageType);
            BTXService service = (BTXService)Activator.CreateInstance(activation.Service, Guid.NewGuid(), this, new BTXEvents());
            Reply = null;
            service.Activate(activation.Subscription, new Envelope(document));
            return Reply;
        }
    }

    /// <summary>
    /// Tracking of orchestration events; with no tracking store, events are dropped.
    /// </summary>
    public sealed class BTXEvents
    {
        public void FireEvent(Location location, EventData data, object trackDataStream)
        {
        }
    }

    [Serializable]
    public abstract class BTXService : Service
    {
        internal readonly BTXSession Session;
        private readonly Dictionary<Guid, Envelope> _delivered = new Dictionary<Guid, Envelope>();

        protected BTXService(Guid instanceId, BTXSession session, string name, BTXEvents tracker)
        {
            Session = session;
            Tracker = tracker;
        }

        protected BTXService(int callIndex, Guid instanceId, BTXService parent, string name)
            : this(instanceId, parent.Session, name, parent.Tracker)
        {
        }

        public BTXEvents Tracker { get; }
        public abstract Guid ServiceId { get; }
        protected abstract Guid[] ActivationSubGuids { get; set; }
        protected abstract object StaleStateLock { get; }
        protected abstract bool HasActivation { get; }
        public abstract string odXml { get; }
        public abstract CorrelationType[] CorrelationTypes { get; }
        public abstract Guid[] ConvoySetGuids { get; set; }
        public abstract PortInfo[] PortInformation { get; }
        public abstract Location[] EventLocations { get; }
        public abstract int[][] ProgressLocations { get; }

        /// <summary>
        /// Static state lives in the service types themselves here: there is nothing to cache.
        /// </summary>
        public static void CacheStaticState(Guid serviceId)
        {
        }

        internal void Activate(Guid subscription, Envelope envelope)
        {
            ActivationSubGuids = new[] { subscription };
            _delivered[subscription] = envelope;
            Run();
        }

        internal bool TakeMessage(Guid subscription, out Envelope envelope)
        {
            return _delivered.TryGetValue(subscription, out envelope) && _delivered.Remove(subscription);
        }
    }

    [Serializable]
    public abstract class BTXMessage : XMessage
    {
        protected BTXMessage(string msgName, Context ctx) : base(msgName, ctx)
        {
        }
    }

    /// <summary>
    /// A port of a service: it takes the documents delivered to the service's subscriptions and
    /// hands what is sent on it to the session as the reply.
    /// </summary>
    [Serializable]
    public abstract class BTXPortBase : PortBase
    {
        private BTXService _service;

        protected BTXPortBase(int portInfo, IServiceProxy s)
        {
            _service = (BTXService)s;
        }

        protected BTXPortBase(BTXPortBase p)
        {
            _service = p._service;
        }

        public bool GetMessageId(Guid subscription, Segment segment, Context ctx, out Envelope envelope)
        {
            return _service.TakeMessage(subscription, out envelope);
        }

        public void ReceiveMessage(int operation, Envelope envelope, XMessage message, object properties, Context ctx, Segment segment)
        {
            message[0].LoadFrom(envelope.Document);
        }

        public void SendMessage(int operation, XMessage message, object correlations, object properties, Context ctx, Segment segment, ActivityFlags flags)
        {
            _service.Session.Reply = message;
        }

        public void Close(Context ctx, Segment segment)
        {
            _service = null;
        }
    }
}
