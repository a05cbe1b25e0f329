/*
 * Defines the message-exchange contracts an XLANG orchestration uses: nine port types derived from
 * BTXPortBase, each exposing a single operation, plus message types and part classes that give
 * those operations their payloads. Each port type names its operation and message types twice,
 * once in PortTypeOperationAttribute and once in a static OperationInfo field, and publishes that
 * field through OperationsInformation. Message types such as __messagetype_System_Xml_XmlDocument
 * and __messagetype_System_String build one part named "part" at index 0 in their constructors.
 * Part classes expose a schema object held in a static field and shared by every part of that
 * class.
 */
namespace BizTalkSampleApplication {
    using System;
    using System.Xml;
    using System.Xml.Schema;
    using System.Collections;
    using System.ComponentModel;
    using System.Xml.XPath;
    using System.Xml.Serialization;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.Core;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    using System.Web.Services.Description;
    using ServiceDescription = System.Web.Services.Description.ServiceDescription;

    /// <summary>
    /// One-way port type whose only operation, Operation_1, carries an Event message. The operation
    /// name and message type in this attribute are repeated in the Operation_1 field below, so a
    /// change to one needs the same change to the other.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(global::Microsoft.XLANGs.BaseTypes.EXLangSAccess.Public, "")]
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("Operation_1", new System.Type[] {
            typeof(__messagetype_BizTalkSampleApplication_Schemas_Event)}, new string [0])]
    internal sealed class PortType_6 : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        // Access level exposed as a field, matching the Public value given in PortTypeAttribute
        // above.
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.Public;
        // Hands the port info value and service proxy straight to BTXPortBase; this type adds no
        // instance state of its own.
        public PortType_6(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s)
            :
                base(portInfo, s) {
        }
        
        // Copy constructor used by Clone; all copying is done by the base constructor.
        public PortType_6(PortType_6 p)
            :
                base(p) {
        }
        
        // Describes the operation by its name, OneWay flow, owning port type and request message
        // type. The response type is null because a one-way operation has no reply, and the last
        // two arguments are empty arrays.
        public static OperationInfo Operation_1 = new OperationInfo("Operation_1", OperationFlow.OneWay, typeof(PortType_6), typeof(__messagetype_BizTalkSampleApplication_Schemas_Event), null, new Type[0] {
            }, new string [0]);
        
        // Builds the copy through the copy constructor, so the clone keeps the PortType_6 type
        // rather than being a bare PortBase.
        public override global::Microsoft.XLANGs.Core.PortBase Clone() {
            return new PortType_6(this);
        }

        // Builds a new Hashtable on every read, keyed by operation name, so a caller that adds to
        // or removes from the returned table does not affect later reads. Here it holds the one
        // entry "Operation_1".
        public static Hashtable OperationsInformation {
            get {
                Hashtable t = new Hashtable();
                t["Operation_1"] = BizTalkSampleApplication.PortType_6.Operation_1;
                return t;
            }
        }
    }
    
    /// <summary>
    /// One-way port type like PortType_6, except Operation_1 carries a BizTalkWebHttpRequest
    /// message instead of an Event.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(global::Microsoft.XLANGs.BaseTypes.EXLangSAccess.Public, "")]
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("Operation_1", new System.Type[] {
            typeof(__messagetype_bLogical_RESTSchemas_BizTalkWebHttpRequest)}, new string [0])]
    internal sealed class PortType_1 : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.Public;
        public PortType_1(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s)
            :
                base(portInfo, s) {
        }
        
        public PortType_1(PortType_1 p)
            :
                base(p) {
        }
        
        // Same shape as PortType_6.Operation_1: OneWay with a null response type, but typed to the
        // web HTTP request message.
        public static OperationInfo Operation_1 = new OperationInfo("Operation_1", OperationFlow.OneWay, typeof(PortType_1), typeof(__messagetype_bLogical_RESTSchemas_BizTalkWebHttpRequest), null, new Type[0] {
            }, new string [0]);
        
        // Clones through the copy constructor, keeping the PortType_1 type.
        public override global::Microsoft.XLANGs.Core.PortBase Clone() {
            return new PortType_1(this);
        }

        // Fresh single-entry table per read, mapping "Operation_1" to the field above.
        public static Hashtable OperationsInformation {
            get {
                Hashtable t = new Hashtable();
                t["Operation_1"] = BizTalkSampleApplication.PortType_1.Operation_1;
                return t;
            }
        }
    }
    
    /// <summary>
    /// One-way port type whose Operation_1 carries an XmlDocument message, meaning a message whose
    /// single part accepts any XML root.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(global::Microsoft.XLANGs.BaseTypes.EXLangSAccess.Public, "")]
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("Operation_1", new System.Type[] {
            typeof(__messagetype_System_Xml_XmlDocument)}, new string [0])]
    internal sealed class PortType_2 : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.Public;
        public PortType_2(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s)
            :
                base(portInfo, s) {
        }
        
        public PortType_2(PortType_2 p)
            :
                base(p) {
        }
        
        // OneWay with a null response; the request type is the untyped XmlDocument message type
        // declared further down.
        public static OperationInfo Operation_1 = new OperationInfo("Operation_1", OperationFlow.OneWay, typeof(PortType_2), typeof(__messagetype_System_Xml_XmlDocument), null, new Type[0] {
            }, new string [0]);
        
        public override global::Microsoft.XLANGs.Core.PortBase Clone() {
            return new PortType_2(this);
        }

        public static Hashtable OperationsInformation {
            get {
                Hashtable t = new Hashtable();
                t["Operation_1"] = BizTalkSampleApplication.PortType_2.Operation_1;
                return t;
            }
        }
    }
    
    /// <summary>
    /// Request-response port type with a GET operation. The attribute lists the request message
    /// type first and the response type second, here a BizTalkWebHttpRequest in and an XmlDocument
    /// out.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(global::Microsoft.XLANGs.BaseTypes.EXLangSAccess.Public, "")]
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("GET", new System.Type[] {
            typeof(__messagetype_bLogical_RESTSchemas_BizTalkWebHttpRequest), typeof(__messagetype_System_Xml_XmlDocument)}, new string [0])]
    internal sealed class PortType_3 : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.Public;
        public PortType_3(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s)
            :
                base(portInfo, s) {
        }
        
        public PortType_3(PortType_3 p)
            :
                base(p) {
        }
        
        // RequestResponse flow, so both a request type and a non-null response type are given, in
        // the same order as in the attribute.
        public static OperationInfo GET = new OperationInfo("GET", OperationFlow.RequestResponse, typeof(PortType_3), typeof(__messagetype_bLogical_RESTSchemas_BizTalkWebHttpRequest), typeof(__messagetype_System_Xml_XmlDocument), new Type[0] {
            }, new string [0]);
        
        public override global::Microsoft.XLANGs.Core.PortBase Clone() {
            return new PortType_3(this);
        }

        // The table key is the operation name "GET", the same string passed to OperationInfo and
        // PortTypeOperationAttribute.
        public static Hashtable OperationsInformation {
            get {
                Hashtable t = new Hashtable();
                t["GET"] = BizTalkSampleApplication.PortType_3.GET;
                return t;
            }
        }
    }
    
    /// <summary>
    /// Request-response DELETE operation with the same request and response message types as the
    /// GET operation of PortType_3; only the operation name differs.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(global::Microsoft.XLANGs.BaseTypes.EXLangSAccess.Public, "")]
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("DELETE", new System.Type[] {
            typeof(__messagetype_bLogical_RESTSchemas_BizTalkWebHttpRequest), typeof(__messagetype_System_Xml_XmlDocument)}, new string [0])]
    internal sealed class PortType_4 : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.Public;
        public PortType_4(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s)
            :
                base(portInfo, s) {
        }
        
        public PortType_4(PortType_4 p)
            :
                base(p) {
        }
        
        // Same argument layout as PortType_3.GET, with "DELETE" as the name.
        public static OperationInfo DELETE = new OperationInfo("DELETE", OperationFlow.RequestResponse, typeof(PortType_4), typeof(__messagetype_bLogical_RESTSchemas_BizTalkWebHttpRequest), typeof(__messagetype_System_Xml_XmlDocument), new Type[0] {
            }, new string [0]);
        
        public override global::Microsoft.XLANGs.Core.PortBase Clone() {
            return new PortType_4(this);
        }

        public static Hashtable OperationsInformation {
            get {
                Hashtable t = new Hashtable();
                // Key matches the "DELETE" operation name used in the field and attribute.
                t["DELETE"] = BizTalkSampleApplication.PortType_4.DELETE;
                return t;
            }
        }
    }
    
    /// <summary>
    /// Request-response POST operation that takes an Event message and replies with an XmlDocument
    /// message.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(global::Microsoft.XLANGs.BaseTypes.EXLangSAccess.Public, "")]
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("POST", new System.Type[] {
            typeof(__messagetype_BizTalkSampleApplication_Schemas_Event), typeof(__messagetype_System_Xml_XmlDocument)}, new string [0])]
    internal sealed class PortType_5 : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.Public;
        public PortType_5(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s)
            :
                base(portInfo, s) {
        }
        
        public PortType_5(PortType_5 p)
            :
                base(p) {
        }
        
        // The request is the Event message type and the response is the XmlDocument message type.
        public static OperationInfo POST = new OperationInfo("POST", OperationFlow.RequestResponse, typeof(PortType_5), typeof(__messagetype_BizTalkSampleApplication_Schemas_Event), typeof(__messagetype_System_Xml_XmlDocument), new Type[0] {
            }, new string [0]);
        
        public override global::Microsoft.XLANGs.Core.PortBase Clone() {
            return new PortType_5(this);
        }

        public static Hashtable OperationsInformation {
            get {
                Hashtable t = new Hashtable();
                t["POST"] = BizTalkSampleApplication.PortType_5.POST;
                return t;
            }
        }
    }
    
    /// <summary>
    /// DELETE operation with the same request type as PortType_4 but a String message as the
    /// response, so the reply is a single string part rather than an XML document.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(global::Microsoft.XLANGs.BaseTypes.EXLangSAccess.Public, "")]
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("DELETE", new System.Type[] {
            typeof(__messagetype_bLogical_RESTSchemas_BizTalkWebHttpRequest), typeof(__messagetype_System_String)}, new string [0])]
    internal sealed class PortType_7 : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.Public;
        public PortType_7(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s)
            :
                base(portInfo, s) {
        }
        
        public PortType_7(PortType_7 p)
            :
                base(p) {
        }
        
        // The response type is __messagetype_System_String, the only difference from
        // PortType_4.DELETE.
        public static OperationInfo DELETE = new OperationInfo("DELETE", OperationFlow.RequestResponse, typeof(PortType_7), typeof(__messagetype_bLogical_RESTSchemas_BizTalkWebHttpRequest), typeof(__messagetype_System_String), new Type[0] {
            }, new string [0]);
        
        public override global::Microsoft.XLANGs.Core.PortBase Clone() {
            return new PortType_7(this);
        }

        public static Hashtable OperationsInformation {
            get {
                Hashtable t = new Hashtable();
                t["DELETE"] = BizTalkSampleApplication.PortType_7.DELETE;
                return t;
            }
        }
    }
    
    /// <summary>
    /// POST operation like PortType_5, but it replies with a String message instead of an
    /// XmlDocument message.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(global::Microsoft.XLANGs.BaseTypes.EXLangSAccess.Public, "")]
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("POST", new System.Type[] {
            typeof(__messagetype_BizTalkSampleApplication_Schemas_Event), typeof(__messagetype_System_String)}, new string [0])]
    internal sealed class PortType_9 : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.Public;
        public PortType_9(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s)
            :
                base(portInfo, s) {
        }
        
        public PortType_9(PortType_9 p)
            :
                base(p) {
        }
        
        // Event request and String response, in that order.
        public static OperationInfo POST = new OperationInfo("POST", OperationFlow.RequestResponse, typeof(PortType_9), typeof(__messagetype_BizTalkSampleApplication_Schemas_Event), typeof(__messagetype_System_String), new Type[0] {
            }, new string [0]);
        
        public override global::Microsoft.XLANGs.Core.PortBase Clone() {
            return new PortType_9(this);
        }

        public static Hashtable OperationsInformation {
            get {
                Hashtable t = new Hashtable();
                t["POST"] = BizTalkSampleApplication.PortType_9.POST;
                return t;
            }
        }
    }
    
    /// <summary>
    /// GET operation whose reply is a typed Event message rather than the untyped XmlDocument used
    /// by PortType_3.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(global::Microsoft.XLANGs.BaseTypes.EXLangSAccess.Public, "")]
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("GET", new System.Type[] {
            typeof(__messagetype_bLogical_RESTSchemas_BizTalkWebHttpRequest), typeof(__messagetype_BizTalkSampleApplication_Schemas_Event)}, new string [0])]
    internal sealed class PortType_8 : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.Public;
        public PortType_8(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s)
            :
                base(portInfo, s) {
        }
        
        public PortType_8(PortType_8 p)
            :
                base(p) {
        }
        
        // The response type is the Event message type, so the reply must fit the Event schema's
        // part.
        public static OperationInfo GET = new OperationInfo("GET", OperationFlow.RequestResponse, typeof(PortType_8), typeof(__messagetype_bLogical_RESTSchemas_BizTalkWebHttpRequest), typeof(__messagetype_BizTalkSampleApplication_Schemas_Event), new Type[0] {
            }, new string [0]);
        
        public override global::Microsoft.XLANGs.Core.PortBase Clone() {
            return new PortType_8(this);
        }

        public static Hashtable OperationsInformation {
            get {
                Hashtable t = new Hashtable();
                t["GET"] = BizTalkSampleApplication.PortType_8.GET;
                return t;
            }
        }
    }
    
    /// <summary>
    /// Message type for untyped XML. The attribute declares private access, system message info,
    /// the name "System.Xml.XmlDocument", one part named "part" of type Any at index 0 wrapped by
    /// __Microsoft_XLANGs_BaseTypes_Any__, and the Any root as the message type string.
    /// </summary>
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(global::Microsoft.XLANGs.BaseTypes.EXLangSAccess.Private, global::Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.System, "System.Xml.XmlDocument", new System.Type[] {
            typeof(global::Microsoft.XLANGs.BaseTypes.Any)}, new string [] {
            "part"}, new System.Type[] {
            typeof(__Microsoft_XLANGs_BaseTypes_Any__)}, 0, "http://schemas.microsoft.com/BizTalk/2003/Any#Root")]
    public sealed class __messagetype_System_Xml_XmlDocument : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        // Part wrapper for this message; it stays null until __CreatePartWrappers runs from the
        // constructor.
        public __Microsoft_XLANGs_BaseTypes_Any__ part;
        
        // Creates the part wrapper and registers it with the base message under the same name and
        // index that the MessageTypeAttribute declares, "part" and 0.
        private void __CreatePartWrappers() {
            part = new __Microsoft_XLANGs_BaseTypes_Any__(this, "part", 0);
            base.AddPart("part", 0, part);
        }
        
        public __messagetype_System_Xml_XmlDocument(string msgName, Microsoft.XLANGs.Core.Context ctx)
            :
                base(msgName, ctx) {
            // Runs after the base constructor has initialized the message; without this call, part
            // stays null and no part is registered.
            this.__CreatePartWrappers();
        }
    }
    
    /// <summary>
    /// Part class for the Any schema, used as the single part of the XmlDocument message type.
    /// </summary>
    [System.SerializableAttribute()]
    public sealed class __Microsoft_XLANGs_BaseTypes_Any__ : global::Microsoft.XLANGs.Core.XSDPart {
        
        /// <summary>
        /// One Any schema object, created when the class is initialized and shared by every
        /// instance; PartSchema returns it.
        /// </summary>
        private static global::Microsoft.XLANGs.BaseTypes.Any _schema = new global::Microsoft.XLANGs.BaseTypes.Any();
        
        /// <summary>
        /// Passes the owning message, part name and index through to XSDPart.
        /// </summary>
        public __Microsoft_XLANGs_BaseTypes_Any__(Microsoft.XLANGs.Core.XMessage msg, string name, int index)
            :
                base(msg, name, index) {
        }
        
        /// <summary>
        /// Static, so the schema can be read without a part instance.
        /// </summary>
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }
    
    /// <summary>
    /// Part class bound by PartAttribute to the Event schema under the name "part" at index 0; it
    /// holds an Event schema object in a static field.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.PartAttribute("part", 0, typeof(global::BizTalkSampleApplication.Schemas.Event))]
    [System.SerializableAttribute()]
    public sealed class __BizTalkSampleApplication_Schemas_Event__Event_FromPart : global::Microsoft.XLANGs.Core.XSDPart {
        
        /// <summary>
        /// Shared Event schema instance, created once when the class is initialized.
        /// </summary>
        private static global::BizTalkSampleApplication.Schemas.Event _schema = new global::BizTalkSampleApplication.Schemas.Event();
        
        public __BizTalkSampleApplication_Schemas_Event__Event_FromPart(Microsoft.XLANGs.Core.XMessage msg, string name, int index)
            :
                base(msg, name, index) {
        }
        
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }
    
    /// <summary>
    /// Part class bound to the BizTalkWebHttpRequest schema, following the same pattern as the
    /// Event part class.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.PartAttribute("part", 0, typeof(global::bLogical.RESTSchemas.BizTalkWebHttpRequest))]
    [System.SerializableAttribute()]
    public sealed class __bLogical_RESTSchemas_BizTalkWebHttpRequest__bizTalkWebHttpRequest_FromPart : global::Microsoft.XLANGs.Core.XSDPart {
        
        /// <summary>
        /// One BizTalkWebHttpRequest schema object shared by every instance of this part class.
        /// </summary>
        private static global::bLogical.RESTSchemas.BizTalkWebHttpRequest _schema = new global::bLogical.RESTSchemas.BizTalkWebHttpRequest();
        
        public __bLogical_RESTSchemas_BizTalkWebHttpRequest__bizTalkWebHttpRequest_FromPart(Microsoft.XLANGs.Core.XMessage msg, string name, int index)
            :
                base(msg, name, index) {
        }
        
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }
    
    /// <summary>
    /// Message type for a plain string: one part named "part" of CLR type string, with the XML
    /// Schema string type as its message type string.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.PartAttribute("part", 0, typeof(string))]
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(global::Microsoft.XLANGs.BaseTypes.EXLangSAccess.Private, global::Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.System, "System.String", new System.Type[] {
            typeof(string)}, new string [] {
            "part"}, 0, "http://www.w3.org/2001/XMLSchema#string")]
    public sealed class __messagetype_System_String : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        // Set by __CreatePartWrappers; null before the constructor finishes.
        public __string_FromPart part;
        
        // Same pattern as the XmlDocument message type, but the wrapper is a __string_FromPart.
        private void __CreatePartWrappers() {
            part = new __string_FromPart(this, "part", 0);
            base.AddPart("part", 0, part);
        }
        
        public __messagetype_System_String(string msgName, Microsoft.XLANGs.Core.Context ctx)
            :
                base(msgName, ctx) {
            // Runs after base initialization so the string part is registered with the message.
            this.__CreatePartWrappers();
        }
    }
    
    /// <summary>
    /// Part class for the string message; its schema is the __String type from
    /// bLogical.RESTSchemas.
    /// </summary>
    [System.SerializableAttribute()]
    public sealed class __string_FromPart : global::Microsoft.XLANGs.Core.XSDPart {
        
        /// <summary>
        /// Shared schema instance for every string part.
        /// </summary>
        private static global::bLogical.RESTSchemas.__String _schema = new global::bLogical.RESTSchemas.__String();
        
        public __string_FromPart(Microsoft.XLANGs.Core.XMessage msg, string name, int index)
            :
                base(msg, name, index) {
        }
        
        /// <summary>
        /// Returns the same static instance on every read.
        /// </summary>
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }
}
