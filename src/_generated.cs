namespace BizTalkSampleApplication {
    
    
    /// <summary>
    /// Message type with a single part: the attribute's arrays match by position, so the name
    /// "part", the wrapper type and index 0 here must agree with the wrapper that
    /// __CreatePartWrappers builds and registers.
    /// </summary>
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "bLogical.RESTSchemas.BizTalkWebHttpRequest", new System.Type[] {
        typeof(bLogical.RESTSchemas.BizTalkWebHttpRequest)}, new string[] {
        "part"}, new System.Type[] {
        typeof(__bLogical_RESTSchemas_BizTalkWebHttpRequest__bizTalkWebHttpRequest_FromPart)}, 0, "http://bLogical.RESTSchemas.BizTalkWebHttpRequest/1.0#bizTalkWebHttpRequest")]
    public sealed class __messagetype_bLogical_RESTSchemas_BizTalkWebHttpRequest : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        // Set only by __CreatePartWrappers, so it is non-null once the constructor has returned.
        public __bLogical_RESTSchemas_BizTalkWebHttpRequest__bizTalkWebHttpRequest_FromPart part;
        
        private void __CreatePartWrappers() {
            part = new __bLogical_RESTSchemas_BizTalkWebHttpRequest__bizTalkWebHttpRequest_FromPart(this, "part", 0);
            // Registers the same wrapper under the same name and index, so the base message and
            // the typed field refer to one part object.
            this.AddPart("part", 0, part);
        }
        
        public __messagetype_bLogical_RESTSchemas_BizTalkWebHttpRequest(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            // Runs after the base constructor, so the part exists before any caller can reach the
            // message.
            __CreatePartWrappers();
        }
    }
    
    /// <summary>
    /// Same one-part pattern as the request type, here for the Event schema; its part name, wrapper
    /// type and index must line up the same way.
    /// </summary>
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "BizTalkSampleApplication.Schemas.Event", new System.Type[] {
        typeof(BizTalkSampleApplication.Schemas.Event)}, new string[] {
        "part"}, new System.Type[] {
        typeof(__BizTalkSampleApplication_Schemas_Event__Event_FromPart)}, 0, "http://RESTDEMO.Event#Event")]
    public sealed class __messagetype_BizTalkSampleApplication_Schemas_Event : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        public __BizTalkSampleApplication_Schemas_Event__Event_FromPart part;
        
        private void __CreatePartWrappers() {
            part = new __BizTalkSampleApplication_Schemas_Event__Event_FromPart(this, "part", 0);
            this.AddPart("part", 0, part);
        }
        
        public __messagetype_BizTalkSampleApplication_Schemas_Event(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            __CreatePartWrappers();
        }
    }
    
    /// <summary>
    /// Part wrapper for a plain string value; the attribute carries an XML schema for a nillable
    /// string element.
    /// </summary>
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.DotNetPartSchemaAttribute("<?xml version='1.0' encoding='utf-16'?>\n<xs:schema elementFormDefault='qualified' version='mscorlib_x002C__x0020_Version_x003D_4.0.0.0_x002C__x0020_Culture_x003D_neutral_x002C__x0020_PublicKeyToken_x003D_b77a5c561934e089' id='System.String' xmlns:xs='http://www.w3.org/2001/XMLSchema'>\n  <xs:element name='string' nillable='true' type='xs:string' />\n</xs:schema>", "string", null, typeof(string), "")]
    public sealed class __System_String__ : Microsoft.XLANGs.Core.DotNetPart {
        
        public __System_String__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        public override System.Type Type {
            get {
                return typeof(string);
            }
        }
        
        /// <summary>
        /// The getter casts the result of RetrieveAs to string, and the setter hands the value to
        /// LoadFrom.
        /// </summary>
        public string TypedValue {
            get {
                return ((string)(this.RetrieveAs(typeof(string))));
            }
            set {
                this.LoadFrom(value);
            }
        }
        
        /// <summary>
        /// Differs from TypedValue only in its getter, which goes through RetrieveForWriteAs; both
        /// setters call LoadFrom.
        /// </summary>
        public string WriteableTypedValue {
            get {
                return ((string)(this.RetrieveForWriteAs(typeof(string))));
            }
            set {
                this.LoadFrom(value);
            }
        }
        
        /// <summary>
        /// Declared with new, so it hides the base member and gives the string type without an
        /// instance.
        /// </summary>
        public static new System.Type PartType {
            get {
                return typeof(string);
            }
        }
    }
    
    /// <summary>
    /// Has no members; only its attribute, set to false, carries information.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.BPELExportableAttribute(false)]
    public sealed class _MODULE_PROXY_ {
    }
}
