/*
 * Maps a BizTalkWebHttpRequest message into an Event document using the XSLT held in _strMap. The
 * transform framework reads that stylesheet through XmlContent, the extension object list through
 * XsltArgumentListContent, and the schema names through SourceSchemas and TargetSchemas. Only Id
 * comes from the request; Date and Name are fixed literals.
 */
namespace BizTalkSampleApplication {
    
    
    [global::Microsoft.XLANGs.BaseTypes.SchemaReferenceAttribute(@"BizTalkSampleApplication.Schemas.Event", typeof(global::BizTalkSampleApplication.Schemas.Event))]
    [global::Microsoft.XLANGs.BaseTypes.SchemaReferenceAttribute(@"bLogical.RESTSchemas.BizTalkWebHttpRequest", typeof(global::bLogical.RESTSchemas.BizTalkWebHttpRequest))]
    public sealed class TransformGET : global::Microsoft.XLANGs.BaseTypes.TransformBase {
        
        /// <summary>
        /// Id is written only when s0:params/s0:param exists, so a request without params yields an
        /// Event with no Id element at all. value-of takes the first param's text: params holding
        /// "42" and "7" give Id 42. StringConcat returns its argument unchanged, so Date and Name
        /// are constant text.
        /// </summary>
        private const string _strMap = @"<?xml version=""1.0"" encoding=""UTF-16""?>
<xsl:stylesheet xmlns:xsl=""http://www.w3.org/1999/XSL/Transform"" xmlns:msxsl=""urn:schemas-microsoft-com:xslt"" xmlns:var=""http://schemas.microsoft.com/BizTalk/2003/var"" exclude-result-prefixes=""msxsl var s0 userCSharp"" version=""1.0"" xmlns:s0=""http://bLogical.RESTSchemas.BizTalkWebHttpRequest/1.0"" xmlns:ns0=""http://RESTDEMO.Event"" xmlns:userCSharp=""http://schemas.microsoft.com/BizTalk/2003/userCSharp"">
  <xsl:output omit-xml-declaration=""yes"" method=""xml"" version=""1.0"" />
  <xsl:template match=""/"">
    <xsl:apply-templates select=""/s0:bizTalkWebHttpRequest"" />
  </xsl:template>
  <xsl:template match=""/s0:bizTalkWebHttpRequest"">
    <xsl:variable name=""var:v1"" select=""userCSharp:StringConcat(&quot;2012-06-01&quot;)"" />
    <xsl:variable name=""var:v2"" select=""userCSharp:StringConcat(&quot;Learn REST with BizTalk&quot;)"" />
    <ns0:Event>
      <xsl:if test=""s0:params/s0:param"">
        <ns0:Id>
          <xsl:value-of select=""s0:params/s0:param/text()"" />
        </ns0:Id>
      </xsl:if>
      <ns0:Date>
        <xsl:value-of select=""$var:v1"" />
      </ns0:Date>
      <ns0:Name>
        <xsl:value-of select=""$var:v2"" />
      </ns0:Name>
    </ns0:Event>
  </xsl:template>
  <msxsl:script language=""C#"" implements-prefix=""userCSharp""><![CDATA[
public string StringConcat(string param0)
{
   return param0;
}



]]></msxsl:script>
</xsl:stylesheet>";
        
        /// <summary>
        /// No extension objects are supplied; the userCSharp functions come from the msxsl:script
        /// block embedded in the stylesheet.
        /// </summary>
        private const string _strArgList = @"<ExtensionObjects />";
        
        /// <summary>
        /// Must match the name in the SchemaReferenceAttribute for the source schema.
        /// </summary>
        private const string _strSrcSchemasList0 = @"bLogical.RESTSchemas.BizTalkWebHttpRequest";
        
        private const global::bLogical.RESTSchemas.BizTalkWebHttpRequest _srcSchemaTypeReference0 = null;
        
        /// <summary>
        /// Must match the name in the SchemaReferenceAttribute for the Event schema.
        /// </summary>
        private const string _strTrgSchemasList0 = @"BizTalkSampleApplication.Schemas.Event";
        
        public override string XmlContent {
            get {
                return _strMap;
            }
        }
        
        public override string XsltArgumentListContent {
            get {
                return _strArgList;
            }
        }
        
        /// <summary>
        /// Returns a new one-element array on every read.
        /// </summary>
        public override string[] SourceSchemas {
            get {
                string[] _SrcSchemas = new string [1];
                _SrcSchemas[0] = _strSrcSchemasList0;
                return _SrcSchemas;
            }
        }
        
        public override string[] TargetSchemas {
            get {
                string[] _TrgSchemas = new string [1];
                _TrgSchemas[0] = _strTrgSchemasList0;
                return _TrgSchemas;
            }
        }
        
        public TransformGET() {
        }
    }
}
