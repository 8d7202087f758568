// Part of the OMDb stand-in: an HTTP proxy on 127.0.0.1 that answers OMDb's own URLs
// (www.omdbapi.com), the image URLs it hands out (img.omdbapi.com) and, through CONNECT with a
// certificate of the test authority in certs/, the Google image search (www.googleapis.com). It
// refuses the rest.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Web;

namespace OmdbStandIn
{
    public class OmdbServer : IDisposable
    {
        public const string ApiHost = "www.omdbapi.com";
        public const string SearchHost = "www.googleapis.com";
        private readonly Catalog catalog;
        private readonly X509Certificate2 searchCertificate = new X509Certificate2(
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "certs", "googleapis.pfx"), "");
        private TcpListener listener;

        public OmdbServer(Catalog catalog)
        {
            this.catalog = catalog;
        }

        public int Port { get; private set; }

        public void Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Accept) { IsBackground = true, Name = "OMDb stand-in" }.Start();
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    ThreadPool.QueueUserWorkItem(_ => Serve(client));
                }
            }
            catch (SocketException)
            {
                // The listener was stopped.
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    NetworkStream stream = client.GetStream();
                    string[] request = ReadHead(stream).Split(' ');
                    if (request.Length < 2)
                        return;
                    if (request[0] == "CONNECT")
                    {
                        if (request[1] != SearchHost + ":443")
                        {
                            Send(stream, 403, "text/plain", Encoding.UTF8.GetBytes("CONNECT is served for " + SearchHost + " only"));
                            return;
                        }
                        byte[] established = Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n");
                        stream.Write(established, 0, established.Length);
                        using (var tls = new SslStream(stream))
                        {
                            tls.AuthenticateAsServer(searchCertificate, false, SslProtocols.Tls12, false);
                            string[] inner = ReadHead(tls).Split(' ');
                            Uri searchUrl;
                            if (inner.Length > 1 && inner[0] == "GET" && Uri.TryCreate("https://" + SearchHost + inner[1], UriKind.Absolute, out searchUrl))
                                Send(tls, 200, "application/json; charset=UTF-8", Encoding.UTF8.GetBytes(ImageSearch(HttpUtility.ParseQueryString(searchUrl.Query)["q"] ?? "")));
                            else
                                Send(tls, 400, "text/plain", Encoding.UTF8.GetBytes("only GET"));
                        }
                        return;
                    }
                    Uri url;
                    if (request[0] != "GET" || !Uri.TryCreate(request[1], UriKind.Absolute, out url) || url.Scheme != "http")
                    {
                        Send(stream, 400, "text/plain", Encoding.UTF8.GetBytes("only GET of http:// URLs"));
                        return;
                    }
                    Answer(stream, url);
                }
                catch (IOException)
                {
                    // The client went away.
                }
                catch (AuthenticationException)
                {
                    // The client did not trust the test authority.
                }
            }
        }

        private void Answer(Stream stream, Uri url)
        {
            if (url.Host == ApiHost)
            {
                Send(stream, 200, "text/xml; charset=utf-8", Encoding.UTF8.GetBytes(catalog.Answer(HttpUtility.ParseQueryString(url.Query))));
            }
            else if (url.Host == Catalog.PosterHost && url.AbsolutePath.StartsWith(BackdropPath) && url.AbsolutePath.EndsWith(".jpg"))
            {
                string name = url.AbsolutePath.Substring(BackdropPath.Length);
                Send(stream, 200, "image/jpeg", Picture(Uri.UnescapeDataString(name.Substring(0, name.Length - 4)), 640, 360));
            }
            else if (url.Host == Catalog.PosterHost && url.AbsolutePath.EndsWith(".jpg"))
            {
                string title = catalog.TitleOf(Path.GetFileNameWithoutExtension(url.AbsolutePath));
                if (title == null)
                    Send(stream, 404, "text/plain", Encoding.UTF8.GetBytes("no such poster"));
                else
                    Send(stream, 200, "image/jpeg", Picture(title, 300, 444));
            }
            else
            {
                Send(stream, 502, "text/plain", Encoding.UTF8.GetBytes("host not served by the stand-in: " + url.Host));
            }
        }

        private const string BackdropPath = "/backdrop/";

        /// <summary>
        /// The image search's JSON for a query: one result whose link is an image made for the
        /// query text, laid out as the service lays it out (the link, then the display link).
        /// </summary>
        private static string ImageSearch(string query)
        {
            // Only q is read. Any key, cx or searchType is ignored, and exactly one item comes
            // back. The Custom Search JSON API instead refuses a request without key and cx, and
            // returns up to ten items per page.
            string text = query.Trim();
            string link = "http://" + Catalog.PosterHost + BackdropPath + Uri.EscapeDataString(text) + ".jpg";
            string quoted = "\"" + text.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
            return "{\n \"kind\": \"customsearch#search\",\n \"queries\": {\n  \"request\": [\n   {\n    \"searchTerms\": " + quoted +
                "\n   }\n  ]\n },\n \"items\": [\n  {\n   \"kind\": \"customsearch#result\",\n   \"title\": " + quoted +
                ",\n   \"link\": \"" + link + "\",\n   \"displayLink\": \"" + Catalog.PosterHost + "\",\n   \"mime\": \"image/jpeg\"\n  }\n ]\n}\n";
        }

        /// <summary>A plain JPEG with the title written on a colour taken from the title.</summary>
        public static byte[] Picture(string title, int width, int height)
        {
            int hash = 17;
            foreach (char c in title)
                hash = unchecked(hash * 31 + c);
            using (var bitmap = new Bitmap(width, height))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (var font = new Font(FontFamily.GenericSansSerif, width / 12f, FontStyle.Bold))
            using (var memory = new MemoryStream())
            {
                graphics.Clear(Color.FromArgb(40 + (hash & 0x7F), 40 + ((hash >> 8) & 0x7F), 40 + ((hash >> 16) & 0x7F)));
                graphics.DrawString(title, font, Brushes.White, new RectangleF(10, 10, width - 20, height - 20),
                    new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
                bitmap.Save(memory, ImageFormat.Jpeg);
                return memory.ToArray();
            }
        }

        private static string ReadHead(Stream stream)
        {
            var head = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) != -1)
            {
                head.Append((char)b);
                if (head.Length >= 4 && head.ToString(head.Length - 4, 4) == "\r\n\r\n")
                    break;
            }
            int end = head.ToString().IndexOf("\r\n", StringComparison.Ordinal);
            return end < 0 ? head.ToString() : head.ToString(0, end);
        }

        private static void Send(Stream stream, int status, string type, byte[] body)
        {
            string head = "HTTP/1.1 " + status + " " + (status == 200 ? "OK" : "Error") + "\r\nContent-Type: " + type +
                "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n";
            byte[] headBytes = Encoding.ASCII.GetBytes(head);
            stream.Write(headBytes, 0, headBytes.Length);
            stream.Write(body, 0, body.Length);
            stream.Flush();
        }

        public void Dispose()
        {
            if (listener != null)
                listener.Stop();
        }
    }
}
