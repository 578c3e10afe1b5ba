/*
 * Serves pages and lookups to the tests over loopback and records every requested address so a
 * test can count them. The constructor starts listening on a free port, makes the server the
 * default web proxy and starts the accept loop. Each connection is served on its own task,
 * answered once and closed. Requests is shared by those tasks and the test thread, so Serve and
 * Asked touch it only under its lock.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace webbrowsertest.Tests
{
    /// <summary>
    /// A small HTTP server on 127.0.0.1 for the tests, and the proxy for every address, so that no
    /// request leaves the machine. A page's title is its own address; a lookup answers 200 for a
    /// listed address and 204 for any other; a page whose address holds "slow" takes two seconds.
    /// </summary>
    sealed class TestServer : IDisposable
    {
        /// <summary>
        /// Port 0 lets the operating system pick a free port, which Port reads back.
        /// </summary>
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        public readonly HashSet<string> Listed = new HashSet<string>();
        public readonly List<string> Requests = new List<string>();

        public TestServer()
        {
            listener.Start();
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", Port);
            Task.Run(() => Accept());
        }

        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        public string Page(string name)
        {
            return "http://127.0.0.1:" + Port + "/" + name;
        }

        public const string Lookup = "http://safebrowsing.test/lookup?client=api&url=";

        public int Asked(string address)
        {
            lock (Requests)
                return Requests.FindAll(request => request == address).Count;
        }

        private void Accept()
        {
            while (true)
            {
                TcpClient client;
                // Dispose stops the listener, which makes AcceptTcpClient throw and ends this
                // loop.
                try { client = listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                Task.Run(() => Serve(client));
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                // The second word of the request line is the target. It is a full URL when the
                // request came through the proxy and a path such as "/one" when it came straight
                // to this port. The header lines are then read up to the blank line and ignored.
                string target = reader.ReadLine().Split(' ')[1];
                while (!string.IsNullOrEmpty(reader.ReadLine()))
                {
                }
                string address = target.StartsWith("/") ? "http://127.0.0.1:" + Port + target : target;
                lock (Requests)
                    Requests.Add(address);
                string status = "200 OK", body;
                int lookup = address.IndexOf("/lookup?");
                if (lookup >= 0)
                {
                    string url = Uri.UnescapeDataString(address.Substring(address.IndexOf("url=") + 4));
                    body = Listed.Contains(url) ? "malware" : "";
                    if (body == "")
                        status = "204 No Content";
                }
                else
                {
                    if (address.Contains("slow"))
                        Thread.Sleep(2000);
                    body = "<html><head><title>" + WebUtility.HtmlEncode(address) + "</title></head><body></body></html>";
                }
                // Content-Length counts the body's UTF-8 bytes, and Connection: close tells the
                // client that the connection ends after this reply.
                byte[] reply = Encoding.UTF8.GetBytes("HTTP/1.1 " + status + "\r\nContent-Length: " + Encoding.UTF8.GetByteCount(body) + "\r\nConnection: close\r\n\r\n" + body);
                stream.Write(reply, 0, reply.Length);
            }
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}
