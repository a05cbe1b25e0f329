/*
 * Sends event documents through a BTXSession loaded from the assembly of _MODULE_PROXY_ and checks
 * that each gets the reply text, and that a document of another message type is refused with an
 * error naming that type.
 */
using System;
using BizTalkSampleApplication;
using Microsoft.BizTalk.XLANGs.BTXEngine;
using Xunit;

public class ExposePOSTTests
{
    private readonly BTXSession _session = new BTXSession(typeof(_MODULE_PROXY_).Assembly);

    [Fact]
    public void EachEventIsAnsweredEventWasAdded()
    {
        foreach (string id in new[] { "1", "2" })
        {
            string xml = "<ns0:Event xmlns:ns0=\"http://RESTDEMO.Event\"><ns0:Id>" + id + "</ns0:Id><ns0:Date>2026-12-13</ns0:Date><ns0:Name>Talk</ns0:Name></ns0:Event>";
            // Only the first item that Deliver returns is read, and it is read as a string.
            Assert.Equal("Event was added.", _session.Deliver(xml)[0].RetrieveAs(typeof(string)));
        }
    }

    [Fact]
    public void ADocumentOfAnotherMessageTypeIsRefused()
    {
        InvalidOperationException e = Assert.Throws<InvalidOperationException>(() =>
            _session.Deliver("<bizTalkWebHttpRequest xmlns=\"http://bLogical.RESTSchemas.BizTalkWebHttpRequest/1.0\" />"));
        Assert.Contains("http://bLogical.RESTSchemas.BizTalkWebHttpRequest/1.0#bizTalkWebHttpRequest", e.Message);
    }
}
