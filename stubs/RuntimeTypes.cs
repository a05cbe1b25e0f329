// Stand-in for the orchestration engine's Microsoft.XLANGs.RuntimeTypes: the tracking event data
// that an orchestration fires. There is no tracking store here.
namespace Microsoft.XLANGs.RuntimeTypes
{
    using System;
    using System.Collections.Generic;
    using Microsoft.XLANGs.Core;

    [Flags]
    public enum Operation { Start = 1, End = 2, Body = 4, Receive = 8, Construct = 16, Send = 32 }

    [Serializable]
    public sealed class Location
    {
        public Location(int index, string shapeId, int count, bool isStart)
        {
        }
    }

    [Serializable]
    public sealed class EventData
    {
        public readonly List<XMessage> Messages = new List<XMessage>();
        public string PortName;

        public EventData(Operation operation)
        {
        }
    }
}
