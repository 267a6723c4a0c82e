// Stand-in for the vendor's web servers (desk/activation, sms, system, version, log): a small local SOAP responder; activation is always refused.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;

namespace EasyWS
{
    /// <summary>
    /// Answers the EasyWS clients on this machine (http://127.0.0.1:8731/ unless another prefix is
    /// given; the clients follow EASYWS_URL or the "EasyWS.Url" appSettings key). Every Desk* call
    /// is refused ("1##message"), AddSystem, AddVersion and AddLogVersion are accepted, and
    /// GetPanels offers one SMS panel whose send address is this server's /sms/send, where each
    /// message is recorded in Sent.
    /// </summary>
    public class LocalServer : IDisposable
    {
        public class SentSms
        {
            public string From;
            public string To;
            public string Text;
            public string UserName;
        }

        public const string Refusal = "1##فعال‌سازی از طریق این سرور ممکن نیست";

        // The panel row is joined with the separators of ValdaLor.Code.Utils (SepCol, SepRow).
        private const string SepCol = "%$&";
        private const string SepRow = "|*#";

        private const string ResultFunction =
            "namespace SMSSystems { public class SMSSystem1 { " +
            "public static string Proc(string text) { return text; } " +
            "public static string GetErrorMessage(string error) { return \"خطای سامانه ارسال پیام کوتاه\"; } } }";

        private readonly HttpListener listener = new HttpListener();
        private readonly string prefix;
        private Thread thread;

        public List<SentSms> Sent { get; } = new List<SentSms>();

        public LocalServer() : this(ServiceUrl.Default)
        {
        }

        public LocalServer(string prefix)
        {
            this.prefix = prefix.TrimEnd('/') + "/";
            listener.Prefixes.Add(this.prefix);
        }

        public void Start()
        {
            listener.Start();
            thread = new Thread(Listen) { IsBackground = true };
            thread.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch
                {
                    return;
                }
                try
                {
                    Answer(context);
                }
                catch
                {
                    context.Response.StatusCode = 500;
                }
                context.Response.Close();
            }
        }

        private void Answer(HttpListenerContext context)
        {
            if (context.Request.Url.AbsolutePath.EndsWith("/sms/send"))
            {
                lock (Sent)
                    Sent.Add(new SentSms
                    {
                        From = context.Request.QueryString["from"],
                        To = context.Request.QueryString["to"],
                        Text = context.Request.QueryString["text"],
                        UserName = context.Request.QueryString["user"]
                    });
                Write(context, "text/plain; charset=utf-8", "پیامک ارسال شد");
                return;
            }

            XmlDocument request = new XmlDocument();
            using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                request.LoadXml(reader.ReadToEnd());
            XmlNode body = request.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/")[0];
            XmlNode call = body.FirstChild;
            while (call.NodeType != XmlNodeType.Element)
                call = call.NextSibling;
            string method = call.LocalName;

            string result;
            if (method.StartsWith("Desk"))
                result = Refusal;
            else if (method == "GetPanels")
                result = "1" + SepCol + "سامانه پیامک محلی" + SepCol + "" + SepCol + "" + SepCol + "" + SepCol + "1" + SepCol
                    + prefix + "sms/send?from={0}&to={1}&text={2}&user={3}&pass={4}&key={5}" + SepCol + ResultFunction + SepRow;
            else if (method == "AddSystem" || method == "AddVersion" || method == "AddLogVersion")
                result = "true";
            else
            {
                context.Response.StatusCode = 404;
                return;
            }

            Write(context, "text/xml; charset=utf-8",
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">" +
                "<soap:Body><" + method + "Response xmlns=\"" + call.NamespaceURI + "\"><" + method + "Result>" + SecurityElement.Escape(result) +
                "</" + method + "Result></" + method + "Response></soap:Body></soap:Envelope>");
        }

        private static void Write(HttpListenerContext context, string contentType, string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = data.Length;
            context.Response.OutputStream.Write(data, 0, data.Length);
        }
    }
}
