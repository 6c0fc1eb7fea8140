// Stand-in for the websites the program drives, which cannot be reached here: the professional
// network (www.linkedin.com). Chrome reaches it through CHROME_ARGUMENTS
// ("--host-resolver-rules=MAP * 127.0.0.1:8443"), so each page keeps its real URL; the site is
// picked by the request's Host header. Pages are built from seed.json (accounts that may sign in,
// people, connections, sent invitations); what the program does there changes that state and is
// listed as JSON at /standin/log on any host.
// Settings: SITE_HTTPS_PORT (8443), SITE_HTTP_PORT (8080, the pictures the program downloads
// itself), SITE_SEED (seed.json beside the program).
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using StandIn;

int httpsPort = int.Parse(Environment.GetEnvironmentVariable("SITE_HTTPS_PORT") ?? "8443");
int httpPort = int.Parse(Environment.GetEnvironmentVariable("SITE_HTTP_PORT") ?? "8080");
string seed = Environment.GetEnvironmentVariable("SITE_SEED") ?? Path.Combine(AppContext.BaseDirectory, "seed.json");
var state = new State(seed, httpPort);

var builder = WebApplication.CreateBuilder(args);
builder.Logging.ClearProviders();
builder.Logging.AddSimpleConsole();
builder.Logging.SetMinimumLevel(LogLevel.Error);
builder.WebHost.ConfigureKestrel(kestrel =>
{
    kestrel.Listen(IPAddress.Loopback, httpsPort, listen => listen.UseHttps(SelfSigned()));
    kestrel.Listen(IPAddress.Loopback, httpPort);
});
var app = builder.Build();
app.Run(context => Router.Handle(context, state));
Console.WriteLine($"stand-in site: https on {httpsPort}, http on {httpPort}");
app.Run();

static X509Certificate2 SelfSigned()
{
    using var key = RSA.Create(2048);
    var request = new CertificateRequest("CN=stand-in", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
    var names = new SubjectAlternativeNameBuilder();
    names.AddDnsName("www.linkedin.com");
    names.AddDnsName("localhost");
    request.CertificateExtensions.Add(names.Build());
    using var certificate = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(1));
    return X509CertificateLoader.LoadPkcs12(certificate.Export(X509ContentType.Pfx), null);
}
