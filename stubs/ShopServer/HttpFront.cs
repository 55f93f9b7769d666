// Stands in for the network path between the shop program and its outside web servers: an HTTP proxy
// (the program reaches it through the http_proxy setting) that answers every request itself by host and
// path. Plain requests come in absolute form ("GET http://host/path"); https comes as CONNECT, after which
// TLS is terminated here with a certificate of the local CA that start.sh makes and trusts.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Web;

namespace ShopServer
{
    public class HttpRequest
    {
        public string Method = "";
        public string Scheme = "http";
        public string Host = "";
        public string Path = "";
        public NameValueCollection Query = new NameValueCollection();
        public Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public byte[] Body = new byte[0];

        public string Header(string name)
        {
            string v;
            return Headers.TryGetValue(name, out v) ? v : "";
        }

        public string BodyText()
        {
            return Encoding.UTF8.GetString(Body);
        }

        /// <summary>Form body in order; names are taken raw (the DB proxy sends "@_x" unencoded), values are url-decoded.</summary>
        public List<KeyValuePair<string, string>> Form()
        {
            var list = new List<KeyValuePair<string, string>>();
            string text = Encoding.UTF8.GetString(Body);
            if (text.Length == 0) return list;
            foreach (string part in text.Split('&'))
            {
                if (part.Length == 0) continue;
                int eq = part.IndexOf('=');
                string name = eq < 0 ? part : part.Substring(0, eq);
                string value = eq < 0 ? "" : HttpUtility.UrlDecode(part.Substring(eq + 1), Encoding.UTF8);
                list.Add(new KeyValuePair<string, string>(HttpUtility.UrlDecode(name, Encoding.UTF8), value));
            }
            return list;
        }

        public string FormValue(string name)
        {
            foreach (var kv in Form())
            {
                if (kv.Key == name) return kv.Value;
            }
            return "";
        }
    }

    public class HttpResponse
    {
        public int Status = 200;
        public string ContentType = "application/json; charset=utf-8";
        public byte[] Body = new byte[0];

        public static HttpResponse Text(int status, string contentType, string text)
        {
            return new HttpResponse { Status = status, ContentType = contentType, Body = Encoding.UTF8.GetBytes(text) };
        }

        public static HttpResponse Json(string json)
        {
            return Text(200, "application/json; charset=utf-8", json);
        }

        public static HttpResponse NotFound(string what)
        {
            return Text(404, "text/plain; charset=utf-8", "not found: " + what);
        }
    }

    public class HttpFront
    {
        private readonly TcpListener _listener;
        private readonly X509Certificate2 _cert;
        private readonly Func<HttpRequest, HttpResponse> _handler;

        public HttpFront(int port, X509Certificate2 cert, Func<HttpRequest, HttpResponse> handler)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
            _cert = cert;
            _handler = handler;
        }

        public void Start()
        {
            _listener.Start();
            var t = new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = _listener.AcceptTcpClient();
                    // a thread per connection: keep-alive connections block in reads
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            });
            t.IsBackground = true;
            t.Start();
        }

        private void Serve(TcpClient client)
        {
            try
            {
                using (client)
                {
                    client.ReceiveTimeout = 120000;
                    Stream stream = client.GetStream();
                    var reader = new ByteReader(stream);
                    string scheme = "http";
                    string tunnelHost = null;
                    while (true)
                    {
                        string requestLine = reader.ReadLine();
                        if (requestLine == null) return;
                        if (requestLine.Length == 0) continue;
                        string[] parts = requestLine.Split(' ');
                        if (parts.Length < 3) return;
                        var headers = ReadHeaders(reader);

                        if (parts[0] == "CONNECT")
                        {
                            // https through the proxy: acknowledge the tunnel, then speak TLS as the target host
                            tunnelHost = parts[1].Split(':')[0];
                            // Unlike a real proxy, no tunnel ever reaches the outside: a host that
                            // Handlers does not serve gets a 502 and the connection ends.
                            if (!Handlers.IsServedHost(tunnelHost))
                            {
                                WriteResponse(stream, HttpResponse.Text(502, "text/plain; charset=utf-8", "no route to host " + tunnelHost), true, false);
                                return;
                            }
                            byte[] ok = Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n");
                            stream.Write(ok, 0, ok.Length);
                            var ssl = new SslStream(stream, false);
                            // Only TLS 1.0 to 1.2 are offered here, so a client that insists on
                            // TLS 1.3 fails the handshake.
                            ssl.AuthenticateAsServer(_cert, false, SslProtocols.Tls12 | SslProtocols.Tls11 | SslProtocols.Tls, false);
                            stream = ssl;
                            reader = new ByteReader(stream);
                            scheme = "https";
                            continue;
                        }

                        var req = new HttpRequest { Method = parts[0], Scheme = scheme, Headers = headers };
                        string target = parts[1];
                        if (target.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || target.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
                        {
                            var uri = new Uri(target);
                            req.Host = uri.Host;
                            target = uri.PathAndQuery;
                        }
                        else
                        {
                            req.Host = tunnelHost ?? req.Header("Host").Split(':')[0];
                        }
                        int q = target.IndexOf('?');
                        // HttpUtility.UrlDecode also turns '+' into a space, which standard path
                        // decoding leaves as '+', so a path holding '+' reaches the handler
                        // changed.
                        req.Path = HttpUtility.UrlDecode(q < 0 ? target : target.Substring(0, q));
                        if (q >= 0) req.Query = HttpUtility.ParseQueryString(target.Substring(q + 1), Encoding.UTF8);
                        if (req.Header("Expect").Equals("100-continue", StringComparison.OrdinalIgnoreCase))
                        {
                            byte[] cont = Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n");
                            stream.Write(cont, 0, cont.Length);
                        }
                        req.Body = ReadBody(reader, headers);

                        HttpResponse resp;
                        try
                        {
                            resp = _handler(req);
                        }
                        catch (Exception ex)
                        {
                            Program.Log("error on {0} {1}{2}: {3}", req.Method, req.Host, req.Path, ex);
                            resp = HttpResponse.Text(500, "text/plain; charset=utf-8", ex.Message);
                        }
                        Program.Log("{0} {1}://{2}{3} -> {4} ({5} bytes)", req.Method, req.Scheme, req.Host, req.Path, resp.Status, resp.Body.Length);

                        // The request's HTTP version is not consulted: an HTTP/1.0 request without
                        // "Connection: close" is kept open, where HTTP/1.0 closes by default.
                        bool close = req.Header("Connection").Equals("close", StringComparison.OrdinalIgnoreCase)
                            || req.Header("Proxy-Connection").Equals("close", StringComparison.OrdinalIgnoreCase);
                        WriteResponse(stream, resp, close, req.Method == "HEAD");
                        if (close) return;
                    }
                }
            }
            catch (IOException)
            {
            }
            catch (Exception ex)
            {
                Program.Log("connection error: {0}", ex.Message);
            }
        }

        private static Dictionary<string, string> ReadHeaders(ByteReader reader)
        {
            var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string line;
            while ((line = reader.ReadLine()) != null && line.Length > 0)
            {
                int colon = line.IndexOf(':');
                if (colon > 0) headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
            }
            return headers;
        }

        private static byte[] ReadBody(ByteReader reader, Dictionary<string, string> headers)
        {
            string v;
            if (headers.TryGetValue("Transfer-Encoding", out v) && v.IndexOf("chunked", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                var ms = new MemoryStream();
                while (true)
                {
                    string sizeLine = reader.ReadLine();
                    int size = Convert.ToInt32(sizeLine.Split(';')[0].Trim(), 16);
                    if (size == 0)
                    {
                        while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                        break;
                    }
                    byte[] chunk = reader.ReadExact(size);
                    ms.Write(chunk, 0, chunk.Length);
                    reader.ReadLine();
                }
                return ms.ToArray();
            }
            if (headers.TryGetValue("Content-Length", out v))
            {
                int len = int.Parse(v);
                return len > 0 ? reader.ReadExact(len) : new byte[0];
            }
            return new byte[0];
        }

        private static void WriteResponse(Stream stream, HttpResponse resp, bool close, bool head)
        {
            var sb = new StringBuilder();
            // The reason phrase is the HttpStatusCode name, e.g. "NotFound" for 404 rather than
            // "Not Found"; standard clients go by the number only.
            sb.AppendFormat("HTTP/1.1 {0} {1}\r\n", resp.Status, resp.Status == 200 ? "OK" : ((HttpStatusCode)resp.Status).ToString());
            sb.AppendFormat("Content-Type: {0}\r\n", resp.ContentType);
            sb.AppendFormat("Content-Length: {0}\r\n", resp.Body.Length);
            sb.Append("Cache-Control: no-cache\r\n");
            sb.Append(close ? "Connection: close\r\n" : "Connection: keep-alive\r\n");
            sb.Append("\r\n");
            byte[] headBytes = Encoding.ASCII.GetBytes(sb.ToString());
            stream.Write(headBytes, 0, headBytes.Length);
            if (!head) stream.Write(resp.Body, 0, resp.Body.Length);
            stream.Flush();
        }

        /// <summary>Reads lines and exact byte counts from a stream that carries both (HTTP head, then body).</summary>
        private class ByteReader
        {
            private readonly Stream _stream;
            private readonly byte[] _buf = new byte[16384];
            private int _pos, _len;

            public ByteReader(Stream stream)
            {
                _stream = stream;
            }

            private bool Fill()
            {
                _pos = 0;
                _len = _stream.Read(_buf, 0, _buf.Length);
                return _len > 0;
            }

            public string ReadLine()
            {
                var line = new MemoryStream();
                while (true)
                {
                    if (_pos >= _len && !Fill())
                    {
                        return line.Length == 0 ? null : Encoding.UTF8.GetString(line.ToArray());
                    }
                    byte b = _buf[_pos++];
                    if (b == '\n') break;
                    if (b != '\r') line.WriteByte(b);
                }
                return Encoding.UTF8.GetString(line.ToArray());
            }

            public byte[] ReadExact(int count)
            {
                byte[] result = new byte[count];
                int done = 0;
                while (done < count)
                {
                    if (_pos >= _len && !Fill()) throw new IOException("connection closed in body");
                    int n = Math.Min(count - done, _len - _pos);
                    Array.Copy(_buf, _pos, result, done, n);
                    _pos += n;
                    done += n;
                }
                return result;
            }
        }
    }
}
