// Stand-in for the orchestration engine's Microsoft.XLANGs.Core: services run as segments by a
// plain scheduler, their contexts, messages, parts and ports. No persistence, dehydration,
// transactions, debugging or correlation: progress is kept in memory and every commit succeeds.
namespace Microsoft.XLANGs.Core
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Web.Services.Description;
    using System.Xml;
    using Microsoft.XLANGs.BaseTypes;

    [Flags]
    public enum StopConditions { Completed = 1, Paused = 2, Blocked = 4, InBreakpoint = 8, OutgoingRqst = 16 }

    [Flags]
    public enum ActivityFlags { NextActivityPersists = 1 }

    public interface IServiceProxy
    {
    }

    public interface IStateManager
    {
        object TrackDataStream { get; }
    }

    /// <summary>
    /// An orchestration instance: its segments run one at a time from a ready queue until the
    /// root context's final segment is done.
    /// </summary>
    [Serializable]
    public abstract class Service : IServiceProxy
    {
        public Segment[] _segments;
        protected int _Locks;
        protected Context _rootContext;
        protected IStateManager[] _stateMgrs;
        private readonly Queue<Segment> _ready = new Queue<Segment>();

        protected bool IsDebugged => false;

        protected void FinalConstruct()
        {
            Schedule(_rootContext.InitialSegment);
        }

        // Without persistence, advancing before a step's work and after it are the same.
        protected bool PreProgressInc(Segment segment, Context context, int progress)
        {
            return PostProgressInc(segment, context, progress);
        }

        protected bool PostProgressInc(Segment segment, Context context, int progress)
        {
            segment.Progress = progress;
            return true;
        }

        internal void Schedule(Segment segment)
        {
            _ready.Enqueue(segment);
        }

        internal void Run()
        {
            while (!_rootContext.FinalSegment.Done)
            {
                if (_ready.Count == 0)
                    throw new InvalidOperationException(GetType().Name + " is blocked with no segment ready to run");
                Segment segment = _ready.Dequeue();
                StopConditions stop = segment.Code(StopConditions.Paused);
                if ((stop & (StopConditions.Paused | StopConditions.InBreakpoint | StopConditions.OutgoingRqst)) != 0)
                    Schedule(segment);
            }
        }
    }

    /// <summary>
    /// One resumable step machine of a service; Progress is the step it resumes at.
    /// </summary>
    [Serializable]
    public sealed class Segment
    {
        public delegate StopConditions SegmentCode(StopConditions stopOn);

        internal readonly SegmentCode Code;
        public int Progress;
        internal bool Done;
        public bool PredecessorsDone;

        public Segment(SegmentCode code, int index, int contextIndex, int depth)
        {
            Code = code;
        }

        public void SegmentDone()
        {
            Done = true;
        }

        public void PredecessorDone(Service service)
        {
            PredecessorsDone = true;
            service.Schedule(this);
        }
    }

    /// <summary>
    /// A scope of a service: it holds the messages referenced in it until it finishes.
    /// </summary>
    [Serializable]
    public abstract class Context : IStateManager
    {
        protected Service _service;
        private readonly List<XMessage> _messages = new List<XMessage>();
        public bool PrologueCompleted;

        protected Context(Service svc, string name)
        {
            _service = svc;
        }

        public abstract int Index { get; }
        public abstract Segment InitialSegment { get; }
        public abstract Segment FinalSegment { get; }
        public abstract int CompensationSegment { get; }
        public abstract bool OnError();
        public object TrackDataStream => null;

        public void StartContext(Context child)
        {
            _service.Schedule(child.InitialSegment);
        }

        public void RefMessage(XMessage message)
        {
            _messages.Add(message);
        }

        public void UnrefMessage(XMessage message)
        {
            _messages.Remove(message);
        }

        public bool PrepareToPendingCommit(Segment segment)
        {
            return true;
        }

        public bool CleanupAndPrepareToCommit(Segment segment)
        {
            return true;
        }

        public void OnCommit()
        {
        }

        public void Finally()
        {
            _messages.Clear();
        }
    }

    [Serializable]
    public abstract class ServiceContext : Context
    {
        protected ServiceContext(Service svc, string name) : base(svc, name)
        {
        }
    }

    [Serializable]
    public abstract class ExceptionHandlingContext : Context
    {
        protected ExceptionHandlingContext(Service svc, string name) : base(svc, name)
        {
        }

        public virtual bool CombineParentCommit => false;
    }

    /// <summary>
    /// A message: its parts in index order.
    /// </summary>
    [Serializable]
    public abstract class XMessage
    {
        private readonly List<XLANGPart> _parts = new List<XLANGPart>();

        protected XMessage(string msgName, Context ctx)
        {
        }

        public XLANGPart this[int index] => _parts[index];

        protected void AddPart(string name, int index, XLANGPart part)
        {
            _parts.Insert(index, part);
        }

        public void ConstructionCompleteEvent(bool tracked)
        {
        }
    }

    [Serializable]
    public abstract class XSDPart : XLANGPart
    {
        protected XSDPart(XMessage msg, string name, int index)
        {
        }
    }

    [Serializable]
    public abstract class DotNetPart : XLANGPart
    {
        protected DotNetPart(XMessage msg, string name, int index)
        {
        }

        public abstract Type Type { get; }

        public object RetrieveForWriteAs(Type type)
        {
            return RetrieveAs(type);
        }
    }

    /// <summary>
    /// A document delivered to a subscription.
    /// </summary>
    public sealed class Envelope
    {
        public readonly XmlDocument Document;

        public Envelope(XmlDocument document)
        {
            Document = document;
        }
    }

    [Serializable]
    public sealed class SubscriptionWrapper
    {
        private readonly Guid _subscription;

        public SubscriptionWrapper(Guid subscription)
        {
            _subscription = subscription;
        }

        public Guid getSubscription(Service service)
        {
            return _subscription;
        }
    }

    [Serializable]
    public abstract class PortBase
    {
        public abstract PortBase Clone();
    }

    /// <summary>
    /// An operation of a port type; its request message type is what a subscription to it takes.
    /// </summary>
    [Serializable]
    public sealed class OperationInfo
    {
        public readonly Type RequestType;

        public OperationInfo(string name, OperationFlow flow, Type portType, Type requestType, Type responseType, Type[] faultTypes, string[] faultNames)
        {
            RequestType = requestType;
        }
    }

    [Serializable]
    public sealed class PortInfo
    {
        public readonly string Name;

        public PortInfo(OperationInfo[] operations, FieldInfo field, Polarity polarity, bool isWebPort, Guid portId, Type binding)
        {
            Name = field.Name;
        }
    }
}
