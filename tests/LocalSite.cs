using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace Obsalin.Tests
{
    /// <summary>A page on this machine that sets a cookie and records the Cookie header of each request.</summary>
    internal sealed class LocalSite : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        public readonly List<string> Requests = new List<string>();
        public readonly string Url;

        public LocalSite()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            Task.Run(Serve);
        }

        private async Task Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = await listener.GetContextAsync(); } catch { return; }
                lock (Requests) Requests.Add(context.Request.Url.AbsolutePath + "|" + (context.Request.Headers["Cookie"] ?? ""));
                context.Response.AddHeader("Set-Cookie", "visit=1; Path=/");
                byte[] body = Encoding.UTF8.GetBytes("<html><body><a class='item' href='/p/1'>One</a></body></html>");
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        public void Dispose() => listener.Close();
    }
}
