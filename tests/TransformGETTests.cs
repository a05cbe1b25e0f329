/*
 * Runs requests through the TransformGET map and reads the Event it produces, checking that the
 * first param's value becomes Id while Date and Name are fixed, that the result passes the Event
 * schema, and that a request without a param gives no Id.
 */
using System.IO;
using System.Xml;
using System.Xml.Schema;
using BizTalkSampleApplication;
using BizTalkSampleApplication.Schemas;
using Xunit;

public class TransformGETTests
{
    private static readonly TransformGET Map = new TransformGET();

    private static XmlDocument Get(string param)
    {
        XmlDocument result = new XmlDocument();
        result.LoadXml(Map.Transform("<bizTalkWebHttpRequest xmlns=\"http://bLogical.RESTSchemas.BizTalkWebHttpRequest/1.0\"><params>" + param + "</params></bizTalkWebHttpRequest>"));
        return result;
    }

    private static string Text(XmlDocument e, string name)
    {
        XmlNamespaceManager ns = new XmlNamespaceManager(e.NameTable);
        ns.AddNamespace("e", "http://RESTDEMO.Event");
        // XPath matches the Event namespace only through the prefix bound above; a missing element
        // yields null.
        XmlNode node = e.SelectSingleNode("/e:Event/e:" + name, ns);
        return node == null ? null : node.InnerText;
    }

    [Fact]
    public void TheFirstParamBecomesTheIdOfAValidEvent()
    {
        XmlDocument e = Get("<param name=\"id\">42</param><param name=\"x\">7</param>");
        Assert.Equal("42", Text(e, "Id"));
        Assert.Equal("2012-06-01", Text(e, "Date"));
        Assert.Equal("Learn REST with BizTalk", Text(e, "Name"));
        e.Schemas.Add(XmlSchema.Read(new StringReader(new Event().XmlContent), null));
        // With a null handler, Validate throws on a schema error.
        e.Validate(null);
    }

    [Fact]
    public void ARequestWithoutParamGivesAnEventWithoutId()
    {
        XmlDocument e = Get("");
        Assert.Null(Text(e, "Id"));
        Assert.Equal("2012-06-01", Text(e, "Date"));
    }
}
