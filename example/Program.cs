// The start: does the host's part over HTTP. POST hands the body to the engine's session, which
// runs the orchestration that subscribes to it; GET runs TransformGET over a web request document
// built from the query string.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using BizTalkSampleApplication;
using Microsoft.BizTalk.XLANGs.BTXEngine;

static class Program
{
    /// <summary>
    /// Main builds the session and the map once and reuses them for every request, so requests are
    /// served one at a time on this thread with no way out of the loop.
    /// </summary>
    static void Main(string[] args)
    {
        // HttpListener accepts a prefix only if it ends in '/', so a prefix given as the first
        // argument must end in '/' as well.
        string prefix = args.Length > 0 ? args[0] : "http://localhost:8080/events/";
        BTXSession session = new BTXSession(typeof(_MODULE_PROXY_).Assembly);
        TransformGET map = new TransformGET();
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add(prefix);
        listener.Start();
        Console.WriteLine("Listening on " + prefix);
        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            int status = 200;
            string text;
            try
            {
                // A POST body must be an XML document whose root namespace#name matches a
                // subscription. Part 0 of the reply comes back as its OuterXml. If the
                // orchestration sends nothing, Deliver returns null, and indexing it throws, which
                // ends in a 500.
                if (context.Request.HttpMethod == "POST")
                    using (StreamReader body = new StreamReader(context.Request.InputStream, context.Request.ContentEncoding))
                        text = (string)session.Deliver(body.ReadToEnd())[0].RetrieveAs(typeof(string));
                else if (context.Request.HttpMethod == "GET")
                    text = map.Transform(WebRequestDocument(context.Request.Url.Query));
                else
                {
                    status = 405;
                    text = "Only POST and GET are served.";
                }
            }
            catch (Exception e)
            {
                // Parse errors, routing failures and errors from the map all end here, with the
                // exception message as the body.
                status = 500;
                text = e.Message;
            }
            // Every reply is encoded as UTF-8 with a newline appended, and no content type is set.
            byte[] reply = Encoding.UTF8.GetBytes(text + "\n");
            context.Response.StatusCode = status;
            context.Response.OutputStream.Write(reply, 0, reply.Length);
            context.Response.Close();
        }
    }

    // One param a name=value of the query string, in the order given.
    static string WebRequestDocument(string query)
    {
        const string ns = "http://bLogical.RESTSchemas.BizTalkWebHttpRequest/1.0";
        StringWriter text = new StringWriter();
        using (XmlWriter xml = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
        {
            xml.WriteStartElement("bizTalkWebHttpRequest", ns);
            xml.WriteStartElement("params", ns);
            // For the query "?a=1&b=x+y&c", the '?' is trimmed and the result is param a "1", b "x
            // y" and c "". An empty query gives an empty params element.
            foreach (string pair in query.TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // The pair is split only at its first '=', so "a=b=c" gives name a with the value
                // "b=c".
                string[] nameValue = pair.Split(new[] { '=' }, 2);
                xml.WriteStartElement("param", ns);
                xml.WriteAttributeString("name", Unescape(nameValue[0]));
                xml.WriteString(nameValue.Length > 1 ? Unescape(nameValue[1]) : "");
                xml.WriteEndElement();
            }
        }
        // Disposing the writer closes both open elements, so they are complete before the text is
        // read.
        return text.ToString();
    }

    static string Unescape(string part)
    {
        // '+' becomes a space before unescaping, so an encoded %2B still comes out as a literal
        // '+'.
        return Uri.UnescapeDataString(part.Replace('+', ' '));
    }
}
