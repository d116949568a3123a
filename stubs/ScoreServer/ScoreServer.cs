// Stand-in for the online records server that src/BWeb.cs calls (the real one is not rebuilt).
// An HTTP server on 127.0.0.1, port from its command line: `mono ScoreServer.exe PORT`. It keeps in
// memory the records it is sent and answers BWeb's four GETs in the line layouts BWeb reads:
//   add.php?nome&mapa&valor&pecas&peso&tempo&id&safe -> OK, best cost's name, its value, the player's
//                                                       cost rank, records on the map, the player's id
//   map.php?mapa&id       -> top 3 (name, value) by cost, pieces, weight; count; the player's 3 ranks
//                            and 3 values (0 when absent)
//   list.php?mapa&indice&tipo -> count, then 15 name/value pairs from indice (tipo 1 cost, 2 pieces,
//                            3 weight), then FIM!
//   end.php?nome&pontos&id&safe -> OK, the player's overall rank, players, points
// Lower cost, pieces and weight rank first, higher points rank first; a player (by id) keeps his best
// of each. A new player (id 0) gets an id from 1000 up (BWeb takes ids under 3 digits as none).
// `safe` must be pieces+666+id (666+id on end.php), else the answer is 403; a bad number is 400.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace ScoreServer
{
    public sealed class Server : IDisposable
    {
        sealed class Entry { public string nome; public int id; public float[] v; }
        readonly Dictionary<int, List<Entry>> maps = new Dictionary<int, List<Entry>>();
        readonly List<Entry> finals = new List<Entry>();
        readonly HttpListener listener = new HttpListener();
        int nextId = 1000;

        public static int Main(string[] args)
        {
            using (new Server(int.Parse(args[0])))
            {
                Console.WriteLine("Score server on http://127.0.0.1:" + args[0] + "/");
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }

        public Server(int port)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose() => listener.Close();

        void Serve()
        {
            while (true)
            {
                HttpListenerContext c;
                try { c = listener.GetContext(); } catch (Exception) { return; }
                Console.WriteLine("GET " + c.Request.RawUrl);
                string answer;
                try { answer = Answer(c.Request.Url.AbsolutePath, c.Request.QueryString, out int status); c.Response.StatusCode = status; }
                catch (Exception e) when (e is FormatException || e is ArgumentNullException) { answer = ""; c.Response.StatusCode = 400; }
                var body = Encoding.UTF8.GetBytes(answer);
                c.Response.ContentType = "text/plain; charset=utf-8";
                c.Response.OutputStream.Write(body, 0, body.Length);
                c.Response.Close();
            }
        }

        static float Num(NameValueCollection q, string key) => float.Parse(q[key], CultureInfo.InvariantCulture);
        static string Text(float v) => v.ToString(CultureInfo.InvariantCulture);

        /// <summary>The map's records by value k (0 cost, 1 pieces, 2 weight), best first.</summary>
        List<Entry> Ranked(int mapa, int k)
            => (maps.TryGetValue(mapa, out var list) ? list : new List<Entry>()).OrderBy(e => e.v[k]).ToList();

        string Answer(string path, NameValueCollection q, out int status)
        {
            var lines = new List<string>();
            status = 403;
            switch (path)
            {
                case "/add.php":
                {
                    int mapa = (int)Num(q, "mapa"), id = (int)Num(q, "id");
                    float[] v = { Num(q, "valor"), Num(q, "pecas"), Num(q, "peso") };
                    if (Num(q, "safe") != v[1] + 666 + id) return "safe";
                    if (!maps.TryGetValue(mapa, out var list)) maps[mapa] = list = new List<Entry>();
                    if (id == 0) id = nextId++; else nextId = Math.Max(nextId, id + 1);
                    var e = list.Find(x => x.id == id);
                    if (e == null) list.Add(new Entry { nome = q["nome"], id = id, v = v });
                    else { e.nome = q["nome"]; for (int k = 0; k < 3; k++) e.v[k] = Math.Min(e.v[k], v[k]); }
                    var byCost = Ranked(mapa, 0);
                    lines.AddRange(new[] { "OK", byCost[0].nome, Text(byCost[0].v[0]),
                        (byCost.FindIndex(x => x.id == id) + 1).ToString(), byCost.Count.ToString(), id.ToString() });
                    break;
                }
                case "/map.php":
                {
                    int mapa = (int)Num(q, "mapa"), id = (int)Num(q, "id");
                    var ranks = new List<string>(); var mine = new List<string>();
                    for (int k = 0; k < 3; k++)
                    {
                        var ranked = Ranked(mapa, k);
                        for (int i = 0; i < 3; i++)
                            lines.AddRange(i < ranked.Count ? new[] { ranked[i].nome, Text(ranked[i].v[k]) } : new[] { "", "0" });
                        int at = ranked.FindIndex(x => x.id == id);
                        ranks.Add((at + 1).ToString());
                        mine.Add(at < 0 ? "0" : Text(ranked[at].v[k]));
                    }
                    lines.Add(Ranked(mapa, 0).Count.ToString());
                    lines.AddRange(ranks); lines.AddRange(mine);
                    break;
                }
                case "/list.php":
                {
                    int k = (int)Num(q, "tipo") - 1;
                    if (k < 0 || k > 2) throw new FormatException();
                    var ranked = Ranked((int)Num(q, "mapa"), k);
                    lines.Add(ranked.Count.ToString());
                    foreach (var e in ranked.Skip((int)Num(q, "indice")).Take(15)) lines.AddRange(new[] { e.nome, Text(e.v[k]) });
                    lines.Add("FIM!");
                    break;
                }
                case "/end.php":
                {
                    int id = (int)Num(q, "id");
                    float pontos = Num(q, "pontos");
                    if (Num(q, "safe") != 666 + id) return "safe";
                    var e = id == 0 ? null : finals.Find(x => x.id == id);
                    if (e == null) finals.Add(e = new Entry { id = id, v = new[] { pontos } });
                    e.nome = q["nome"]; e.v[0] = Math.Max(e.v[0], pontos);
                    lines.AddRange(new[] { "OK", (finals.OrderByDescending(x => x.v[0]).ToList().IndexOf(e) + 1).ToString(),
                        finals.Count.ToString(), Text(e.v[0]) });
                    break;
                }
                default: status = 404; return "";
            }
            status = 200;
            return string.Join("\n", lines);
        }
    }
}
