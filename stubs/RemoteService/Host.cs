// Stand-in host for the office's web service RemoteService.asmx, which the program calls in client mode ("not in the
// office" at login) and which cannot be had here (Debian's xsp4 does not start under this Mono). It serves the folder it
// sits in (RemoteService.asmx, web.config, the service in RemoteService.cs) with Mono's own System.Web: an HttpListener
// on 127.0.0.1 at the port given, inside the application domain ApplicationHost.CreateApplicationHost makes, hands each
// request (verb, headers, body) to HttpRuntime.ProcessRequest.   Usage: mono RemoteService.exe <port>
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace RemoteServiceHost
{
    public class Host : MarshalByRefObject
    {
        static void Main(string[] args)
        {
            var host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", AppDomain.CurrentDomain.BaseDirectory);
            host.Serve(int.Parse(args[0]));
        }

        public override object InitializeLifetimeService() => null;

        public void Serve(int port)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Prefixes.Add("http://localhost:" + port + "/");
            listener.Start();
            Console.WriteLine("RemoteService.asmx on http://127.0.0.1:" + port + "/");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => HttpRuntime.ProcessRequest(new WorkerRequest(context)));
            }
        }
    }

    /// <summary>One request of the listener as System.Web asks for it; the answer is sent at EndOfRequest.</summary>
    class WorkerRequest : SimpleWorkerRequest
    {
        readonly HttpListenerContext context;
        readonly byte[] body;
        readonly MemoryStream output = new MemoryStream();

        public WorkerRequest(HttpListenerContext context)
            : base(context.Request.Url.AbsolutePath.TrimStart('/'), context.Request.Url.Query.TrimStart('?'), TextWriter.Null)
        {
            this.context = context;
            var buffer = new MemoryStream();
            context.Request.InputStream.CopyTo(buffer);
            body = buffer.ToArray();
        }

        public override string GetHttpVerbName() => context.Request.HttpMethod;
        public override string GetHttpVersion() => "HTTP/" + context.Request.ProtocolVersion;
        public override string GetRemoteAddress() => context.Request.RemoteEndPoint.Address.ToString();
        public override int GetRemotePort() => context.Request.RemoteEndPoint.Port;
        public override string GetLocalAddress() => context.Request.LocalEndPoint.Address.ToString();
        public override int GetLocalPort() => context.Request.LocalEndPoint.Port;
        public override string GetKnownRequestHeader(int index) => context.Request.Headers[GetKnownRequestHeaderName(index)];
        public override string GetUnknownRequestHeader(string name) => context.Request.Headers[name];

        public override string[][] GetUnknownRequestHeaders()
        {
            var headers = new System.Collections.Generic.List<string[]>();
            foreach (string name in context.Request.Headers.AllKeys)
                if (GetKnownRequestHeaderIndex(name) < 0) headers.Add(new[] { name, context.Request.Headers[name] });
            return headers.ToArray();
        }

        public override byte[] GetPreloadedEntityBody() => body;
        public override bool IsEntireEntityBodyIsPreloaded() => true;
        public override int ReadEntityBody(byte[] buffer, int size) => 0;

        public override void SendStatus(int statusCode, string statusDescription)
        {
            context.Response.StatusCode = statusCode;
            context.Response.StatusDescription = statusDescription;
        }

        public override void SendKnownResponseHeader(int index, string value)
        {
            switch (index)
            {
                case HeaderContentType: context.Response.ContentType = value; break;
                case HeaderContentLength: case HeaderTransferEncoding: case HeaderConnection: case HeaderDate: case HeaderServer: break;
                default: context.Response.Headers[GetKnownResponseHeaderName(index)] = value; break;
            }
        }

        public override void SendUnknownResponseHeader(string name, string value) => context.Response.Headers[name] = value;
        public override void SendResponseFromMemory(byte[] data, int length) => output.Write(data, 0, length);
        public override void FlushResponse(bool finalFlush) { }

        public override void EndOfRequest()
        {
            context.Response.ContentLength64 = output.Length;
            output.WriteTo(context.Response.OutputStream);
            context.Response.Close();
        }
    }
}
