// Stand-in for the game's score and profile servers (scores.example, stats.example,
// pethost.example): a game's server is not rebuilt. This small HTTP server answers, on 127.0.0.1,
// requests for any host by their path, from what it was sent; the game reaches it through the
// engine's http_proxy setting. Rows are kept in memory while it runs. Plain text replies:
//   *addscore*.php    stores the query as a row of that game (the file name before "addscore")
//   *display.php      that game's rows of the day asked (showtime), best score first
//   pou_name2.php     the stored pet profiles (rows with a pou_name)
//   pou_new.php       the asked field (search) of the newest profile of an Android_ID
//   index.htm         200
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

public sealed class ScoreServer
{
    readonly TcpListener listener;
    readonly List<(string game, Dictionary<string, string> fields)> rows = new List<(string, Dictionary<string, string>)>();
    public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;
    /// <summary>The rows stored so far: the game (file name before "addscore") and the query's fields.</summary>
    public List<(string game, Dictionary<string, string> fields)> Stored { get { lock (rows) return rows.ToList(); } }

    /// <summary>Starts serving on 127.0.0.1 at the port (0: a free one).</summary>
    public ScoreServer(int port)
    {
        listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Task.Run(Accept);
    }

    public static void Main(string[] args)
    {
        var server = new ScoreServer(args.Length > 0 ? int.Parse(args[0]) : 8080);
        Console.WriteLine($"score server on http://127.0.0.1:{server.Port}");
        Task.Delay(-1).Wait();
    }

    public void Stop() => listener.Stop();

    async Task Accept()
    {
        while (true)
        {
            TcpClient client;
            try { client = await listener.AcceptTcpClientAsync(); }
            catch (Exception) { return; }
            _ = Task.Run(() => Serve(client));
        }
    }

    void Serve(TcpClient client)
    {
        using (client)
        using (var stream = client.GetStream())
        {
            var reader = new StreamReader(stream, Encoding.ASCII);
            var request = reader.ReadLine() ?? "";
            while (!string.IsNullOrEmpty(reader.ReadLine())) { }
            var parts = request.Split(' ');
            var target = parts.Length > 1 ? parts[1] : "/";
            if (Uri.TryCreate(target, UriKind.Absolute, out var uri)) target = uri.PathAndQuery;
            int q = target.IndexOf('?');
            var path = q < 0 ? target : target.Substring(0, q);
            var query = Parse(q < 0 ? "" : target.Substring(q + 1));
            string body;
            int status = 200;
            lock (rows) body = Answer(Path.GetFileName(path), query, ref status);
            var bytes = Encoding.UTF8.GetBytes(body);
            var head = $"HTTP/1.1 {status} {(status == 200 ? "OK" : "Not Found")}\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Length: {bytes.Length}\r\nConnection: close\r\n\r\n";
            stream.Write(Encoding.ASCII.GetBytes(head));
            stream.Write(bytes);
        }
    }

    static Dictionary<string, string> Parse(string query) =>
        query.Split('&', StringSplitOptions.RemoveEmptyEntries).Select(p => p.Split('=', 2))
             .GroupBy(p => WebUtility.UrlDecode(p[0]))
             .ToDictionary(g => g.Key, g => WebUtility.UrlDecode(g.Last().Length > 1 ? g.Last()[1] : ""));

    static string Field(Dictionary<string, string> row, params string[] names) =>
        names.Select(n => row.TryGetValue(n, out var v) ? v : null).FirstOrDefault(v => v != null) ?? "";

    static int Score(Dictionary<string, string> row) => int.TryParse(Field(row, "scores", "procent"), out var s) ? s : 0;

    string Answer(string file, Dictionary<string, string> query, ref int status)
    {
        int at = file.IndexOf("addscore", StringComparison.Ordinal);
        if (at >= 0)
        {
            rows.Add((file.Substring(0, at), query));
            return "OK";
        }
        if (file.EndsWith("display.php"))
        {
            var game = file.Substring(0, file.Length - "display.php".Length);
            var day = Field(query, "showtime");
            var ranking = rows.Where(r => r.game == game && Field(r.fields, "TimeLastRun") == day)
                              .OrderByDescending(r => Score(r.fields)).ToList();
            return string.Concat(ranking.Select((r, i) => $"{i + 1}. {Field(r.fields, "my_name")} - {Score(r.fields)}\n"));
        }
        if (file == "pou_name2.php")
            return string.Concat(rows.Where(r => r.fields.ContainsKey("pou_name"))
                .Select(r => $"{r.fields["pou_name"]} - {Field(r.fields, "coins")} coins, level {Field(r.fields, "level")}\n"));
        if (file == "pou_new.php")
        {
            var id = Field(query, "Android_ID");
            var newest = rows.LastOrDefault(r => r.fields.ContainsKey("pou_name") && Field(r.fields, "Android_ID") == id).fields;
            return newest == null ? "" : Field(newest, Field(query, "search"));
        }
        if (file == "index.htm") return "OK";
        status = 404;
        return "not found";
    }
}
