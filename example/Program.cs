// Calls each of the proxy's operations once and prints what comes back, a line an item.
// Arguments: the service's address and a session token (defaults: the stand-in in stubs/).
using System;
using System.Threading;
using RENRILIA.Base.WinConfluence.WebServiceConfluence;

class Program {
    static void Main(string[] args) {
        var wiki = new ConfluenceSoapServiceService();
        wiki.Url = args.Length > 0 ? args[0] : "http://localhost:8090/rpc/soap-axis/confluenceservice-v1";
        // The token must match a user's token in the server's store; otherwise every call prints a
        // fault.
        string token = args.Length > 1 ? args[1] : "admin-token";

        Call("getServerInfo", () => {
            var info = wiki.getServerInfo(token);
            Console.WriteLine("  " + info.baseUrl + " version " + info.majorVersion + "." + info.minorVersion + "." + info.patchLevel + " build " + info.buildId);
        });
        Call("getPermissions DOC", () => {
            foreach (string permission in wiki.getPermissions(token, "DOC")) Console.WriteLine("  " + permission);
        });
        // Narrowing by type alone keeps comments out but allows every space.
        var pagesOnly = new Map { item = new[] { new mapItem { key = "type", value = "page" } } };
        Call("search install, pages only", () => Print(wiki.search(token, "install", pagesOnly, 10)));
        Call("search install", () => Print(wiki.search(token, "install", 10)));
        Call("getChildren 1", () => Print(wiki.getChildren(token, 1)));
        Call("getComment 11", () => {
            var comment = wiki.getComment(token, 11);
            Console.WriteLine("  " + comment.creator + " on page " + comment.pageId + " at " + comment.created.ToUniversalTime().ToString("u") + ": " + comment.content);
        });

        var done = new ManualResetEvent(false);
        // The handler is attached before the call starts; in a console program it runs on a worker
        // thread, so Main blocks on done until it fires.
        wiki.getChildrenCompleted += (sender, e) => {
            Call("getChildrenAsync " + e.UserState, () => {
                // Rethrowing Error shows the server's fault text, which reading Result would hide
                // inside a TargetInvocationException.
                if (e.Error != null) throw e.Error;
                Print(e.Result);
            });
            // Set follows Call, which catches everything, so a failed call still releases Main.
            done.Set();
        };
        // 2L comes back as e.UserState in the printed title.
        wiki.getChildrenAsync(token, 2, 2L);
        done.WaitOne();
    }

    static void Call(string title, Action call) {
        Console.WriteLine(title);
        // One refused operation prints its fault and the remaining calls still run.
        try {
            call();
        } catch (Exception e) {
            Console.WriteLine("  fault: " + e.Message);
        }
    }

    static void Print(RemoteSearchResult[] results) {
        foreach (var result in results) Console.WriteLine("  " + result.type + " " + result.id + " " + result.title + ": " + result.excerpt);
    }

    static void Print(RemotePageSummary[] pages) {
        foreach (var page in pages) Console.WriteLine("  " + page.id + " " + page.title + " (" + page.space + ") " + page.url);
    }
}
