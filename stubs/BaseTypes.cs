// Stand-in for the orchestration engine's Microsoft.XLANGs.BaseTypes: the attributes, enums and
// schema, map and part base classes that the application assembly is compiled against.
namespace Microsoft.XLANGs.BaseTypes
{
    using System;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;
    using System.Xml;
    using System.Xml.Xsl;

    public enum EXLangSAccess { ePublic, eInternal, Public, Private }

    public enum EXLangSMessageInfo { eThirdKind, System }

    [Flags]
    public enum EXLangSParameter { ePort = 1, eImplements = 2 }

    public enum EXLangSServiceInfo { eNone }

    public enum EXLangSCallCompensationInfo { None }

    public enum SchemaTypeEnum { Document }

    public enum Polarity { implements }

    public sealed class BPELExportableAttribute : Attribute
    {
        public readonly bool Exportable;
        public BPELExportableAttribute(bool exportable) { Exportable = exportable; }
    }

    public sealed class ServicePortsAttribute : Attribute
    {
        public readonly EXLangSParameter[] Parameters;
        public readonly Type[] PortTypes;
        public readonly string[] Names;
        public readonly Type[] Bindings;
        public ServicePortsAttribute(EXLangSParameter[] parameters, Type[] portTypes, string[] names, Type[] bindings)
        {
            Parameters = parameters; PortTypes = portTypes; Names = names; Bindings = bindings;
        }
    }

    public sealed class ServiceAttribute : Attribute
    {
        public readonly EXLangSAccess Access;
        public readonly EXLangSServiceInfo Info;
        public ServiceAttribute(EXLangSAccess access, EXLangSServiceInfo info) { Access = access; Info = info; }
    }

    /// <summary>
    /// A subscription of an orchestration to an operation of one of its ports; the engine routes
    /// an incoming message to it when Activate is set and the message type matches the
    /// operation's request message.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class StaticSubscriptionAttribute : Attribute
    {
        public readonly int PortIndex;
        public readonly string PortName;
        public readonly string OperationName;
        public readonly int CorrelationIndex;
        public readonly int ConvoyIndex;
        public readonly bool Activate;
        public StaticSubscriptionAttribute(int portIndex, string portName, string operationName, int correlationIndex, int convoyIndex, bool activate)
        {
            PortIndex = portIndex; PortName = portName; OperationName = operationName;
            CorrelationIndex = correlationIndex; ConvoyIndex = convoyIndex; Activate = activate;
        }
    }

    public sealed class ServiceCallTreeAttribute : Attribute
    {
        public readonly Type[] Invoked, Called, Execed;
        public ServiceCallTreeAttribute(Type[] invoked, Type[] called, Type[] execed) { Invoked = invoked; Called = called; Execed = execed; }
    }

    public sealed class UserVariableAttribute : Attribute
    {
        public readonly string Name;
        public UserVariableAttribute(string name) { Name = name; }
    }

    public sealed class PortAttribute : Attribute
    {
        public readonly EXLangSParameter Parameter;
        public PortAttribute(EXLangSParameter parameter) { Parameter = parameter; }
    }

    public sealed class LogicalBindingAttribute : Attribute
    {
    }

    public sealed class CallCompensationAttribute : Attribute
    {
        public readonly EXLangSCallCompensationInfo Info;
        public readonly string[] Called, Compensated;
        public CallCompensationAttribute(EXLangSCallCompensationInfo info, string[] called, string[] compensated)
        {
            Info = info; Called = called; Compensated = compensated;
        }
    }

    /// <summary>
    /// Describes a message type: its parts and, last, the message type (namespace#root) that the
    /// engine routes on.
    /// </summary>
    public sealed class MessageTypeAttribute : Attribute
    {
        public readonly EXLangSAccess Access;
        public readonly EXLangSMessageInfo Info;
        public readonly string Name;
        public readonly Type[] PartSchemas;
        public readonly string[] PartNames;
        public readonly Type[] PartTypes;
        public readonly int BodyPartIndex;
        public readonly string MessageType;
        public MessageTypeAttribute(EXLangSAccess access, EXLangSMessageInfo info, string name, Type[] partSchemas, string[] partNames, Type[] partTypes, int bodyPartIndex, string messageType)
        {
            Access = access; Info = info; Name = name; PartSchemas = partSchemas; PartNames = partNames;
            PartTypes = partTypes; BodyPartIndex = bodyPartIndex; MessageType = messageType;
        }
        public MessageTypeAttribute(EXLangSAccess access, EXLangSMessageInfo info, string name, Type[] partSchemas, string[] partNames, int bodyPartIndex, string messageType)
            : this(access, info, name, partSchemas, partNames, null, bodyPartIndex, messageType)
        {
        }
    }

    public sealed class PartAttribute : Attribute
    {
        public readonly string Name;
        public readonly int Index;
        public readonly Type Schema;
        public PartAttribute(string name, int index, Type schema) { Name = name; Index = index; Schema = schema; }
    }

    public sealed class DotNetPartSchemaAttribute : Attribute
    {
        public readonly string Schema, Root, Namespace, Prefix;
        public readonly Type Type;
        public DotNetPartSchemaAttribute(string schema, string root, string ns, Type type, string prefix)
        {
            Schema = schema; Root = root; Namespace = ns; Type = type; Prefix = prefix;
        }
    }

    public sealed class PortTypeAttribute : Attribute
    {
        public readonly EXLangSAccess Access;
        public readonly string Description;
        public PortTypeAttribute(EXLangSAccess access, string description) { Access = access; Description = description; }
    }

    public sealed class PortTypeOperationAttribute : Attribute
    {
        public readonly string Name;
        public readonly Type[] MessageTypes;
        public readonly string[] Faults;
        public PortTypeOperationAttribute(string name, Type[] messageTypes, string[] faults) { Name = name; MessageTypes = messageTypes; Faults = faults; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class SchemaReferenceAttribute : Attribute
    {
        public readonly string Name;
        public readonly Type Type;
        public SchemaReferenceAttribute(string name, Type type) { Name = name; Type = type; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class PropertyAttribute : Attribute
    {
        public readonly Type Property;
        public string XsdType { get; set; }
        public string XPath { get; set; }
        public PropertyAttribute(Type property) { Property = property; }
    }

    public sealed class SchemaTypeAttribute : Attribute
    {
        public readonly SchemaTypeEnum Type;
        public SchemaTypeAttribute(SchemaTypeEnum type) { Type = type; }
    }

    public sealed class SchemaAttribute : Attribute
    {
        public readonly string TargetNamespace, RootElement;
        public SchemaAttribute(string targetNamespace, string rootElement) { TargetNamespace = targetNamespace; RootElement = rootElement; }
    }

    public sealed class SchemaRootsAttribute : Attribute
    {
        public readonly string[] Roots;
        public SchemaRootsAttribute(string[] roots) { Roots = roots; }
    }

    [Serializable]
    public abstract class SchemaBase
    {
        public abstract string XmlContent { get; }
        public abstract string[] RootNodes { get; }
        protected virtual object RawSchema { get; set; }
    }

    /// <summary>
    /// The schema of an untyped XmlDocument message: one root element of any content.
    /// </summary>
    [Serializable]
    public sealed class Any : SchemaBase
    {
        public override string XmlContent => @"<xs:schema xmlns:xs=""http://www.w3.org/2001/XMLSchema"" targetNamespace=""http://schemas.microsoft.com/BizTalk/2003/Any""><xs:element name=""Root"" type=""xs:anyType"" /></xs:schema>";
        public override string[] RootNodes => new[] { "Root" };
    }

    /// <summary>
    /// A map: an XSLT 1.0 stylesheet whose msxsl:script functions the engine compiles and runs.
    /// </summary>
    public abstract class TransformBase
    {
        private XslCompiledTransform _transform;
        public abstract string XmlContent { get; }
        public abstract string XsltArgumentListContent { get; }
        public abstract string[] SourceSchemas { get; }
        public abstract string[] TargetSchemas { get; }

        /// <summary>
        /// Runs the map over one source document and returns the target document. The stylesheet
        /// is compiled, with script enabled, on first use.
        /// </summary>
        public string Transform(string sourceXml)
        {
            if (_transform == null)
            {
                XslCompiledTransform transform = new XslCompiledTransform();
                using (XmlReader map = XmlReader.Create(new StringReader(XmlContent)))
                    transform.Load(map, new XsltSettings(false, true), null);
                _transform = transform;
            }
            StringWriter target = new StringWriter();
            using (XmlReader source = XmlReader.Create(new StringReader(sourceXml)))
                _transform.Transform(source, null, target);
            return target.ToString();
        }
    }

    /// <summary>
    /// One part of a message; it holds the part's content as loaded.
    /// </summary>
    [Serializable]
    public abstract class XLANGPart
    {
        private object _content;

        public void LoadFrom(object content)
        {
            _content = content;
        }

        public object RetrieveAs(Type type)
        {
            if (type == typeof(string) && _content is XmlNode)
                return ((XmlNode)_content).OuterXml;
            return Convert.ChangeType(_content, type);
        }
    }

    [Serializable]
    public class CorrelationType
    {
    }

    /// <summary>
    /// Stable identifiers for services and ports, derived from their names.
    /// </summary>
    public static class HashHelper
    {
        public static Guid HashServiceType(Type service)
        {
            return Hash(service.FullName);
        }

        public static Guid HashPort(Type service, string portName)
        {
            return Hash(service.FullName + "/" + portName);
        }

        private static Guid Hash(string name)
        {
            using (MD5 md5 = MD5.Create())
                return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(name)));
        }
    }
}
