// Starts the game through the player's own host, in a fresh save folder, and runs commands.
using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public sealed class Game : IDisposable
    {
        public readonly string Data = Path.Combine(Path.GetTempPath(), "bridge-test-" + Guid.NewGuid().ToString("N"));
        readonly StringWriter output = new StringWriter();
        public readonly Player.Host Host;

        public Game()
        {
            Directory.CreateDirectory(Data);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Data);
            UnityEngine.Debug.Quiet = true;
            Host = new Player.Host(output);
            Host.Start();
        }

        /// <summary>Runs the commands and returns what they printed.</summary>
        public string Run(params string[] commands)
        {
            var start = output.GetStringBuilder().Length;
            foreach (var c in commands) Host.Run(c);
            return output.ToString().Substring(start);
        }

        /// <summary>A file under the game's save folder.</summary>
        public string SavePath(string relative)
            => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "BridgeProject", relative);

        public void Dispose()
        {
            try { Directory.Delete(Data, true); } catch (IOException) { }
        }
    }
}
