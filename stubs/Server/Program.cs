// Stands in for the app's backend: an ASP.NET Core app with the REST API and SignalR hubs the app calls, its data in
// memory (seed.json). It serves HTTPS under the host names of the app's Config classes and its school site (hosts.sh
// maps them to 127.0.0.1) with a self-signed certificate made at start and written as PEM, for the client's SSL_CERT_FILE.
// Environment: SERVER_URLS (default https://127.0.0.1:443), SERVER_CERT_PEM (default server-cert.pem beside the
// binary), SERVER_SEED (default seed.json beside it), AZURITE_BLOB_URL (blob endpoint handed to the app).
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Azure.Storage.Blobs;
using Azure.Storage.Blobs.Models;
using Microsoft.AspNetCore.SignalR;
using Server;

string[] hosts =
{
    "api.bopodastaging.example", "authapi.bopodastaging.example", "api.telvalin.example", "api.melmedex.example",
    "academy-api.velmenix.example", "academy-authbff.velmenix.example", "www.school.example", "localhost"
};
var certPath = Path.GetFullPath(Environment.GetEnvironmentVariable("SERVER_CERT_PEM") ?? Path.Combine(AppContext.BaseDirectory, "server-cert.pem"));
var cert = Program.MakeCertificate(hosts);
Directory.CreateDirectory(Path.GetDirectoryName(certPath));
File.WriteAllText(certPath, cert.ExportCertificatePem());
S.Load(Environment.GetEnvironmentVariable("SERVER_SEED") ?? Path.Combine(AppContext.BaseDirectory, "seed.json"));

var builder = WebApplication.CreateBuilder(args);
builder.WebHost.UseUrls((Environment.GetEnvironmentVariable("SERVER_URLS") ?? "https://127.0.0.1:443").Split(';'));
builder.WebHost.ConfigureKestrel(k => k.ConfigureHttpsDefaults(o => o.ServerCertificate = cert));
builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
builder.Services.AddSignalR();
var app = builder.Build();

// One request at a time reads or changes the data (the hubs take the gate themselves where they touch it).
app.Use(async (ctx, next) =>
{
    if (ctx.Request.Path.StartsWithSegments("/hubs")) { await next(); return; }
    await S.Gate.WaitAsync();
    try { await next(); } finally { S.Gate.Release(); }
});
app.MapHub<ChatHub>("/hubs/chat");
app.MapHub<ViewerHub>("/hubs/viewers");

// Content calls need a tenant token (anonymous session) or a user token.
var api = app.MapGroup("").AddEndpointFilter(async (c, next) => S.Who(c.HttpContext)?.Kind is "tenant" or "user" ? await next(c) : S.Unauth());
AccountEndpoints.Map(app, api);
ContentEndpoints.Map(api);
LiveEndpoints.Map(api);
PayEndpoints.Map(api);
FileEndpoints.Map(app);
SchoolEndpoints.Map(app);

// Test-only: what a phone, an administrator or a payment provider would do.
var test = app.MapGroup("test");
test.MapGet("codes/{account}", (string account) => S.Db.Challenges.LastOrDefault(c => c.Account == account || c.Region + c.Account == account) is { } c
    ? Results.Json(new { challengeId = c.Id, code = c.Code }) : Results.NotFound());
test.MapPost("orders/{id:int}/paid", (int id) =>
{
    if (S.Db.Orders.FirstOrDefault(o => o.Id == id) is not { } o) return Results.NotFound();
    (o.Paid, o.PriceWhenPaid, o.PayTime) = (true, o.PriceThatTime, DateTime.UtcNow);
    return Results.NoContent();
});
test.MapPost("users/{id:int}/blocked", async (int id, bool value, IHubContext<ChatHub> chat) =>
{
    if (S.UserById(id) is not { } u) return Results.NotFound();
    u.Blocked = value;
    await chat.Clients.All.SendAsync("BlockStatusChanged", (long)id, value);
    return Results.NoContent();
});
test.MapPost("chat/{liveId:int}/recall/{messageId}", async (int liveId, string messageId, IHubContext<ChatHub> chat) =>
{
    S.Db.Chat.RemoveAll(m => m.PanelId == liveId && (m.MessageId == messageId || m.Id.ToString() == messageId));
    await chat.Clients.Group(ChatHub.Room(liveId)).SendAsync("Recall", messageId);
    return Results.NoContent();
});

// The containers of the app's pictures (the tenant's ResourceBlobContainer and LivePanelBlobContainer) serve their blobs
// to anyone, as the production storage does: made or set so once Azurite answers (start.sh may start it after the server).
_ = Task.Run(async () =>
{
    foreach (var container in new[] { "resources", "live-panel" }.Select(name => new BlobContainerClient(Program.BlobConnection, name)))
        for (; ; await Task.Delay(1000))
            try { await container.CreateIfNotExistsAsync(); await container.SetAccessPolicyAsync(PublicAccessType.Blob); break; } catch { }
});

Console.WriteLine($"Server certificate (PEM, for SSL_CERT_FILE): {certPath}");
app.Run();

public partial class Program
{
    /// <summary>Azure Storage emulator (Azurite) with its published development account.</summary>
    public static string BlobConnection => "DefaultEndpointsProtocol=http;AccountName=devstoreaccount1;"
        + "AccountKey=Eby8vdM02xNOcqFlqUwJPLlmEtlCDXJ1OUzFT50uSRZ6IFsuFq2UVErCz4I6tq/K1SZFPTOtr/KBHBeksoGMGw==;"
        + $"BlobEndpoint={Environment.GetEnvironmentVariable("AZURITE_BLOB_URL") ?? "http://127.0.0.1:10000/devstoreaccount1"};";

    public static X509Certificate2 MakeCertificate(string[] hosts)
    {
        using var key = RSA.Create(2048);
        var request = new CertificateRequest("CN=MvxStandardTemplate backend stand-in", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        var names = new SubjectAlternativeNameBuilder();
        foreach (var host in hosts) names.AddDnsName(host);
        names.AddIpAddress(IPAddress.Loopback);
        request.CertificateExtensions.Add(names.Build());
        request.CertificateExtensions.Add(new X509BasicConstraintsExtension(false, false, 0, true));
        request.CertificateExtensions.Add(new X509KeyUsageExtension(X509KeyUsageFlags.DigitalSignature | X509KeyUsageFlags.KeyEncipherment, true));
        request.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(new OidCollection { new Oid("1.3.6.1.5.5.7.3.1") }, false));
        return request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(1));
    }
}
