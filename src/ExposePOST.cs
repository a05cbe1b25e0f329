/*
 * Runs a long-running process that a POST request on the RESTService port activates. It answers on
 * the same request-response operation with a fixed text message and records tracking events around
 * each stage. The engine drives two segments. segment0 runs in the root context: it binds the port
 * and the activation subscription, creates and starts the body context, then blocks until segment1
 * reports back through PredecessorDone. segment1 receives the Event message, builds the string
 * reply, sends it, closes the port and commits. Both segments share state through _stateMgrs (slot
 * 0 root, slot 1 body) and resume from the step stored in their Segment's Progress.
 */
namespace BizTalkSampleApplication
{
	using System;
	using System.Reflection;
	using Microsoft.BizTalk.XLANGs.BTXEngine;
	using Microsoft.XLANGs.BaseTypes;
	using Microsoft.XLANGs.Core;
	using Microsoft.XLANGs.RuntimeTypes;
	[Serializable]
	[BPELExportableAttribute(false)]
	[ServicePortsAttribute(new EXLangSParameter[] {EXLangSParameter.ePort | EXLangSParameter.eImplements}, new Type[] {typeof(PortType_9)}, new string[] {"RESTService"}, new Type[] {null})]
	[ServiceAttribute(EXLangSAccess.eInternal, EXLangSServiceInfo.eNone)]
	[StaticSubscriptionAttribute(0, "RESTService", "POST", -1, -1, true)]
	[ServiceCallTreeAttribute(new Type[] {}, new Type[] {}, new Type[] {})]
	internal sealed partial class ExposePOST : BTXService
	{
		public static readonly EXLangSAccess __access = EXLangSAccess.eInternal;
		public static readonly bool __execable = false;
		private const string _symInfo = "\n<XsymFile>\n<ProcessFlow xmlns:om=\'http://schemas.microsoft.com/BizTalk/2003/DesignerData\'>      <shapeType>RootShape</shapeType>      <ShapeID>f9bd7210-65b5-4dae-8c46-8a611f74f69e</ShapeID>      \n<children>                          \n<ShapeInfo>      <shapeType>ReceiveShape</shapeType>      <ShapeID>a460ed6b-1e93-44cc-9ebf-f5eedda85c55</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>                <shapeText>Receive POST</shapeText>                  \n<children>                </children>\n  </ShapeInfo>\n                            \n<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>98bbc8c7-6cc3-45f4-8d36-6fa3fee19ec4</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>                <shapeText>Construct Response</shapeText>                  \n<children>                          \n<ShapeInfo>      <shapeType>MessageAssignmentShape</shapeType>      <ShapeID>75a219b2-7640-4569-974d-e47fd4bbe4ef</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>MessageAssignment_1</shapeText>                  \n<children>                </children>\n  </ShapeInfo>\n                            \n<ShapeInfo>      <shapeType>MessageRefShape</shapeType>      <ShapeID>b37b60e8-dcc6-44ae-a63d-21b436ad2ee3</ShapeID>      <ParentLink>Construct_MessageRef</ParentLink>                  \n<children>                </children>\n  </ShapeInfo>\n                  </children>\n  </ShapeInfo>\n                            \n<ShapeInfo>      <shapeType>SendShape</shapeType>      <ShapeID>6e21f4c2-b2bc-4e44-b44f-0c3f1155e013</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>                <shapeText>Send Response</shapeText>                  \n<children>                </children>\n  </ShapeInfo>\n                  </children>\n  </ProcessFlow><Metadata>\n\n<TrkMetadata>\n<ActionName>\'ExposePOST\'</ActionName><IsAtomic>0</IsAtomic><Line>124</Line><Position>14</Position><ShapeID>\'e211a116-cb8b-44e7-a052-0de295aa0001\'</ShapeID>\n</TrkMetadata>\n\n<TrkMetadata>\n<Line>133</Line><Position>22</Position><ShapeID>\'a460ed6b-1e93-44cc-9ebf-f5eedda85c55\'</ShapeID>\n<Messages>\n\t<MsgInfo><name>httpRequest</name><part>part</part><schema>BizTalkSampleApplication.Schemas.Event</schema><direction>Out</direction></MsgInfo>\n</Messages>\n</TrkMetadata>\n\n<TrkMetadata>\n<Line>135</Line><Position>13</Position><ShapeID>\'98bbc8c7-6cc3-45f4-8d36-6fa3fee19ec4\'</ShapeID>\n<Messages>\n</Messages>\n</TrkMetadata>\n\n<TrkMetadata>\n<Line>141</Line><Position>13</Position><ShapeID>\'6e21f4c2-b2bc-4e44-b44f-0c3f1155e013\'</ShapeID>\n<Messages>\n</Messages>\n</TrkMetadata>\n</Metadata>\n</XsymFile>";
		// Designer model of the process, handed out by odXml. It declares PortType_9 as a
		// synchronous port type whose single POST operation is request-response, with an Event
		// request and a System.String response. It also lists the Receive, Construct and Send
		// shapes that segment1 carries out in that order.
		private const string _symODXML = "\n<?xml version=\'1.0\' encoding=\'utf-8\' standalone=\'yes\'?>\n<om:MetaModel MajorVersion=\'1\' MinorVersion=\'3\' Core=\'2b131234-7959-458d-834f-2dc0769ce683\' ScheduleModel=\'66366196-361d-448d-976f-cab5e87496d2\' xmlns:om=\'http://schemas.microsoft.com/BizTalk/2003/DesignerData\'>\n    <om:Element Type=\'Module\' OID=\'9546443c-0cba-4f7f-9e20-e619eacb6e18\' LowerBound=\'1.1\' HigherBound=\'33.1\'>\n        <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n        <om:Property Name=\'Name\' Value=\'BizTalkSampleApplication\' />\n        <om:Property Name=\'Signal\' Value=\'False\' />\n        <om:Element Type=\'ServiceDeclaration\' OID=\'fff4bfbf-e23e-4bf5-9a21-ec6871cf35f7\' ParentLink=\'Module_ServiceDeclaration\' LowerBound=\'11.1\' HigherBound=\'32.1\'>\n            <om:Property Name=\'InitializedTransactionType\' Value=\'False\' />\n            <om:Property Name=\'IsInvokable\' Value=\'False\' />\n            <om:Property Name=\'TypeModifier\' Value=\'Internal\' />\n            <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n            <om:Property Name=\'Name\' Value=\'ExposePOST\' />\n            <om:Property Name=\'Signal\' Value=\'False\' />\n            <om:Element Type=\'MessageDeclaration\' OID=\'0d481577-e704-4def-9b57-4422f8baa283\' ParentLink=\'ServiceDeclaration_MessageDeclaration\' LowerBound=\'16.1\' HigherBound=\'17.1\'>\n                <om:Property Name=\'Type\' Value=\'BizTalkSampleApplication.Schemas.Event\' />\n                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n                <om:Property Name=\'Name\' Value=\'httpRequest\' />\n                <om:Property Name=\'Signal\' Value=\'True\' />\n            </om:Element>\n            <om:Element Type=\'MessageDeclaration\' OID=\'028c07e0-bdad-4f5e-9669-558f9200323d\' ParentLink=\'ServiceDeclaration_MessageDeclaration\' LowerBound=\'17.1\' HigherBound=\'18.1\'>\n                <om:Property Name=\'Type\' Value=\'System.String\' />\n                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n                <om:Property Name=\'Name\' Value=\'httpResponse\' />\n                <om:Property Name=\'Signal\' Value=\'True\' />\n            </om:Element>\n            <om:Element Type=\'ServiceBody\' OID=\'f9bd7210-65b5-4dae-8c46-8a611f74f69e\' ParentLink=\'ServiceDeclaration_ServiceBody\'>\n                <om:Property Name=\'Signal\' Value=\'False\' />\n                <om:Element Type=\'Receive\' OID=\'a460ed6b-1e93-44cc-9ebf-f5eedda85c55\' ParentLink=\'ServiceBody_Statement\' LowerBound=\'20.1\' HigherBound=\'22.1\'>\n                    <om:Property Name=\'Activate\' Value=\'True\' />\n                    <om:Property Name=\'PortName\' Value=\'RESTService\' />\n                    <om:Property Name=\'MessageName\' Value=\'httpRequest\' />\n                    <om:Property Name=\'OperationName\' Value=\'POST\' />\n                    <om:Property Name=\'OperationMessageName\' Value=\'Request\' />\n                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n                    <om:Property Name=\'Name\' Value=\'Receive POST\' />\n                    <om:Property Name=\'Signal\' Value=\'True\' />\n                </om:Element>\n                <om:Element Type=\'Construct\' OID=\'98bbc8c7-6cc3-45f4-8d36-6fa3fee19ec4\' ParentLink=\'ServiceBody_Statement\' LowerBound=\'22.1\' HigherBound=\'28.1\'>\n                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n                    <om:Property Name=\'Name\' Value=\'Construct Response\' />\n                    <om:Property Name=\'Signal\' Value=\'True\' />\n                    <om:Element Type=\'MessageAssignment\' OID=\'75a219b2-7640-4569-974d-e47fd4bbe4ef\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'25.1\' HigherBound=\'27.1\'>\n                        <om:Property Name=\'Expression\' Value=\'httpResponse = &quot;Event was added.&quot;;\' />\n                        <om:Property Name=\'ReportToAnalyst\' Value=\'False\' />\n                        <om:Property Name=\'Name\' Value=\'MessageAssignment_1\' />\n                        <om:Property Name=\'Signal\' Value=\'True\' />\n                    </om:Element>\n                    <om:Element Type=\'MessageRef\' OID=\'b37b60e8-dcc6-44ae-a63d-21b436ad2ee3\' ParentLink=\'Construct_MessageRef\' LowerBound=\'23.23\' HigherBound=\'23.35\'>\n                        <om:Property Name=\'Ref\' Value=\'httpResponse\' />\n                        <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n                        <om:Property Name=\'Signal\' Value=\'False\' />\n                    </om:Element>\n                </om:Element>\n                <om:Element Type=\'Send\' OID=\'6e21f4c2-b2bc-4e44-b44f-0c3f1155e013\' ParentLink=\'ServiceBody_Statement\' LowerBound=\'28.1\' HigherBound=\'30.1\'>\n                    <om:Property Name=\'PortName\' Value=\'RESTService\' />\n                    <om:Property Name=\'MessageName\' Value=\'httpResponse\' />\n                    <om:Property Name=\'OperationName\' Value=\'POST\' />\n                    <om:Property Name=\'OperationMessageName\' Value=\'Response\' />\n                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n                    <om:Property Name=\'Name\' Value=\'Send Response\' />\n                    <om:Property Name=\'Signal\' Value=\'True\' />\n                </om:Element>\n            </om:Element>\n            <om:Element Type=\'PortDeclaration\' OID=\'1b5bc484-c42e-4ef6-b5ff-19239c455a38\' ParentLink=\'ServiceDeclaration_PortDeclaration\' LowerBound=\'14.1\' HigherBound=\'16.1\'>\n                <om:Property Name=\'PortModifier\' Value=\'Implements\' />\n                <om:Property Name=\'Orientation\' Value=\'Left\' />\n                <om:Property Name=\'PortIndex\' Value=\'-1\' />\n                <om:Property Name=\'IsWebPort\' Value=\'False\' />\n                <om:Property Name=\'OrderedDelivery\' Value=\'False\' />\n                <om:Property Name=\'DeliveryNotification\' Value=\'None\' />\n                <om:Property Name=\'Type\' Value=\'BizTalkSampleApplication.PortType_9\' />\n                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n                <om:Property Name=\'Name\' Value=\'RESTService\' />\n                <om:Property Name=\'Signal\' Value=\'False\' />\n                <om:Element Type=\'LogicalBindingAttribute\' OID=\'d71f884f-b25d-448d-9540-8d16d5396149\' ParentLink=\'PortDeclaration_CLRAttribute\' LowerBound=\'14.1\' HigherBound=\'15.1\'>\n                    <om:Property Name=\'Signal\' Value=\'False\' />\n                </om:Element>\n            </om:Element>\n        </om:Element>\n        <om:Element Type=\'PortType\' OID=\'24832545-aef1-4814-82cf-2a8b7bb17d85\' ParentLink=\'Module_PortType\' LowerBound=\'4.1\' HigherBound=\'11.1\'>\n            <om:Property Name=\'Synchronous\' Value=\'True\' />\n            <om:Property Name=\'TypeModifier\' Value=\'Internal\' />\n            <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n            <om:Property Name=\'Name\' Value=\'PortType_9\' />\n            <om:Property Name=\'Signal\' Value=\'False\' />\n            <om:Element Type=\'OperationDeclaration\' OID=\'dfb0fb24-434c-4404-87d5-ccc43b5a97e1\' ParentLink=\'PortType_OperationDeclaration\' LowerBound=\'6.1\' HigherBound=\'10.1\'>\n                <om:Property Name=\'OperationType\' Value=\'RequestResponse\' />\n                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n                <om:Property Name=\'Name\' Value=\'POST\' />\n                <om:Property Name=\'Signal\' Value=\'True\' />\n                <om:Element Type=\'MessageRef\' OID=\'8675225b-81d6-463e-97a6-02fdc2bf41ed\' ParentLink=\'OperationDeclaration_RequestMessageRef\' LowerBound=\'8.13\' HigherBound=\'8.26\'>\n                    <om:Property Name=\'Ref\' Value=\'BizTalkSampleApplication.Schemas.Event\' />\n                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n                    <om:Property Name=\'Name\' Value=\'Request\' />\n                    <om:Property Name=\'Signal\' Value=\'True\' />\n                </om:Element>\n                <om:Element Type=\'MessageRef\' OID=\'2a638d36-0322-4cd9-8709-d46f25e914a2\' ParentLink=\'OperationDeclaration_ResponseMessageRef\' LowerBound=\'8.28\' HigherBound=\'8.41\'>\n                    <om:Property Name=\'Ref\' Value=\'System.String\' />\n                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n                    <om:Property Name=\'Name\' Value=\'Response\' />\n                    <om:Property Name=\'Signal\' Value=\'True\' />\n                </om:Element>\n            </om:Element>\n        </om:Element>\n    </om:Element>\n</om:MetaModel>\n";
		// Port the service implements. _portInfo finds this field by the name "RESTService"
		// through reflection with Instance | NonPublic flags, so renaming it or making it public
		// would leave GetField returning null. segment0 assigns it, and segment1 closes it and
		// sets it back to null after sending.
		[UserVariable("RESTService")]
		[PortAttribute(EXLangSParameter.eImplements)]
		[LogicalBindingAttribute]
		internal PortType_9 RESTService;
		// Hash of this type, shared by every instance and returned by UUID and ServiceId. Static
		// field initializers run before the static constructor body, so this value exists when
		// CacheStaticState is called with it.
		private static Guid _serviceId = HashHelper.HashServiceType(typeof(ExposePOST));
		// Activation subscription IDs, null until the engine writes them through the
		// ActivationSubGuids setter. segment0 reads element 0 at its first step, so at least one
		// entry must be set by then. The field is static, so a value written for one instance is
		// seen by all.
		private volatile static Guid[] _activationSubIds = null;
		// One lock object for all instances, handed out by StaleStateLock.
		private static Object _lockIdentity = new Object();
		// Stays null because the service declares no correlation types.
		private static CorrelationType[] _correlationTypes = null;
		// Convoy set IDs, null until set through ConvoySetGuids, and shared by all instances
		// because the field is static.
		private static Guid[] _convoySetIds = null;
		// The only port descriptor: RESTService with the POST operation and implements polarity.
		// Index 0 here is the same port index that segment0 passes to PortType_9 and that
		// PortsInformation and StaticSubscriptionsInformation read.
		public static PortInfo[] _portInfo = new PortInfo[] {new PortInfo(new OperationInfo[] {PortType_9.POST}, typeof(ExposePOST).GetField("RESTService", BindingFlags.Instance | BindingFlags.NonPublic), Polarity.implements, false, HashHelper.HashPort(typeof(ExposePOST), "RESTService"), null)};
		// Tracking locations with a start (true) and end (false) entry per shape, as segment1
		// fires them: 1 and 2 for the receive, 3 and 4 for the construct, 5 and 6 for the send,
		// and 0 and 7 for the start and end of the body.
		public static Location[] __eventLocations = {new Location(0, "00000000-0000-0000-0000-000000000000", 1, true), new Location(1, "a460ed6b-1e93-44cc-9ebf-f5eedda85c55", 1, true), new Location(2, "a460ed6b-1e93-44cc-9ebf-f5eedda85c55", 1, false), new Location(3, "98bbc8c7-6cc3-45f4-8d36-6fa3fee19ec4", 1, true), new Location(4, "98bbc8c7-6cc3-45f4-8d36-6fa3fee19ec4", 1, false), new Location(5, "6e21f4c2-b2bc-4e44-b44f-0c3f1155e013", 1, true), new Location(6, "6e21f4c2-b2bc-4e44-b44f-0c3f1155e013", 1, false), new Location(7, "00000000-0000-0000-0000-000000000000", 1, false)};
		// Reusable payloads for the events that carry no message, in this order: body start,
		// receive start, construct start, send start and body end. The end events of receive,
		// construct and send are built fresh in segment1 because they carry a message.
		public static EventData[] __eventData = {new EventData(Operation.Start | Operation.Body), new EventData(Operation.Start | Operation.Receive), new EventData(Operation.Start | Operation.Construct), new EventData(Operation.Start | Operation.Send), new EventData(Operation.End | Operation.Body)};
		// For each step of segment0 (steps 0 to 4), the index into __eventLocations last reached.
		// Steps 3 and 4 map to 7, the body end.
		public static int[] __progressLocation0 = {0, 0, 0, 7, 7};
		// Same map for segment1, one entry for each step 0 to 15. For example, step 10, the send,
		// maps to 5, the send start fired at step 8. Step 11 maps to 6 because it fires the send
		// end. Adding or removing a step in segment1 needs a matching change here.
		public static int[] __progressLocation1 = {0, 0, 1, 1, 2, 3, 3, 4, 5, 5, 5, 6, 7, 7, 7, 7};
		// Indexed by segment number, so slot 0 belongs to segment0 and slot 1 to segment1; exposed
		// through ProgressLocations.
		public static int[][] __progressLocations = {__progressLocation0, __progressLocation1};
		[CallCompensationAttribute(EXLangSCallCompensationInfo.None, new string[] {}, new string[] {})]
		public static void __bodyProxy()
		{
		}
		public static Guid UUID
		{
			get
			{
				return ExposePOST._serviceId;
			}
		}
		// Instance view of the type-wide hash, so every instance reports the same ID.
		public override Guid ServiceId
		{
			get
			{
				return UUID;
			}
		}
		// Holds the GUIDs of the activation subscriptions for this type
		protected override Guid[] ActivationSubGuids
		{
			get
			{
				return ExposePOST._activationSubIds;
			}
			// Writes the static field, so the value applies to every instance.
			set
			{
				_activationSubIds = value;
			}
		}
		protected override Object StaleStateLock
		{
			get
			{
				return ExposePOST._lockIdentity;
			}
		}
		// True because the POST receive activates new instances, as the Activate property of that
		// receive in _symODXML states.
		protected override bool HasActivation
		{
			get
			{
				return true;
			}
		}
		// Passes _serviceId to BTXService.CacheStaticState once for the type, before any instance
		// is created.
		static ExposePOST()
		{
			BTXService.CacheStaticState(_serviceId);
		}
		[System.Serializable]
		public class __ExposePOST_root_0 : ServiceContext
		{
			/// <summary>
			/// Wraps the activation subscription. It is set at segment0 step 0 and read at segment1
			/// step 3, so it lives in the root context, where both segments reach it.
			/// </summary>
			internal SubscriptionWrapper __subWrapper0;
			public __ExposePOST_root_0(Service svc) : 
					base(svc, "ExposePOST")
			{
			}
			public override int Index
			{
				get
				{
					return 0;
				}
			}
			public override Segment InitialSegment
			{
				get
				{
					return _service._segments[0];
				}
			}
			public override Segment FinalSegment
			{
				get
				{
					return _service._segments[0];
				}
			}
			public override int CompensationSegment
			{
				get
				{
					return (-1);
				}
			}
			/// <summary>
			/// On error it runs Finally and reports false to the caller.
			/// </summary>
			public override bool OnError()
			{
				Finally();
				return false;
			}
		}
		[System.Serializable]
		public class __ExposePOST_1 : ExceptionHandlingContext
		{
			/// <summary>
			/// Request message. Set at step 3 of segment1 and released at step 4 once the receive
			/// end event has been fired.
			/// </summary>
			[UserVariable("httpRequest")]
			public __messagetype_BizTalkSampleApplication_Schemas_Event __httpRequest;
			/// <summary>
			/// Reply message. Built at step 6, sent at step 10 and released at step 11.
			/// </summary>
			[UserVariable("httpResponse")]
			public __messagetype_System_String __httpResponse;
			public __ExposePOST_1(Service svc) : 
					base(svc, "ExposePOST")
			{
			}
			public override int Index
			{
				get
				{
					return 1;
				}
			}
			public override bool CombineParentCommit
			{
				get
				{
					return true;
				}
			}
			public override Segment InitialSegment
			{
				get
				{
					return _service._segments[1];
				}
			}
			public override Segment FinalSegment
			{
				get
				{
					return _service._segments[1];
				}
			}
			public override int CompensationSegment
			{
				get
				{
					return (-1);
				}
			}
			public override bool OnError()
			{
				Finally();
				return false;
			}
		}
		// Returns the designer model held in _symODXML.
		public override string odXml
		{
			get
			{
				return ExposePOST._symODXML;
			}
		}
		public override CorrelationType[] CorrelationTypes
		{
			get
			{
				return ExposePOST._correlationTypes;
			}
		}
		public override Guid[] ConvoySetGuids
		{
			get
			{
				return ExposePOST._convoySetIds;
			}
			set
			{
				ExposePOST._convoySetIds = value;
			}
		}
		public static Object[] StaticConvoySetInformation
		{
			get
			{
				return null;
			}
		}
		public override PortInfo[] PortInformation
		{
			get
			{
				return ExposePOST._portInfo;
			}
		}
		// Builds a new Hashtable on each call, keyed by the port's name, holding the one entry in
		// _portInfo.
		public static System.Collections.Hashtable PortsInformation
		{
			get
			{
				System.Collections.Hashtable tab = new System.Collections.Hashtable();
				tab[ExposePOST._portInfo[0].Name] = ExposePOST._portInfo[0];
				return tab;
			}
		}
		// No other services are invoked, called or execed, in line with the empty
		// ServiceCallTreeAttribute.
		public static System.Type[] InvokedServicesTypes
		{
			get
			{
				return new System.Type[] {};
			}
		}
		public static System.Type[] CalledServicesTypes
		{
			get
			{
				return new System.Type[] {};
			}
		}
		public static System.Type[] ExecedServicesTypes
		{
			get
			{
				return new System.Type[] {};
			}
		}
		// One activation subscription: port 0 from _portInfo and operation index 0, which is POST,
		// ending in true like StaticSubscriptionAttribute.
		public static Object[] StaticSubscriptionsInformation
		{
			get
			{
				return new Object[] {new Object[] {ExposePOST._portInfo[0], 0, null, -1, true}};
			}
		}
		public override Location[] EventLocations
		{
			get
			{
				return ExposePOST.__eventLocations;
			}
		}
		public override int[][] ProgressLocations
		{
			get
			{
				return ExposePOST.__progressLocations;
			}
		}
		internal bool IsExeced = false;
		// Constructor for an instance started by the engine with a session and tracker. Both
		// constructors finish through ConstructorHelper.
		public ExposePOST(Guid instanceId, BTXSession session, BTXEvents tracker) : 
				base(instanceId, session, "ExposePOST", tracker)
		{
			ConstructorHelper();
		}
		// Constructor for an instance run under a parent service at the given call index.
		public ExposePOST(int callIndex, Guid instanceId, BTXService parent) : 
				base(callIndex, instanceId, parent, "ExposePOST")
		{
			ConstructorHelper();
		}
		// Sets up the two segments before the root context, whose InitialSegment reads
		// _service._segments. _stateMgrs gets two slots, but only slot 0 is filled here. Slot 1
		// stays null until segment0 step 1, so segment1 must not run earlier, because it casts
		// _stateMgrs[1] on entry. FinalConstruct is called last, after this state is in place.
		private void ConstructorHelper()
		{
			// segment0 runs the root steps and segment1 the body steps. Each array index matches
			// the Index of its context.
			_segments = new Segment[] {new Segment(new Segment.SegmentCode(this.segment0), 0, 0, 0), new Segment(new Segment.SegmentCode(this.segment1), 1, 1, 1)};
			// initialize Locks
			_Locks = 0;
			// activate Root Context
			_rootContext = new __ExposePOST_root_0(this);
			// initialize StateManagerList
			_stateMgrs = new IStateManager[2];
			// The root context is also state manager 0, the slot that segment0 and segment1 cast
			// back to __ExposePOST_root_0.
			_stateMgrs[0] = _rootContext;
			FinalConstruct();
		}
		// Runs the root context as a step machine starting at me.Progress, so a call after Paused
		// or Blocked continues at the saved step. Each step calls PostProgressInc after its work
		// or PreProgressInc before it, and a false result from either stops with Paused. In a
		// normal run, steps 0, 1 and 2 pass straight through. Step 3 returns Blocked until
		// segment1 finishes, then steps 3 and 4 complete the root.
		public StopConditions segment0(StopConditions stopOn)
		{
			Segment me = _segments[0];
			// cxt and ctxt0 are the same root context; cxt is the Context-typed handle passed to
			// the progress helpers.
			Context cxt = ((__ExposePOST_root_0)(_stateMgrs[0]));
			__ExposePOST_root_0 ctxt0 = ((__ExposePOST_root_0)(_stateMgrs[0]));
			for (int step = me.Progress; ; step++)
			{
				switch (step)
				{
					case 0:
						// Binds the RESTService port to port index 0 of this instance and wraps the
						// activation subscription that the engine set before the first step.
						RESTService = new PortType_9(0, this);
						ctxt0.__subWrapper0 = new SubscriptionWrapper(ActivationSubGuids[0]);
						if (!PostProgressInc(me, cxt, 1)) return StopConditions.Paused;
						break;
					case 1:
						// The body's scope context, which segment1 reads as _stateMgrs[1].
						_stateMgrs[1] = new __ExposePOST_1(this);
						if (!PostProgressInc(me, cxt, 2)) return StopConditions.Paused;
						break;
					case 2:
						if (!PreProgressInc(me, cxt, 3)) return StopConditions.Paused;
						// Starts the body context made at step 1. The next pass lands on step 3,
						// which waits for it.
						ctxt0.StartContext(((__ExposePOST_1)(_stateMgrs[1])));
						break;
					case 3:
						// Blocked until segment1 calls PredecessorDone, which makes this segment
						// ready again at this same step.
						if (!me.PredecessorsDone) return StopConditions.Blocked;
						// Cleanup may also block. Progress is still 3 at that point, so both
						// checks run again on the next call.
						if (!ctxt0.CleanupAndPrepareToCommit(me)) return StopConditions.Blocked;
						if (!PostProgressInc(me, cxt, 4)) return StopConditions.Paused;
						break;
					case 4:
						// Commits and runs Finally on the root before marking segment0 done.
						ctxt0.OnCommit();
						ctxt0.Finally();
						me.SegmentDone();
						return StopConditions.Completed;
					// Any progress past 4 means the segment has already finished.
					default:
						return StopConditions.Completed;
				}
			}
		}
		// Runs the body steps 0 to 15 in order: tracking events, receive, construct, send, commit.
		// Like segment0, it resumes at me.Progress, so a step that returns Blocked before
		// advancing progress is retried in full on the next call. Each step fires at most one
		// tracking event. When debugging, a step returns InBreakpoint after its PreProgressInc
		// call, so the debugger resumes at the following step.
		public StopConditions segment1(StopConditions stopOn)
		{
			// Filled by GetMessageId at step 3 with the envelope of the activating POST.
			Envelope inEnv = null;
			Segment me = _segments[1];
			Context cxt = ((__ExposePOST_1)(_stateMgrs[1]));
			// pcxt is cxt under its concrete type and is used for the message fields. ctxt0 is the
			// root context, used for the subscription wrapper.
			__ExposePOST_1 pcxt = ((__ExposePOST_1)(_stateMgrs[1]));
			__ExposePOST_root_0 ctxt0 = ((__ExposePOST_root_0)(_stateMgrs[0]));
			// Reused for the end events built at steps 4, 7 and 11.
			EventData eData = null;
			for (int step = me.Progress; ; step++)
			{
				switch (step)
				{
					case 0:
						// Marks the body's prologue as done before any tracking starts.
						cxt.PrologueCompleted = true;
						if (!PostProgressInc(me, cxt, 1)) return StopConditions.Paused;
						break;
					case 1:
						if (!PreProgressInc(me, cxt, 2)) return StopConditions.Paused;
						// Body start event at location 0.
						Tracker.FireEvent(__eventLocations[0], __eventData[0], _stateMgrs[1].TrackDataStream);
						if (IsDebugged) return StopConditions.InBreakpoint;
						break;
					case 2:
						if (!PreProgressInc(me, cxt, 3)) return StopConditions.Paused;
						Tracker.FireEvent(__eventLocations[1], __eventData[1], _stateMgrs[1].TrackDataStream);
						if (IsDebugged) return StopConditions.InBreakpoint;
						break;
					case 3:
						// Waits for the message matched by the activation subscription. On
						// Blocked, progress is still 3, so the wait is repeated on resume.
						if (!RESTService.GetMessageId(ctxt0.__subWrapper0.getSubscription(this), me, pcxt, out inEnv)) return StopConditions.Blocked;
						// Drops any request from an earlier pass before a new one is made, keeping
						// its reference count balanced.
						if (pcxt.__httpRequest != null) pcxt.UnrefMessage(pcxt.__httpRequest);
						pcxt.__httpRequest = new __messagetype_BizTalkSampleApplication_Schemas_Event("httpRequest", pcxt);
						pcxt.RefMessage(pcxt.__httpRequest);
						// Operation index 0 is POST; the envelope's content is loaded into
						// __httpRequest.
						RESTService.ReceiveMessage(0, inEnv, pcxt.__httpRequest, null, cxt, me);
						if (!PostProgressInc(me, cxt, 4)) return StopConditions.Paused;
						break;
					case 4:
						if (!PreProgressInc(me, cxt, 5)) return StopConditions.Paused;
						// The receive end event carries the request and the port name. After it
						// fires, the request is released because no later step reads it.
						eData = new EventData(Operation.End | Operation.Receive);
						eData.Messages.Add(pcxt.__httpRequest);
						eData.PortName = "RESTService";
						Tracker.FireEvent(__eventLocations[2], eData, _stateMgrs[1].TrackDataStream);
						if (pcxt != null && pcxt.__httpRequest != null) {
							pcxt.UnrefMessage(pcxt.__httpRequest);
							pcxt.__httpRequest = null;
						}
						if (IsDebugged) return StopConditions.InBreakpoint;
						break;
					case 5:
						if (!PreProgressInc(me, cxt, 6)) return StopConditions.Paused;
						Tracker.FireEvent(__eventLocations[3], __eventData[2], _stateMgrs[1].TrackDataStream);
						if (IsDebugged) return StopConditions.InBreakpoint;
						break;
					case 6:
					{
						// Built in a temporary so that __httpResponse only ever points at a
						// complete message. The old value, if any, loses its reference before the
						// new one gains one. The reply is the fixed text "Event was added.".
						__messagetype_System_String tmpvar0 = new __messagetype_System_String("httpResponse", pcxt);
						tmpvar0.part.LoadFrom("Event was added.");
						if (pcxt.__httpResponse != null) pcxt.UnrefMessage(pcxt.__httpResponse);
						pcxt.__httpResponse = tmpvar0;
						pcxt.RefMessage(pcxt.__httpResponse);
						// Marks construction finished before the construct end event at step 7
						// records it.
						pcxt.__httpResponse.ConstructionCompleteEvent(false);
						if (!PostProgressInc(me, cxt, 7)) return StopConditions.Paused;
						break;
					}
					case 7:
						if (!PreProgressInc(me, cxt, 8)) return StopConditions.Paused;
						eData = new EventData(Operation.End | Operation.Construct);
						eData.Messages.Add(pcxt.__httpResponse);
						Tracker.FireEvent(__eventLocations[4], eData, _stateMgrs[1].TrackDataStream);
						if (IsDebugged) return StopConditions.InBreakpoint;
						break;
					case 8:
						if (!PreProgressInc(me, cxt, 9)) return StopConditions.Paused;
						Tracker.FireEvent(__eventLocations[5], __eventData[3], _stateMgrs[1].TrackDataStream);
						if (IsDebugged) return StopConditions.InBreakpoint;
						break;
					case 9:
						// Must succeed before the send. Otherwise the step returns Blocked with
						// progress at 9, and the check is repeated.
						if (!pcxt.PrepareToPendingCommit(me)) return StopConditions.Blocked;
						if (!PostProgressInc(me, cxt, 10)) return StopConditions.Paused;
						break;
					case 10:
						if (!PreProgressInc(me, cxt, 11)) return StopConditions.Paused;
						// Sends the reply on operation 0, the response leg of the same POST. It
						// then closes the port and clears the field, since no later step uses it.
						RESTService.SendMessage(0, pcxt.__httpResponse, null, null, pcxt, me, ActivityFlags.NextActivityPersists);
						if (RESTService != null) {
							RESTService.Close(pcxt, me);
							RESTService = null;
						}
						// Stops here only when the caller asked for OutgoingRqst; the next call
						// continues at step 11.
						if ((stopOn & StopConditions.OutgoingRqst) != 0) return StopConditions.OutgoingRqst;
						break;
					case 11:
						if (!PreProgressInc(me, cxt, 12)) return StopConditions.Paused;
						eData = new EventData(Operation.End | Operation.Send);
						eData.Messages.Add(pcxt.__httpResponse);
						eData.PortName = "RESTService";
						// Send end event carrying the reply, after which the reply is released.
						Tracker.FireEvent(__eventLocations[6], eData, _stateMgrs[1].TrackDataStream);
						if (pcxt != null && pcxt.__httpResponse != null) {
							pcxt.UnrefMessage(pcxt.__httpResponse);
							pcxt.__httpResponse = null;
						}
						if (IsDebugged) return StopConditions.InBreakpoint;
						break;
					case 12:
						if (!PreProgressInc(me, cxt, 13)) return StopConditions.Paused;
						// Body end event at location 7.
						Tracker.FireEvent(__eventLocations[7], __eventData[4], _stateMgrs[1].TrackDataStream);
						if (IsDebugged) return StopConditions.InBreakpoint;
						break;
					case 13:
						// Same pattern as segment0 step 3: it may return Blocked and is then
						// retried.
						if (!pcxt.CleanupAndPrepareToCommit(me)) return StopConditions.Blocked;
						if (!PostProgressInc(me, cxt, 14)) return StopConditions.Paused;
						break;
					case 14:
						if (!PreProgressInc(me, cxt, 15)) return StopConditions.Paused;
						// Commits the body before step 15 signals the root.
						pcxt.OnCommit();
						break;
					case 15:
						// Marks this segment done. PredecessorDone on segment0 then lets
						// segment0's step 3 pass its PredecessorsDone check and finish the root.
						me.SegmentDone();
						_segments[0].PredecessorDone(this);
						return StopConditions.Completed;
					default:
						return StopConditions.Completed;
				}
			}
		}
	}
}
