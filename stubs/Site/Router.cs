// Dispatches the stand-in site's requests by host (see Program.cs); serves the log, the reset to
// the seed and the people's pictures on any host.
using System.Text.Json;

namespace StandIn;

public static class Router
{
    public static async Task Handle(HttpContext context, State state)
    {
        string path = context.Request.Path.Value ?? "/";
        if (Environment.GetEnvironmentVariable("SITE_TRACE") != null)
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss ") + context.Request.Method + " " + context.Request.Host + path + context.Request.QueryString);
        if (path == "/standin/log")
        {
            context.Response.ContentType = "application/json";
            byte[] log;
            lock (state.Log)
                log = JsonSerializer.SerializeToUtf8Bytes(state.Log);
            await context.Response.Body.WriteAsync(log);
            return;
        }
        if (path == "/standin/reset")
        {
            state.Reset();
            return;
        }
        if (path.StartsWith("/img/"))
        {
            context.Response.ContentType = "image/bmp";
            await context.Response.Body.WriteAsync(Picture(path));
            return;
        }
        switch (context.Request.Host.Host)
        {
            case "www.linkedin.com":
                await Linkedin.Handle(context, state, path);
                return;
            case "app.snov.io":
                await Snov.Handle(context, state, path);
                return;
            case "aeroleads.com":
                await Aeroleads.Handle(context, state, path);
                return;
        }
        context.Response.StatusCode = 404;
    }

    /// <summary>A 40 x 40 picture in one colour taken from the path.</summary>
    static byte[] Picture(string path)
    {
        const int size = 40;
        int hash = path.Aggregate(17, (h, c) => h * 31 + c);
        var bmp = new MemoryStream();
        var w = new BinaryWriter(bmp);
        int data = size * size * 3;
        w.Write((byte)'B'); w.Write((byte)'M'); w.Write(54 + data); w.Write(0); w.Write(54);
        w.Write(40); w.Write(size); w.Write(size); w.Write((short)1); w.Write((short)24); w.Write(0); w.Write(data);
        w.Write(2835); w.Write(2835); w.Write(0); w.Write(0);
        for (int i = 0; i < size * size; i++)
        {
            w.Write((byte)(hash & 255)); w.Write((byte)((hash >> 8) & 255)); w.Write((byte)((hash >> 16) & 255));
        }
        return bmp.ToArray();
    }

    public static async Task Html(HttpContext context, string title, string body)
    {
        context.Response.ContentType = "text/html; charset=utf-8";
        await context.Response.WriteAsync("<!DOCTYPE html><html><head><meta charset='utf-8'><title>" + title + "</title>" +
            "<script>function post(path, data) { return fetch(path, { method: 'POST', headers: { 'Content-Type': 'application/json' }, body: JSON.stringify(data) }); }</script>" +
            "</head><body>" + body + "</body></html>");
    }

    public static async Task<Dictionary<string, string>> Json(HttpContext context)
    {
        return await JsonSerializer.DeserializeAsync<Dictionary<string, string>>(context.Request.Body) ?? new();
    }

    public static string E(string text) => System.Net.WebUtility.HtmlEncode(text ?? "");
}
