// Stand-in for Amazon S3 (the bucket the web sessions are kept in): each object is a file under the S3 folder, named by its key.
// Object GET, form POST upload, POST ?delete and the bucket listing (prefix, marker, 1000 keys a page); signatures are not checked
// and the bucket name is not used (one folder holds the objects).
using System.Xml.Linq;

public static class S3Store
{
    static readonly XNamespace Amz = "http://s3.amazonaws.com/doc/2006-03-01/";

    public static void Map(WebApplication app, Settings s)
    {
        Directory.CreateDirectory(s.S3Folder);
        string Stored(string key) => Path.Combine(s.S3Folder, key.TrimStart('/'));

        app.MapGet("/{**key}", (string? key, string? prefix, string? marker) =>
            string.IsNullOrEmpty(key) ? List(s.S3Folder, prefix ?? "", marker ?? "")
            : File.Exists(Stored(key)) ? Results.File(Stored(key), "application/octet-stream")
            : Results.Content("<Error><Code>NoSuchKey</Code><Message>The specified key does not exist.</Message><Key>" + key + "</Key></Error>",
                              "application/xml", null, 404));

        app.MapPost("/", async (HttpContext c) =>
        {
            if (c.Request.Query.ContainsKey("delete"))
            {
                var keys = XDocument.Parse(await new StreamReader(c.Request.Body).ReadToEndAsync())
                    .Descendants().Where(e => e.Name.LocalName == "Key").Select(e => e.Value).ToList();
                foreach (var key in keys.Where(k => File.Exists(Stored(k))))
                    File.Delete(Stored(key));
                return Xml(new XElement(Amz + "DeleteResult", keys.Select(k => new XElement(Amz + "Deleted", new XElement(Amz + "Key", k)))), 200);
            }
            var form = await c.Request.ReadFormAsync();
            var objectKey = form["key"].ToString();
            Directory.CreateDirectory(Path.GetDirectoryName(Stored(objectKey))!);
            using (var file = File.Create(Stored(objectKey)))
                await form.Files["file"]!.CopyToAsync(file);
            // Always 201 with a PostResponse and a random ETag, whereas S3 sends such a body only
            // when success_action_status is 201, answers 204 with no body by default, and gives a
            // plain upload's content MD5 as ETag.
            return Xml(new XElement("PostResponse",
                new XElement("Location", $"http://{c.Request.Host}/{objectKey}"), new XElement("Bucket", form["bucket"].ToString()),
                new XElement("Key", objectKey), new XElement("ETag", "\"" + Guid.NewGuid().ToString("N") + "\"")), 201);
        });
    }

    static IResult List(string root, string prefix, string marker)
    {
        var keys = Directory.EnumerateFiles(root, "*", SearchOption.AllDirectories)
            .Select(f => Path.GetRelativePath(root, f).Replace('\\', '/'))
            .Where(k => k.StartsWith(prefix, StringComparison.Ordinal) && string.CompareOrdinal(k, marker) > 0)
            .Order(StringComparer.Ordinal).ToList();
        // Unlike S3, each Contents entry here carries no ETag or StorageClass.
        return Xml(new XElement(Amz + "ListBucketResult",
            new XElement(Amz + "Prefix", prefix), new XElement(Amz + "Marker", marker), new XElement(Amz + "MaxKeys", 1000),
            new XElement(Amz + "IsTruncated", keys.Count > 1000 ? "true" : "false"),
            keys.Take(1000).Select(k => new XElement(Amz + "Contents", new XElement(Amz + "Key", k),
                new XElement(Amz + "LastModified", File.GetLastWriteTimeUtc(Path.Combine(root, k)).ToString("yyyy-MM-ddTHH:mm:ss.fffZ")),
                new XElement(Amz + "Size", new FileInfo(Path.Combine(root, k)).Length)))), 200);
    }

    static IResult Xml(XElement xml, int status) =>
        Results.Content("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" + xml, "application/xml", null, status);
}
