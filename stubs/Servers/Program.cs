// Stand-in servers for 001 (replacements for the back end's REST API, Amazon S3 and the distribution host):
// starts the three listeners on 127.0.0.1 with the ports and folders of settings.json (or the settings file named in args[0]).
var settings = Settings.Load(Path.GetFullPath(args.Length > 0 ? args[0] : "settings.json"));

WebApplication Listener(int port)
{
    var builder = WebApplication.CreateSlimBuilder();
    builder.Logging.SetMinimumLevel(LogLevel.Warning);
    var app = builder.Build();
    app.Urls.Add("http://127.0.0.1:" + port);
    return app;
}

var api = Listener(settings.ApiPort);
GaeApi.Map(api, settings);
var s3 = Listener(settings.S3Port);
S3Store.Map(s3, settings);
var distribution = Listener(settings.DistributionPort);
DistributionHost.Map(distribution, settings);

await Task.WhenAll(api.StartAsync(), s3.StartAsync(), distribution.StartAsync());
Console.WriteLine($"Servers: API http://127.0.0.1:{settings.ApiPort}/, S3 http://127.0.0.1:{settings.S3Port}/, distribution http://127.0.0.1:{settings.DistributionPort}/");
await Task.WhenAll(api.WaitForShutdownAsync(), s3.WaitForShutdownAsync(), distribution.WaitForShutdownAsync());
