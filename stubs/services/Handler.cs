// Stand-in for the outside web services: the base of one service's handler.
// A service is one class deriving from Handler, registered with one line in Program.Handlers under its path prefix.
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Services
{
    public abstract class Handler
    {
        /// <summary>
        /// The data folder given on the command line; the files of data/ shipped with the host are copied into it
        /// on start when missing. Handlers read and keep their state here.
        /// </summary>
        public string DataFolder { get; set; }

        /// <summary>
        /// Called once after DataFolder is set, before the first request.
        /// </summary>
        public virtual void Start() { }

        /// <summary>
        /// Answers one call. Calls are handled one at a time, so a handler needs no locking.
        /// </summary>
        public abstract void Handle(Call call);

        protected string DataFile(string name) => Path.Combine(DataFolder, name);
    }

    /// <summary>
    /// One HTTP call as a handler sees it: Path is the part after the service's prefix ("cl-api/x/check" for
    /// "/tasnif/cl-api/x/check"), without the query string.
    /// </summary>
    public class Call
    {
        private readonly HttpListenerContext _context;
        private string _body;

        public Call(HttpListenerContext context, string path)
        {
            _context = context;
            Path = path;
        }

        public string Path { get; }
        public string Method => _context.Request.HttpMethod;
        public NameValueCollection Query => HttpUtility.ParseQueryString(_context.Request.Url.Query, Encoding.UTF8);
        public string Header(string name) => _context.Request.Headers[name];
        public bool Answered { get; private set; }

        public string Body
        {
            get
            {
                if (_body == null)
                    using (var reader = new StreamReader(_context.Request.InputStream, Encoding.UTF8))
                        _body = reader.ReadToEnd();
                return _body;
            }
        }

        public JToken Json => string.IsNullOrWhiteSpace(Body) ? null : JToken.Parse(Body);

        public int QueryInt(string name, int fallback) => int.TryParse(Query[name], out var value) ? value : fallback;

        public void Reply(object value, int status = 200) =>
            Reply(value as string ?? JsonConvert.SerializeObject(value), status, "application/json; charset=utf-8");

        public void Reply(string text, int status, string contentType) => Reply(Encoding.UTF8.GetBytes(text), status, contentType);

        public void Reply(byte[] bytes, int status, string contentType)
        {
            var response = _context.Response;
            response.StatusCode = status;
            response.ContentType = contentType;
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.OutputStream.Close();
            Answered = true;
        }
    }
}
