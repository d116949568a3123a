/*
 * Runs a local score server on a free loopback port, points the player host at it through
 * ScoresUrl, seeds records over HTTP, and checks the ranks and ranking pages the game reads back.
 * Scores is opened before Game and disposed after it, as the nested using statements order them,
 * so the URL stays set for the whole run. One test builds Scores with start false, which leaves
 * the URL pointing at a port with no listener, so the failure path can be checked.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class RecordsTests
    {
        /// <summary>The score-server stand-in on a free port of 127.0.0.1, set as the player's --scores.</summary>
        sealed class Scores : IDisposable
        {
            public readonly string Url;
            readonly ScoreServer.Server server;

            public Scores(bool start = true)
            {
                // Binding to port 0 lets the system pick a free port; the probe is then stopped so
                // ScoreServer can bind that same port.
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                Url = "http://127.0.0.1:" + port;
                if (start) server = new ScoreServer.Server(port);
                Player.Host.ScoresUrl = Url;
            }

            /// <summary>A record sent by another player's game.</summary>
            public void Add(string nome, int valor, int pecas, int peso)
            {
                using (var wc = new WebClient())
                    wc.DownloadString($"{Url}/add.php?nome={nome}&mapa=1&valor={valor}&pecas={pecas}&peso={peso}&tempo=60&id=0&safe={pecas + 666}");
            }

            public void Dispose()
            {
                // The URL is reset before the server stops; with start false there is no server,
                // and ?. skips it.
                Player.Host.ScoresUrl = null;
                server?.Dispose();
            }
        }

        /// <summary>
        /// One string split on '|' into the command list that Run takes; it ends on the World
        /// record screen of level 1.
        /// </summary>
        const string Level1Stats = "frames 100|gui Play|wait 20|key Escape|wait 2|gui Continue|wait 1|key Y|wait 1|gui World record|wait 2";

        [Fact]
        public void AWonLevelSendsItsRecordAndReadsItsRanksBack()
        {
            using (var scores = new Scores())
            using (var game = new Game())
            {
                scores.Add("Bia", 5000, 10, 300);
                // Ana has cleared every group before: winning a level ends the game with the final rank. Her
                // profile and records folders stand where a first launch makes them.
                var profile = Enumerable.Repeat("0", 80).ToArray();
                profile[0] = "Ana"; profile[1] = profile[2] = profile[3] = profile[4] = "13"; profile[5] = "1"; profile[15] = "1";
                System.IO.Directory.CreateDirectory(game.SavePath("PROFILE1"));
                System.IO.Directory.CreateDirectory(game.SavePath("RECORDS"));
                System.IO.File.WriteAllLines(game.SavePath("PROFILE1/PROFILE.txt"), profile);
                // "key T" starts the test, and 80 seconds of waiting let the level run to its win.
                game.Run("frames 100", "gui Play", "wait 20", "key Escape", "wait 2", "gui Continue", "wait 1", "key T", "wait 80");
                Assert.Equal("1001", GameObject.Find("1_Dados").GetComponent<BDados>().id);
                Assert.Equal(1, GameObject.Find("BGlobais").GetComponent<BGlobais>().rank_atual);
                game.Run("gui Continue", "wait 1", "gui World record", "wait 2");
                var world = game.Run("screen");
                Assert.Contains("\"1. Ana\"", world);
                Assert.Contains("\"2. Bia\"", world);
                // Money is shown with a dot as the thousands separator: 5000 becomes "£ 5.000".
                Assert.Contains("\"£ 5.000\"", world);
                game.Run("gui Back", "wait 1", "gui Next level", "wait 2");
                // The world rank is shown with two digits, so rank 1 reads "# 01".
                Assert.Contains("\"Your world ranking:  # 01\"", game.Run("screen"));
            }
        }

        [Fact]
        public void TheRankingListPagesFifteenRecords()
        {
            using (var scores = new Scores())
            using (var game = new Game())
            {
                // P1 has the lowest value (1000), P30 the highest (30000); P1 ranks first, so
                // lower values rank higher.
                for (int i = 1; i <= 30; i++) scores.Add("P" + i, 1000 * i, i, 10 * i);
                game.Run(Level1Stats.Split('|'));
                Assert.Contains("\"1. P1\"", game.Run("screen"));
                game.Run("gui World ranking: cost", "wait 2");
                var page1 = game.Run("screen");
                // 30 records at fifteen per page give two pages: P1 to P15 on page 1, P16 to P30
                // on page 2.
                Assert.Contains("\"Page 1 / 2  (30 records)\"", page1);
                Assert.Contains("\"P15\"", page1);
                Assert.DoesNotContain("\"P16\"", page1);
                game.Run("gui Next page", "wait 2");
                var page2 = game.Run("screen");
                Assert.Contains("\"Page 2 / 2  (30 records)\"", page2);
                Assert.Contains("\"P30\"", page2);
                Assert.DoesNotContain("\"P15\"", page2);
                game.Run("gui Previous page", "wait 2");
                Assert.Contains("\"P1\"", game.Run("screen"));
            }
        }

        [Fact]
        public void WithTheServerDownTheFailureIconShowsAndTheGameGoesOn()
        {
            using (new Scores(start: false))
            using (var game = new Game())
            {
                game.Run(Level1Stats.Split('|'));
                // With nothing listening, the ranking screen shows the img_falha texture instead
                // of a list.
                Assert.Contains("tex=img_falha", game.Run("screen"));
                game.Run("gui Back", "wait 1");
                // Back still reaches the building screen, which the Test bridge tooltip marks.
                Assert.Contains("tip=\"Test bridge\"", game.Run("screen"));
            }
        }
    }
}
