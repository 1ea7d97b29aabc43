// Stands in for the app's backend: the files its data names (posters, images, documents, videos, stream manifests,
// subtitles, pages) under /static and /media, each served with its bytes and length. Only addresses that the store
// names are served; their bytes are made from their type: blank images and a one-page PDF kept in files/, an MP4 with
// an empty movie, stream manifests that name no segments (nothing here encodes media), subtitles from the store's
// cues, and a page titled with the file's name.
using System.Buffers.Binary;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;

namespace Server;

public static class FileEndpoints
{
    static readonly string Dir = Path.Combine(AppContext.BaseDirectory, "files");

    /// <summary>The addresses the store names (scheme, host and path).</summary>
    static HashSet<string> Named() => Regex.Matches(JsonSerializer.Serialize(S.Db), "https://[^\"\\s?#]+").Select(m => m.Value).ToHashSet();

    static byte[] Box(string type, params byte[][] parts)
    {
        var body = parts.SelectMany(p => p).ToArray();
        var box = new byte[8 + body.Length];
        BinaryPrimitives.WriteInt32BigEndian(box, box.Length);
        Encoding.ASCII.GetBytes(type, box.AsSpan(4));
        body.CopyTo(box, 8);
        return box;
    }

    /// <summary>An MP4 (ISO base media file) whose movie has no tracks: ftyp, then moov with its header (mvhd, version 0).</summary>
    static byte[] Mp4()
    {
        var mvhd = new byte[100];
        BinaryPrimitives.WriteInt32BigEndian(mvhd.AsSpan(12), 1000);      // timescale; duration 0
        BinaryPrimitives.WriteInt32BigEndian(mvhd.AsSpan(20), 0x10000);   // rate 1.0
        BinaryPrimitives.WriteInt16BigEndian(mvhd.AsSpan(24), 0x100);     // volume 1.0
        foreach (var (at, v) in new[] { (36, 0x10000), (52, 0x10000), (68, 0x40000000), (96, 1) }) BinaryPrimitives.WriteInt32BigEndian(mvhd.AsSpan(at), v);
        return Box("ftyp", Encoding.ASCII.GetBytes("isom"), new byte[] { 0, 0, 2, 0 }, Encoding.ASCII.GetBytes("isomiso2mp41")).Concat(Box("moov", Box("mvhd", mvhd))).ToArray();
    }

    static string Vtt(string url) => "WEBVTT\n\n" + string.Concat(S.Db.Units.SelectMany(u => u.Subtitles).Where(s => s.AmsAccessURL == url).SelectMany(s => s.Contents)
        .Select(c => $"{c.StartTime:hh\\:mm\\:ss\\.fff} --> {c.EndTime:hh\\:mm\\:ss\\.fff}\n{c.Content}\n\n"));

    /// <summary>The file at the address, by its type: an AMS manifest by the format the address asks, else by extension.</summary>
    static IResult Serve(HttpContext h)
    {
        var path = h.Request.Path.Value ?? "";
        var format = Regex.Match(path, @"\(format=([^)]*)\)$").Groups[1].Value;
        var url = $"https://{h.Request.Host.Host}{path[..(path.Length - (format.Length > 0 ? format.Length + 9 : 0))]}";
        if (!Named().Contains(url)) return Results.NotFound();
        var type = format.StartsWith("mpd") ? ".mpd" : format.StartsWith("m3u8") ? ".m3u8" : url.EndsWith("/manifest") ? ".ism" : Path.GetExtension(url).ToLowerInvariant();
        var name = Path.GetFileName(url);
        var (bytes, mime) = type switch
        {
            ".png" => (File.ReadAllBytes(Path.Combine(Dir, "blank.png")), "image/png"),
            ".jpg" or ".jpeg" => (File.ReadAllBytes(Path.Combine(Dir, "blank.jpg")), "image/jpeg"),
            ".pdf" => (File.ReadAllBytes(Path.Combine(Dir, "document.pdf")), "application/pdf"),
            ".mp4" => (Mp4(), "video/mp4"),
            ".m3u8" => (Encoding.UTF8.GetBytes("#EXTM3U\n#EXT-X-VERSION:3\n#EXT-X-TARGETDURATION:10\n#EXT-X-ENDLIST\n"), "application/vnd.apple.mpegurl"),
            ".mpd" => (Encoding.UTF8.GetBytes("<?xml version=\"1.0\"?>\n<MPD xmlns=\"urn:mpeg:dash:schema:mpd:2011\" profiles=\"urn:mpeg:dash:profile:isoff-live:2011\" type=\"static\" mediaPresentationDuration=\"PT0S\" minBufferTime=\"PT2S\"><Period id=\"0\" start=\"PT0S\"/></MPD>\n"), "application/dash+xml"),
            ".ism" => (Encoding.UTF8.GetBytes("<?xml version=\"1.0\"?>\n<SmoothStreamingMedia MajorVersion=\"2\" MinorVersion=\"2\" Duration=\"0\"/>\n"), "text/xml"),
            ".vtt" => (Encoding.UTF8.GetBytes(Vtt(url)), "text/vtt"),
            ".html" => (Encoding.UTF8.GetBytes($"<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>{name}</title></head><body><h1>{name}</h1></body></html>\n"), "text/html; charset=utf-8"),
            _ => (null, null)
        };
        return bytes == null ? Results.NotFound() : Results.Bytes(bytes, mime, enableRangeProcessing: true);
    }

    public static void Map(WebApplication app)
    {
        app.MapGet("static/{**file}", Serve);
        app.MapGet("media/{**file}", Serve);
    }
}
