// Stand-in for the distribution host (distributionURL, csxURL): serves the files of the content folder
// (cs_data/ with csDataManifest.xml, csTerms.xml and .csData files, cs_models/ with csModelManifest.xml and .csModel files, csx/csxManifest.xml).
public static class DistributionHost
{
    public static void Map(WebApplication app, Settings s) =>
        app.MapGet("/{**path}", (string? path) =>
        {
            var file = Path.Combine(s.ContentFolder, path ?? "");
            return File.Exists(file) ? Results.File(file, "application/octet-stream") : Results.NotFound();
        });
}
