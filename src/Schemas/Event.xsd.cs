namespace BizTalkSampleApplication.Schemas {
    using Microsoft.XLANGs.BaseTypes;
    
    
    [SchemaType(SchemaTypeEnum.Document)]
    [Schema(@"http://RESTDEMO.Event",@"Event")]
    [System.SerializableAttribute()]
    [SchemaRoots(new string[] {@"Event"})]
    [Microsoft.XLANGs.BaseTypes.PropertyAttribute(typeof(global::bLogical.RESTSchemas.PropertySchema.ExtendedUriPath), XsdType=@"string", XPath=@"/*[local-name()='Event' and namespace-uri()='http://RESTDEMO.Event']/*[local-name()='Id' and namespace-uri()='http://RESTDEMO.Event']")]
    [global::Microsoft.XLANGs.BaseTypes.SchemaReferenceAttribute(@"bLogical.RESTSchemas.PropertySchema.PropertySchema", typeof(global::bLogical.RESTSchemas.PropertySchema.PropertySchema))]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.BizTalk.Schema.Compiler", "3.0.1.0")]
    public sealed class Event : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        [System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        [System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?>
<xs:schema xmlns:ns0=""https://bLogical.RESTSchemas.PropertySchema"" xmlns=""http://RESTDEMO.Event"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" xmlns:i=""http://www.w3.org/2001/XMLSchema-instance"" attributeFormDefault=""unqualified"" elementFormDefault=""qualified"" targetNamespace=""http://RESTDEMO.Event"" xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
  <xs:annotation>
    <xs:appinfo>
      <b:imports>
        <b:namespace prefix=""ns0"" uri=""https://bLogical.RESTSchemas.PropertySchema"" location=""bLogical.RESTSchemas.PropertySchema.PropertySchema"" />
      </b:imports>
    </xs:appinfo>
  </xs:annotation>
  <xs:element name=""Event"">
    <xs:annotation>
      <xs:appinfo>
        <b:properties>
          <b:property name=""ns0:ExtendedUriPath"" xpath=""/*[local-name()='Event' and namespace-uri()='http://RESTDEMO.Event']/*[local-name()='Id' and namespace-uri()='http://RESTDEMO.Event']"" />
        </b:properties>
      </xs:appinfo>
    </xs:annotation>
    <xs:complexType>
      <xs:sequence>
        <xs:element name=""Id"" type=""xs:string"" />
        <xs:element name=""Date"" type=""xs:date"" />
        <xs:element name=""Name"" type=""xs:string"" />
      </xs:sequence>
    </xs:complexType>
  </xs:element>
</xs:schema>";
        
        private const global::bLogical.RESTSchemas.PropertySchema.PropertySchema _propertySchemaTypeReference0 = null;
        
        public Event() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [1];
                _RootElements[0] = "Event";
                return _RootElements;
            }
        }
        
        protected override object RawSchema {
            get {
                return _rawSchema;
            }
            set {
                _rawSchema = value;
            }
        }
    }
}
