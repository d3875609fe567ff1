// Stand-in for the time server that ServerTimeManager asks over HTTP: answers any request with this machine's time.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace LocalTimeServer
{
    /// <summary>
    /// Listens on 127.0.0.1:PORT (first argument, default 8765) and answers every HTTP request, whether sent
    /// straight to it or through it as a proxy (request line "GET http://host/path HTTP/1.1"), with
    /// &lt;timestamp time="MICROSECONDS" delay="0"/&gt;, MICROSECONDS counted since 1970-01-01 UTC.
    /// The game reaches it by the proxy setting: http_proxy=http://127.0.0.1:PORT.
    /// </summary>
    public static class Program
    {
        const int DefaultPort = 8765;

        public static int Main(string[] args)
        {
            int port = DefaultPort;
            if (args.Length > 0 && (!int.TryParse(args[0], out port) || port <= 0 || port > 65535))
            {
                Console.Error.WriteLine("usage: TimeServer [PORT]   (default " + DefaultPort + ")");
                return 2;
            }

            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("Time server listening on 127.0.0.1:" + port + " (use http_proxy=http://127.0.0.1:" + port + ")");

            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Task.Run(() => Answer(client));
            }
        }

        static void Answer(TcpClient client)
        {
            try
            {
                using (client)
                using (NetworkStream stream = client.GetStream())
                {
                    stream.ReadTimeout = 5000;
                    string requestLine = ReadRequestHead(stream);
                    if (requestLine == null)
                    {
                        return;
                    }

                    long microseconds = (DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).Ticks / 10;
                    bool head = requestLine.StartsWith("HEAD ", StringComparison.Ordinal);
                    byte[] body = Encoding.ASCII.GetBytes("<timestamp time=\"" + microseconds + "\" delay=\"0\"/>\n");
                    string header = "HTTP/1.1 200 OK\r\n"
                        + "Content-Type: text/xml\r\n"
                        + "Cache-Control: no-store\r\n"
                        + "Content-Length: " + body.Length + "\r\n"
                        + "Connection: close\r\n\r\n";
                    byte[] headerBytes = Encoding.ASCII.GetBytes(header);
                    stream.Write(headerBytes, 0, headerBytes.Length);
                    if (!head)
                    {
                        stream.Write(body, 0, body.Length);
                    }
                    Console.WriteLine(requestLine + " -> " + microseconds);
                }
            }
            catch (IOException)
            {
                // The client went away or sent nothing in time: nothing to answer.
            }
            catch (SocketException)
            {
            }
        }

        /// <summary>Reads the request line and headers up to the empty line; returns the request line, or null if none came.</summary>
        static string ReadRequestHead(Stream stream)
        {
            StringBuilder head = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) >= 0)
            {
                head.Append((char)b);
                int n = head.Length;
                if (n >= 4 && head[n - 4] == '\r' && head[n - 3] == '\n' && head[n - 2] == '\r' && head[n - 1] == '\n')
                {
                    break;
                }
                if (n > 65536)
                {
                    break;
                }
            }
            string text = head.ToString();
            int end = text.IndexOf("\r\n", StringComparison.Ordinal);
            string line = end >= 0 ? text.Substring(0, end) : text;
            return line.Length == 0 ? null : line;
        }
    }
}
