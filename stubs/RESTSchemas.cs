// Stand-in for the outside schema assembly bLogical.RESTSchemas: the web request document that a
// REST receive location builds from an HTTP request, the string schema and the property schema.
namespace bLogical.RESTSchemas
{
    using System;
    using Microsoft.XLANGs.BaseTypes;

    /// <summary>
    /// The web request document: its params/param elements carry the request's parameters, each
    /// with its name in a name attribute and its value as its text.
    /// </summary>
    [Serializable]
    public sealed class BizTalkWebHttpRequest : SchemaBase
    {
        public override string XmlContent => @"<?xml version=""1.0"" encoding=""utf-16""?>
<xs:schema xmlns=""http://bLogical.RESTSchemas.BizTalkWebHttpRequest/1.0"" elementFormDefault=""qualified"" targetNamespace=""http://bLogical.RESTSchemas.BizTalkWebHttpRequest/1.0"" xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
  <xs:element name=""bizTalkWebHttpRequest"">
    <xs:complexType>
      <xs:sequence>
        <xs:element name=""params"" minOccurs=""0"">
          <xs:complexType>
            <xs:sequence>
              <xs:element name=""param"" minOccurs=""0"" maxOccurs=""unbounded"">
                <xs:complexType>
                  <xs:simpleContent>
                    <xs:extension base=""xs:string"">
                      <xs:attribute name=""name"" type=""xs:string"" />
                    </xs:extension>
                  </xs:simpleContent>
                </xs:complexType>
              </xs:element>
            </xs:sequence>
          </xs:complexType>
        </xs:element>
      </xs:sequence>
    </xs:complexType>
  </xs:element>
</xs:schema>";

        public override string[] RootNodes => new[] { "bizTalkWebHttpRequest" };
    }

    /// <summary>
    /// The schema of a string message part.
    /// </summary>
    [Serializable]
    public sealed class __String : SchemaBase
    {
        public override string XmlContent => @"<xs:schema xmlns:xs=""http://www.w3.org/2001/XMLSchema""><xs:element name=""string"" nillable=""true"" type=""xs:string"" /></xs:schema>";
        public override string[] RootNodes => new[] { "string" };
    }
}

namespace bLogical.RESTSchemas.PropertySchema
{
    using System;
    using Microsoft.XLANGs.BaseTypes;

    /// <summary>
    /// The property schema: the ExtendedUriPath property that the Event schema promotes its Id to.
    /// </summary>
    [Serializable]
    public sealed class PropertySchema : SchemaBase
    {
        public override string XmlContent => @"<xs:schema xmlns=""https://bLogical.RESTSchemas.PropertySchema"" targetNamespace=""https://bLogical.RESTSchemas.PropertySchema"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""><xs:element name=""ExtendedUriPath"" type=""xs:string"" /></xs:schema>";
        public override string[] RootNodes => new[] { "ExtendedUriPath" };
    }

    [Serializable]
    public sealed class ExtendedUriPath
    {
    }
}
