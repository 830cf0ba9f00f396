// Stand-in for the web sites the program reaches: Amazon's Product Advertising API (SOAP
// ItemSearch on its six country hosts) and Amazon's image host, and IMDB's find, title and plot
// summary pages and its poster host. It listens on 127.0.0.1 and is reached as an HTTP proxy
// (http_proxy=http://127.0.0.1:PORT), so the program keeps the real host names. Every answer is
// computed from the request and catalog.xml; every image is one blank JPEG.
//
// Start: mono WebSites.exe [PORT]   (default 8877). Each request is logged on standard output.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace WebSites
{
    class Program
    {
        static Catalog m_Catalog;
        static byte[] m_BlankJpeg;

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8877;
            m_Catalog = Catalog.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalog.xml"));
            using (Bitmap blank = new Bitmap(100, 140))
            using (MemoryStream stream = new MemoryStream())
            {
                Graphics.FromImage(blank).Clear(Color.White);
                blank.Save(stream, ImageFormat.Jpeg);
                m_BlankJpeg = stream.ToArray();
            }
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("Listening on 127.0.0.1:" + port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                ThreadPool.QueueUserWorkItem(delegate { Serve(client); });
            }
        }

        /// <summary>Answers one request, then closes the connection.</summary>
        static void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    NetworkStream stream = client.GetStream();
                    string[] requestLine = ReadLine(stream).Split(' ');
                    Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    for (string line = ReadLine(stream); line.Length > 0; line = ReadLine(stream))
                    {
                        int colon = line.IndexOf(':');
                        headers[line.Substring(0, colon)] = line.Substring(colon + 1).Trim();
                    }
                    // A proxy request names the whole URL; a direct one names the host in a header.
                    Uri url = requestLine[1].StartsWith("http://")
                        ? new Uri(requestLine[1])
                        : new Uri("http://" + headers["Host"] + requestLine[1]);
                    string body = "";
                    if (headers.ContainsKey("Content-Length"))
                    {
                        if (headers.ContainsKey("Expect"))
                        {
                            Write(stream, Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"));
                        }
                        byte[] data = new byte[int.Parse(headers["Content-Length"])];
                        for (int read = 0; read < data.Length; )
                        {
                            read += stream.Read(data, read, data.Length - read);
                        }
                        body = Encoding.UTF8.GetString(data);
                    }
                    Reply reply = Answer(requestLine[0], url, body);
                    Console.WriteLine(requestLine[0] + " " + url + " -> " + reply.Status + " " + reply.Note);
                    // Every reply asks to close the connection and Serve closes it after one
                    // answer, so each request needs a new connection, unlike the real hosts, which
                    // keep HTTP/1.1 connections open by default.
                    Write(stream, Encoding.ASCII.GetBytes("HTTP/1.1 " + reply.Status + "\r\nContent-Type: " + reply.ContentType +
                        "\r\nContent-Length: " + reply.Body.Length + "\r\nConnection: close\r\n\r\n"));
                    Write(stream, reply.Body);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error: " + ex.Message);
                }
            }
        }

        static Reply Answer(string method, Uri url, string body)
        {
            string host = url.Host.ToLowerInvariant();
            if (AmazonService.Hosts.ContainsKey(host) && url.AbsolutePath == "/onca/soap" && method == "POST")
            {
                return AmazonService.ItemSearch(m_Catalog, host, body);
            }
            if (host == AmazonService.ImageHost || host == ImdbSite.ImageHost)
            {
                // Any method on any path of either image host gets 200 OK with the same 100 by 140
                // white JPEG, whichever picture the real host would have sent.
                return new Reply("200 OK", "image/jpeg", m_BlankJpeg, "");
            }
            if (host == ImdbSite.Host && method == "GET")
            {
                return ImdbSite.Page(m_Catalog, url);
            }
            return Reply.NotFound();
        }

        static string ReadLine(Stream stream)
        {
            StringBuilder line = new StringBuilder();
            for (int c = stream.ReadByte(); c != '\n'; c = stream.ReadByte())
            {
                if (c == -1) throw new IOException("Connection closed");
                if (c != '\r') line.Append((char)c);
            }
            return line.ToString();
        }

        static void Write(Stream stream, byte[] data)
        {
            stream.Write(data, 0, data.Length);
        }
    }

    /// <summary>An HTTP answer.</summary>
    class Reply
    {
        public readonly string Status;
        public readonly string ContentType;
        public readonly byte[] Body;
        public readonly string Note;

        public Reply(string status, string contentType, byte[] body, string note)
        {
            Status = status;
            ContentType = contentType;
            Body = body;
            Note = note;
        }

        public static Reply Text(string status, string contentType, string body, string note)
        {
            return new Reply(status, contentType + "; charset=utf-8", Encoding.UTF8.GetBytes(body), note);
        }

        public static Reply NotFound()
        {
            return Text("404 Not Found", "text/html", "<html><body>Not found</body></html>", "");
        }
    }
}
