// Stand-in for the wiki server's SOAP service (SOAP 1.1, RPC/encoded), which cannot be had here. It
// serves the proxy's six operations on a loopback HttpListener prefix, answering from the XML store
// beside it; an unknown session token, space, page or comment gets a SOAP fault.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace Stubs {
    public class WikiServer {
        static readonly XNamespace Env = "http://schemas.xmlsoap.org/soap/envelope/", Enc = "http://schemas.xmlsoap.org/soap/encoding/",
            Xsi = "http://www.w3.org/2001/XMLSchema-instance", Xsd = "http://www.w3.org/2001/XMLSchema",
            Beans = "http://beans.soap.rpc.confluence.atlassian.com", Reply = "http://wiki.example:20500/confluence/rpc/soap-axis/confluenceservice-v1";
        readonly XElement store;
        readonly HttpListener listener = new HttpListener();

        public static string DefaultStore {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "store.xml"); }
        }

        public WikiServer(string prefix, string storePath) {
            store = XElement.Load(storePath);
            listener.Prefixes.Add(prefix);
        }

        static void Main(string[] args) {
            string prefix = args.Length > 0 ? args[0] : "http://localhost:8090/";
            new WikiServer(prefix, args.Length > 1 ? args[1] : DefaultStore).Start();
            Console.WriteLine("Serving on " + prefix);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start() {
            listener.Start();
            new Thread(() => {
                try {
                    while (true) {
                        var context = listener.GetContext();
                        ThreadPool.QueueUserWorkItem(_ => Handle(context));
                    }
                } catch (Exception) { } // the listener was stopped
            }) { IsBackground = true }.Start();
        }

        public void Stop() {
            listener.Close();
        }

        void Handle(HttpListenerContext context) {
            XElement reply;
            try {
                var body = XDocument.Load(context.Request.InputStream).Root.Element(Env + "Body");
                var call = body.Elements().First();
                // Encoded parameters may be multi-refs: <in2 href="#id1"/> points at an element beside the call.
                Func<XElement, XElement> deref = e => e.Attribute("href") == null ? e
                    : body.Elements().First(x => "#" + (string)x.Attribute("id") == (string)e.Attribute("href"));
                var args = call.Elements().Select(deref).ToList();
                var user = Find("user", "token", args[0].Value, "Session expired or invalid");
                string name = call.Name.LocalName, op = name == "search1" ? "search" : name;
                reply = new XElement(Reply + name + "Response",
                    Answer(op, op + "Return", args, deref, (string)user.Attribute("name"), context.Request.Url.GetLeftPart(UriPartial.Authority)));
            } catch (Exception e) {
                reply = new XElement(Env + "Fault", new XElement("faultcode", "soapenv:Server"),
                    new XElement("faultstring", e.Message), new XElement("detail"));
                context.Response.StatusCode = 500;
            }
            var envelope = new XElement(Env + "Envelope", new XAttribute(XNamespace.Xmlns + "soapenv", Env),
                new XAttribute(XNamespace.Xmlns + "soapenc", Enc), new XAttribute(XNamespace.Xmlns + "xsi", Xsi),
                new XAttribute(XNamespace.Xmlns + "xsd", Xsd), new XAttribute(XNamespace.Xmlns + "b", Beans),
                new XElement(Env + "Body", new XAttribute(Env + "encodingStyle", Enc.NamespaceName), reply));
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.Close(Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting)), false);
        }

        XElement Answer(string op, string ret, List<XElement> args, Func<XElement, XElement> deref, string user, string baseUrl) {
            switch (op) {
            case "getPermissions":
                var space = Find("space", "key", args[1].Value, "No space");
                return List(ret, "xsd:string", space.Elements("grant").Where(g => (string)g.Attribute("user") == user)
                    .SelectMany(g => ((string)g.Attribute("permissions")).Split(',')).Select(p => Value("item", p)));
            case "search":
                string query = args[1].Value;
                // The 4-argument form carries a Map: item -> array of mapItem (key, value), each a multi-ref.
                var narrow = args.Count < 4 ? new Dictionary<string, string>() : args[2].Elements("item").Select(deref)
                    .SelectMany(a => a.Elements().Select(deref)).ToDictionary(i => i.Element("key").Value, i => i.Element("value").Value);
                Func<XElement, string, bool> holds = (e, key) => !narrow.ContainsKey(key) || narrow[key] == Of(e, key);
                // The real service answers search from its search index with its own ranking; this
                // stub instead keeps store order, pages before comments, and matches a
                // case-insensitive substring of the title or text.
                var hits = store.Elements("page").Concat(store.Elements("comment"))
                    .Where(e => Has(e.Attribute("title").Value, query) || Has(e.Value, query))
                    .Where(e => holds(e, "type") && holds(e, "spaceKey")).Take((int)args[args.Count - 1]);
                return List(ret, "b:RemoteSearchResult", hits.Select(e => Bean("item", "RemoteSearchResult",
                    "excerpt", e.Value.Length > 60 ? e.Value.Substring(0, 60) + "..." : e.Value, "id", (long)e.Attribute("id"),
                    "title", (string)e.Attribute("title"), "type", e.Name.LocalName, "url", Url(baseUrl, e))));
            case "getComment":
                var comment = Find("comment", "id", args[1].Value, "No comment");
                return Bean(ret, "RemoteComment", "content", comment.Value, "created", (DateTime)comment.Attribute("created"),
                    "creator", (string)comment.Attribute("creator"), "id", (long)comment.Attribute("id"),
                    "pageId", (long)comment.Attribute("page"), "title", (string)comment.Attribute("title"), "url", Url(baseUrl, comment));
            case "getServerInfo":
                var server = store.Element("server");
                return Bean(ret, "RemoteServerInfo", "baseUrl", baseUrl, "buildId", (string)server.Attribute("buildId"),
                    "developmentBuild", (bool)server.Attribute("developmentBuild"), "majorVersion", (int)server.Attribute("majorVersion"),
                    "minorVersion", (int)server.Attribute("minorVersion"), "patchLevel", (int)server.Attribute("patchLevel"));
            case "getChildren":
                Find("page", "id", args[1].Value, "No page");
                return List(ret, "b:RemotePageSummary", store.Elements("page").Where(p => (string)p.Attribute("parent") == args[1].Value)
                    .Select(p => Bean("item", "RemotePageSummary", "id", (long)p.Attribute("id"), "parentId", (long)p.Attribute("parent"),
                        "space", (string)p.Attribute("space"), "title", (string)p.Attribute("title"), "url", Url(baseUrl, p))));
            default:
                throw new ArgumentException("No such operation: " + op);
            }
        }

        XElement Find(string kind, string key, string value, string refusal) {
            return store.Elements(kind).FirstOrDefault(e => (string)e.Attribute(key) == value) ?? throw new ArgumentException(refusal + ": " + value);
        }

        // "type" is the element's kind; "spaceKey" a page's space, or the space of a comment's page.
        string Of(XElement e, string key) {
            if (key == "type") return e.Name.LocalName;
            return (string)(e.Name == "page" ? e : Find("page", "id", (string)e.Attribute("page"), "No page")).Attribute("space");
        }

        static string Url(string baseUrl, XElement e) {
            // This /pages/{id} link form is the stub's own; the real service builds its addresses
            // differently, so the tests' expected URLs hold only against this stub.
            return e.Name == "page" ? baseUrl + "/pages/" + (string)e.Attribute("id")
                : baseUrl + "/pages/" + (string)e.Attribute("page") + "#comment-" + (string)e.Attribute("id");
        }

        static bool Has(string text, string query) {
            return text.IndexOf(query, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        static XElement Value(string name, object value) {
            string type = value is long ? "long" : value is int ? "int" : value is bool ? "boolean" : value is DateTime ? "dateTime" : "string";
            return new XElement(name, new XAttribute(Xsi + "type", "xsd:" + type), value);
        }

        static XElement Bean(string name, string type, params object[] fields) {
            return new XElement(name, new XAttribute(Xsi + "type", "b:" + type),
                Enumerable.Range(0, fields.Length / 2).Select(i => Value((string)fields[2 * i], fields[2 * i + 1])));
        }

        static XElement List(string name, string itemType, IEnumerable<XElement> items) {
            var all = items.ToList();
            return new XElement(name, new XAttribute(Xsi + "type", "soapenc:Array"),
                new XAttribute(Enc + "arrayType", itemType + "[" + all.Count + "]"), all);
        }
    }
}
