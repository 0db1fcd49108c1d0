using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Web.Services.Protocols;
using RENRILIA.Base.WinConfluence.WebServiceConfluence;
using Stubs;
using Xunit;

public class StandInServer : IDisposable {
    public readonly string BaseUrl;
    readonly WikiServer server;

    public StandInServer() {
        // Port 0 lets the system pick a free port; the probe is stopped so HttpListener can then
        // bind that port.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        BaseUrl = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        // HttpListener prefixes must end with a slash.
        server = new WikiServer(BaseUrl + "/", WikiServer.DefaultStore);
        server.Start();
    }

    public void Dispose() {
        server.Stop();
    }
}

public class ProxyTests : IClassFixture<StandInServer> {
    readonly StandInServer server;
    readonly ConfluenceSoapServiceService proxy;

    public ProxyTests(StandInServer server) {
        this.server = server;
        // xUnit builds a new class instance per test, so event handlers attached to this proxy
        // never carry over into another test.
        proxy = new ConfluenceSoapServiceService { Url = server.BaseUrl + "/rpc/soap-axis/confluenceservice-v1" };
    }

    [Fact]
    public void GetPermissionsReturnsTheUsersPermissionsInTheSpace() {
        Assert.Equal(new[] { "view" }, proxy.getPermissions("guest-token", "DOC"));
    }

    [Fact]
    public void SearchWithMapNarrowsBySpaceAndType() {
        var narrow = new Map { item = new[] { new mapItem { key = "spaceKey", value = "DOC" }, new mapItem { key = "type", value = "page" } } };
        var hits = proxy.search("admin-token", "install", narrow, 10);
        // Results follow store order, and the last argument caps their count.
        Assert.Equal(new long[] { 2, 4 }, hits.Select(h => h.id));
        Assert.Equal("page", hits[0].type);
        Assert.Equal(server.BaseUrl + "/pages/2", hits[0].url);
    }

    [Fact]
    public void PlainSearchIsCaseInsensitiveAndStopsAtMaxResults() {
        // Upper-case INSTALL still matches, and the limit 3 caps the list at three ids.
        Assert.Equal(new long[] { 2, 4, 5 }, proxy.search("admin-token", "INSTALL", 3).Select(h => h.id));
    }

    [Fact]
    public void GetCommentReturnsTheComment() {
        var comment = proxy.getComment("admin-token", 11);
        Assert.Equal(2, comment.pageId);
        Assert.Equal("admin", comment.creator);
        Assert.Equal(new DateTime(2026, 11, 2, 9, 30, 0, DateTimeKind.Utc), comment.created.ToUniversalTime());
    }

    [Fact]
    public void GetServerInfoReturnsVersionAndBaseUrl() {
        var info = proxy.getServerInfo("admin-token");
        Assert.Equal("8804", info.buildId);
        Assert.Equal(19, info.minorVersion);
        Assert.Equal(server.BaseUrl, info.baseUrl);
    }

    [Fact]
    public void GetChildrenReturnsTheDirectChildren() {
        var children = proxy.getChildren("admin-token", 1);
        Assert.Equal(new long[] { 2, 3 }, children.Select(c => c.id));
        Assert.All(children, c => Assert.Equal(1, c.parentId));
    }

    [Fact]
    public void AsyncCallRaisesCompletedWithResultAndUserState() {
        var done = new ManualResetEvent(false);
        getChildrenCompletedEventArgs args = null;
        proxy.getChildrenCompleted += (sender, e) => { args = e; done.Set(); };
        proxy.getChildrenAsync("admin-token", 2, "parent 2");
        // The wait times out after ten seconds, so a lost completion fails the test rather than
        // hanging it.
        Assert.True(done.WaitOne(10000));
        Assert.Equal("parent 2", args.UserState);
        Assert.Equal(4, args.Result.Single().id);
    }

    [Fact]
    public void RefusalsComeAsSoapFaults() {
        // A synchronous call throws the SoapException directly, while the asynchronous one stores
        // it in Error, and reading Result wraps it in TargetInvocationException.
        Assert.Throws<SoapException>(() => proxy.getPermissions("expired-token", "DOC"));
        var done = new ManualResetEvent(false);
        getCommentCompletedEventArgs args = null;
        proxy.getCommentCompleted += (sender, e) => { args = e; done.Set(); };
        proxy.getCommentAsync("admin-token", 99);
        Assert.True(done.WaitOne(10000));
        Assert.IsType<SoapException>(args.Error);
        Assert.Throws<TargetInvocationException>(() => args.Result);
    }
}
