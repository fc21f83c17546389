// Stand-in for the web services the program reaches: one HTTP server on a loopback port that the
// program uses as its proxy (http_proxy), answering by Host for the hosts the program names:
// gdata.youtube.com (the video feed, Feed.cs), www.seltarel.net (the conversion service,
// Pocket.cs) and activation.example (the licence service, Activation.cs, which always refuses).
// It converts nothing, activates nothing and reaches no other machine.
// Usage: mono Server.exe [port]   (port 0 or none: a free port; the port is printed).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Stubs.Server
{
    public class Request
    {
        public string Method;
        public Uri Url;
        public string SoapAction;
        public byte[] Body;
    }

    public class Response
    {
        public int Status = 200;
        public string ContentType = "text/plain";
        public byte[] Body = new byte[0];

        public static Response Text(int status, string contentType, string text)
        {
            return new Response { Status = status, ContentType = contentType, Body = Encoding.UTF8.GetBytes(text) };
        }
    }

    public static class HttpStub
    {
        /// <summary>Every request served, as "METHOD url [SOAPAction]", in order.</summary>
        public static readonly List<string> Requests = new List<string>();

        public static void Main(string[] args)
        {
            int port = Start(args.Length > 0 ? int.Parse(args[0]) : 0);
            Console.WriteLine("Server listening on http://127.0.0.1:" + port + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Starts listening on the loopback port (0: a free one) and returns the port.</summary>
        public static int Start(int port)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Thread accept = new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            });
            accept.IsBackground = true;
            accept.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        private static void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                string[] requestLine = ReadLine(stream).Split(' ');
                Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                for (string line = ReadLine(stream); line != ""; line = ReadLine(stream))
                {
                    int colon = line.IndexOf(':');
                    headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                }
                if (headers.ContainsKey("Expect"))
                {
                    Write(stream, "HTTP/1.1 100 Continue\r\n\r\n");
                }
                // Only Content-Length sizes the body, so a chunked request body is read as empty
                // here, which a real web server would decode.
                byte[] body = new byte[headers.ContainsKey("Content-Length") ? int.Parse(headers["Content-Length"]) : 0];
                for (int read = 0; read < body.Length; )
                {
                    read += stream.Read(body, read, body.Length - read);
                }

                string target = requestLine[1];
                Request request = new Request
                {
                    Method = requestLine[0],
                    Url = target.StartsWith("http://") ? new Uri(target) : new Uri("http://" + headers["Host"] + target),
                    SoapAction = headers.ContainsKey("SOAPAction") ? headers["SOAPAction"].Trim('"') : null,
                    Body = body
                };
                string logLine = request.Method + " " + request.Url + (request.SoapAction != null ? " " + request.SoapAction : "");
                lock (Requests)
                {
                    Requests.Add(logLine);
                }
                Console.WriteLine(logLine);

                Response response;
                try
                {
                    response = Dispatch(request);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    response = Response.Text(500, "text/plain", e.Message);
                }
                // Every status other than 200 is sent with the reason phrase "Error", not the
                // standard phrase such as "Not Found".
                Write(stream, "HTTP/1.1 " + response.Status + " " + (response.Status == 200 ? "OK" : "Error") + "\r\nContent-Type: " + response.ContentType +
                    "\r\nContent-Length: " + response.Body.Length + "\r\nConnection: close\r\n\r\n");
                stream.Write(response.Body, 0, response.Body.Length);
            }
        }

        private static Response Dispatch(Request request)
        {
            switch (request.Url.Host)
            {
                case "gdata.youtube.com":
                    return Feed.Answer(request);
                case "www.seltarel.net":
                    return Pocket.Answer(request);
                case "activation.example":
                    return Activation.Answer(request);
                default:
                    // Unlike a real proxy, this one forwards nothing, so any host not listed above
                    // gets this 404.
                    return Response.Text(404, "text/plain", "No such host here: " + request.Url.Host);
            }
        }

        private static string ReadLine(Stream stream)
        {
            StringBuilder line = new StringBuilder();
            for (int b = stream.ReadByte(); b != -1 && b != '\n'; b = stream.ReadByte())
            {
                if (b != '\r') line.Append((char)b);
            }
            return line.ToString();
        }

        private static void Write(Stream stream, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
