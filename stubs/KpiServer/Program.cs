// Stand-in for the KPI back-end server, which can't be had here. It answers the keep-alive
// Activate over SOAP 1.1 and a fault for every other operation; it implements none of them.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace KpiServer
{
    public static class Program
    {
        private const string Envelope = "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>{0}</s:Body></s:Envelope>";

        public static void Main(string[] args)
        {
            string baseAddress = args.Length > 0 ? args[0] : "http://localhost:5080/";
            Start(baseAddress);
            Console.WriteLine("KPI server stand-in listening at " + baseAddress + "IKpiService");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Listens at the base address (ending in a slash) until the returned listener is closed.
        /// </summary>
        public static HttpListener Start(string baseAddress)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(baseAddress);
            listener.Start();
            Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try
                    {
                        context = await listener.GetContextAsync();
                    }
                    catch (Exception) when (!listener.IsListening)
                    {
                        return;
                    }
                    Answer(context);
                }
            });
            return listener;
        }

        private static void Answer(HttpListenerContext context)
        {
            HttpListenerResponse response = context.Response;
            if (!context.Request.Url.AbsolutePath.EndsWith("/IKpiService"))
            {
                response.StatusCode = 404;
                response.Close();
                return;
            }
            new StreamReader(context.Request.InputStream).ReadToEnd();
            string action = (context.Request.Headers["SOAPAction"] ?? "").Trim('"');
            Console.WriteLine(action);

            string body;
            if (action == "http://tempuri.org/IKpiService/Activate")
            {
                body = "<ActivateResponse xmlns=\"http://tempuri.org/\"/>";
            }
            else
            {
                response.StatusCode = 500;
                body = "<s:Fault><faultcode>s:Client</faultcode><faultstring>The KPI server stand-in serves only Activate, not "
                    + WebUtility.HtmlEncode(action) + ".</faultstring></s:Fault>";
            }
            byte[] bytes = Encoding.UTF8.GetBytes(string.Format(Envelope, body));
            response.ContentType = "text/xml; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }
    }
}
