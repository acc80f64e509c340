// Stand-in servers for 001 (replacements for the back end's REST API, Amazon S3 and the distribution host):
// starts the listeners on 127.0.0.1 with the ports and folders of settings.json (or the settings file named in args[0]);
// the distribution host also listens with https (the CSX host, csxURL, read over https as S3), on a certificate made here.
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Microsoft.AspNetCore.Hosting;

var settings = Settings.Load(Path.GetFullPath(args.Length > 0 ? args[0] : "settings.json"));

WebApplication Listener(int port, X509Certificate2? certificate = null)
{
    var builder = WebApplication.CreateSlimBuilder();
    builder.Logging.SetMinimumLevel(LogLevel.Warning);
    if (certificate != null)
        builder.WebHost.ConfigureKestrel(k => k.Listen(IPAddress.Loopback, port, l => l.UseHttps(certificate)));
    var app = builder.Build();
    if (certificate == null)
        app.Urls.Add("http://127.0.0.1:" + port);
    return app;
}

// a self-signed certificate for 127.0.0.1 and localhost, made at each start (no file)
X509Certificate2 SelfSigned()
{
    var request = new CertificateRequest("CN=localhost", ECDsa.Create(ECCurve.NamedCurves.nistP256), HashAlgorithmName.SHA256);
    var names = new SubjectAlternativeNameBuilder();
    names.AddIpAddress(IPAddress.Loopback);
    names.AddDnsName("localhost");
    request.CertificateExtensions.Add(names.Build());
    return request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(1));
}

var api = Listener(settings.ApiPort);
GaeApi.Map(api, settings);
var s3 = Listener(settings.S3Port);
S3Store.Map(s3, settings);
var distribution = Listener(settings.DistributionPort);
DistributionHost.Map(distribution, settings);
var csx = Listener(settings.CsxPort, SelfSigned());
DistributionHost.Map(csx, settings);

await Task.WhenAll(api.StartAsync(), s3.StartAsync(), distribution.StartAsync(), csx.StartAsync());
Console.WriteLine($"Servers: API http://127.0.0.1:{settings.ApiPort}/, S3 http://127.0.0.1:{settings.S3Port}/, distribution http://127.0.0.1:{settings.DistributionPort}/, CSX https://127.0.0.1:{settings.CsxPort}/");
await Task.WhenAll(api.WaitForShutdownAsync(), s3.WaitForShutdownAsync(), distribution.WaitForShutdownAsync(), csx.WaitForShutdownAsync());
