// Settings of the stand-in servers (stubs/Servers/settings.json): ports, folders (relative to the settings file) and the back end's endpoint names.
using System.Text.Json;

public class Settings
{
    public int ApiPort { get; set; }
    public int S3Port { get; set; }
    public int DistributionPort { get; set; }
    public int CsxPort { get; set; }
    public string Accounts { get; set; } = "";
    public string ContentFolder { get; set; } = "";
    public string S3Folder { get; set; } = "";
    public string StoreFolder { get; set; } = "";
    public string CheckoutEndpoint { get; set; } = "";
    public string SetEndpoint { get; set; } = "";

    public static Settings Load(string path)
    {
        var settings = JsonSerializer.Deserialize<Settings>(File.ReadAllText(path))!;
        var dir = Path.GetDirectoryName(path)!;
        settings.Accounts = Path.GetFullPath(settings.Accounts, dir);
        settings.ContentFolder = Path.GetFullPath(settings.ContentFolder, dir);
        settings.S3Folder = Path.GetFullPath(settings.S3Folder, dir);
        settings.StoreFolder = Path.GetFullPath(settings.StoreFolder, dir);
        return settings;
    }
}
