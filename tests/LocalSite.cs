/*
 * A minimal HTTP server on the loopback address for the browser tests. A background thread accepts
 * one connection at a time, reads the request line and headers, appends "path|cookie" to Requests,
 * and answers every request with the same page. Dispose stops the listener, which makes the
 * pending accept throw and ends the thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Obsalin.Tests
{
    /// <summary>A page on this machine that sets a cookie and records the path and Cookie header of each request.</summary>
    internal sealed class LocalSite : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free port. The port is read back when Url is built.
        /// </summary>
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        /// <summary>
        /// The server thread appends under a lock on this list itself.
        /// </summary>
        public readonly List<string> Requests = new List<string>();
        public readonly string Url;

        public LocalSite()
        {
            listener.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
            // Background, so the thread does not keep the test process alive.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (true)
            {
                TcpClient client;
                // Stopping the listener surfaces here as one of these two exceptions, and either
                // one ends the loop.
                try { client = listener.AcceptTcpClient(); } catch (SocketException) { return; } catch (ObjectDisposedException) { return; }
                using (client)
                using (var stream = client.GetStream())
                {
                    var reader = new StreamReader(stream, Encoding.ASCII);
                    // "GET /p/1 HTTP/1.1" splits to "/p/1". If the connection closes before any
                    // line arrives, path is null and the entry recorded is "|".
                    string path = reader.ReadLine()?.Split(' ')[1], cookie = "", line;
                    while (!string.IsNullOrEmpty(line = reader.ReadLine()))
                        if (line.StartsWith("Cookie:", StringComparison.OrdinalIgnoreCase)) cookie = line.Substring(7).Trim();
                    lock (Requests) Requests.Add(path + "|" + cookie);
                    string body = "<html><body><a class='item' href='/p/1'>One</a></body></html>";
                    // body.Length equals the byte count because the text is ASCII. Connection:
                    // close matches the socket being closed after one reply.
                    byte[] response = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: text/html\r\nSet-Cookie: visit=1; Path=/\r\nConnection: close\r\nContent-Length: " + body.Length + "\r\n\r\n" + body);
                    stream.Write(response, 0, response.Length);
                }
            }
        }

        public void Dispose() => listener.Stop();
    }
}
