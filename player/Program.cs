// The host program (the part of the engine's player that is not the engine): it starts scene 0,
// runs frames and carries out the commands, one a line, from a file or standard input.
using System;
using System.IO;

namespace Player
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string file = null;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--scores" && i + 1 < args.Length) Host.ScoresUrl = args[++i];
                else if (args[i] == "--workshop" && i + 1 < args.Length) Host.WorkshopDir = args[++i];
                else file = args[i];
            }
            TextReader input = file == null ? Console.In : new StreamReader(file);
            var host = new Host(Console.Out);
            host.Start();
            string line;
            while (!host.Stopped && (line = input.ReadLine()) != null) host.Run(line);
            return 0;
        }
    }
}
