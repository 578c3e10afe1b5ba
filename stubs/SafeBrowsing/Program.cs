// Stand-in for the safe-browsing lookup service: a small HTTP server on 127.0.0.1.
// A lookup is a GET whose query ends in url= and the address to check. It is answered 200, with
// the list's name as its body, when that address, or its host, is a line of the list file
// (read anew for each lookup), and 204 otherwise.
// Usage: mono SafeBrowsing.exe LISTFILE [PORT]    (port 8089 when none is given)
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace SafeBrowsing
{
    static class Program
    {
        static void Main(string[] args)
        {
            string list = args[0];
            string prefix = "http://127.0.0.1:" + (args.Length > 1 ? args[1] : "8089") + "/";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("Safe-browsing lookups on " + prefix + ", list " + list);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string query = context.Request.RawUrl;
                int start = query.IndexOf("url=");
                string address = start < 0 ? "" : Uri.UnescapeDataString(query.Substring(start + 4));
                bool listed = IsListed(address, File.ReadAllLines(list));
                using (HttpListenerResponse response = context.Response)
                {
                    response.StatusCode = listed ? 200 : 204;
                    if (listed)
                    {
                        byte[] body = Encoding.UTF8.GetBytes(Path.GetFileNameWithoutExtension(list));
                        response.OutputStream.Write(body, 0, body.Length);
                    }
                }
                Console.WriteLine((listed ? "200 " : "204 ") + address);
            }
        }

        static bool IsListed(string address, string[] lines)
        {
            Uri uri;
            address = address.Trim().TrimEnd('/');
            string host = Uri.TryCreate(address.Contains("://") ? address : "http://" + address, UriKind.Absolute, out uri) ? uri.Host : address;
            return lines.Select(line => line.Trim().TrimEnd('/')).Any(line => line != ""
                && (string.Equals(line, address, StringComparison.OrdinalIgnoreCase) || string.Equals(line, host, StringComparison.OrdinalIgnoreCase)));
        }
    }
}
