// Stand-in: a plain replacement for the operator's web API server, which can't be had here. It is
// no implementation of that server: it checks sign-in, hands out tokens, refuses requests without
// one, answers every other request with what the run gave it for that method and path (else 404),
// and keeps each request it received for the run to read.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace PellelixServer
{
    public class ReceivedRequest
    {
        public string Method { get; set; }

        /// <summary>Path and query, without the leading "/".</summary>
        public string PathAndQuery { get; set; }

        public NameValueCollection Headers { get; set; }

        public string Body { get; set; }
    }

    public class PellelixServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _login;
        private readonly string _password;
        private readonly string _apiKey;
        private readonly ConcurrentDictionary<string, bool> _tokens = new ConcurrentDictionary<string, bool>();
        private readonly ConcurrentDictionary<string, Tuple<int, string, string>> _answers =
            new ConcurrentDictionary<string, Tuple<int, string, string>>();
        private readonly List<ReceivedRequest> _requests = new List<ReceivedRequest>();

        public PellelixServer(int port, string login, string password, string apiKey)
        {
            _login = login;
            _password = password;
            _apiKey = apiKey;
            Url = "http://127.0.0.1:" + port + "/";
            _listener.Prefixes.Add(Url);
        }

        public string Url { get; }

        /// <summary>
        /// Folder with one file per method and path, as METHOD/path.ext; the extension sets the
        /// content type (.xml, .json, anything else is text/plain). Used when no answer was given
        /// for the request by a call.
        /// </summary>
        public string AnswersFolder { get; set; }

        public IReadOnlyList<ReceivedRequest> Requests
        {
            get { lock (_requests) return _requests.ToList(); }
        }

        public void Start()
        {
            _listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        /// <summary>Answers method and path (no query) with this status, content type and body.</summary>
        public void Answer(string method, string path, string contentType, string body, int status = 200)
        {
            _answers[method.ToUpperInvariant() + " " + path] = Tuple.Create(status, contentType, body);
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private void Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    Handle(context);
                }
                catch (Exception e)
                {
                    Write(context.Response, 500, "text/plain", e.Message);
                }
            }
        }

        private void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            string body;
            using (var reader = new StreamReader(request.InputStream, request.ContentEncoding))
                body = reader.ReadToEnd();
            var path = request.Url.AbsolutePath.TrimStart('/');
            lock (_requests)
                _requests.Add(new ReceivedRequest
                {
                    Method = request.HttpMethod,
                    PathAndQuery = request.Url.PathAndQuery.TrimStart('/'),
                    Headers = new NameValueCollection(request.Headers),
                    Body = body
                });

            var response = context.Response;
            if (request.HttpMethod == "POST" && (path == "api/auth/logon" || path == "api/auth/logonByApiKey"))
            {
                var signedIn = path == "api/auth/logon"
                    ? CheckCredentials(body)
                    : _apiKey != null && Uri.UnescapeDataString(FormField(body, "key") ?? "") == _apiKey;
                if (!signedIn)
                {
                    Write(response, 401, "text/plain", "");
                    return;
                }
                var token = Guid.NewGuid().ToString("N");
                _tokens[token] = true;
                var json = (request.AcceptTypes ?? new string[0]).Any(t => t.Contains("json"));
                Write(response, 200, json ? "application/json" : "text/xml",
                    json ? "{\"Token\":\"" + token + "\"}" : "<LogonResponse><Token>" + token + "</Token></LogonResponse>");
                return;
            }

            var auth = request.Headers["Auth-Token"];
            if (auth == null || !_tokens.ContainsKey(auth))
            {
                Write(response, 401, "text/plain", "");
                return;
            }

            Tuple<int, string, string> answer;
            if (_answers.TryGetValue(request.HttpMethod + " " + path, out answer) || TryReadAnswer(request.HttpMethod, path, out answer))
                Write(response, answer.Item1, answer.Item2, answer.Item3);
            else
                Write(response, 404, "text/plain", "");
        }

        private bool CheckCredentials(string body)
        {
            if (string.IsNullOrEmpty(body)) return false;
            var root = XDocument.Parse(body).Root;
            return (string)root.Element("Username") == _login && (string)root.Element("Password") == _password;
        }

        private static string FormField(string body, string name)
        {
            return body.Split('&').Select(p => p.Split(new[] { '=' }, 2))
                .Where(p => p.Length == 2 && p[0] == name).Select(p => p[1].Replace('+', ' ')).FirstOrDefault();
        }

        private bool TryReadAnswer(string method, string path, out Tuple<int, string, string> answer)
        {
            answer = null;
            var file = Path.Combine(AnswersFolder ?? "", method, path);
            var dir = Path.GetDirectoryName(file);
            if (AnswersFolder == null || !Directory.Exists(dir)) return false;
            var found = Directory.GetFiles(dir, Path.GetFileName(file) + ".*").FirstOrDefault();
            if (found == null) return false;
            var extension = Path.GetExtension(found);
            var contentType = extension == ".xml" ? "text/xml" : extension == ".json" ? "application/json" : "text/plain";
            answer = Tuple.Create(200, contentType, File.ReadAllText(found));
            return true;
        }

        private static void Write(HttpListenerResponse response, int status, string contentType, string body)
        {
            var bytes = Encoding.UTF8.GetBytes(body);
            response.StatusCode = status;
            response.ContentType = contentType + "; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }
    }
}
