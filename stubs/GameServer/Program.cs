// Stand-in for the game server: the console entry point.
using System;
using System.IO;
using System.Threading;
using net;

namespace GameServer
{
    public static class Program
    {
        // Usage: GameServer [--port N] [--http-port N] [--seed FILE]
        // --seed stubs/GameServer/newplayer.json: a new player, whose profile has no role yet (it overlays seed.json)
        // Defaults come from the client's settings (Data/net/net.json) and seed.json beside the program.
        public static int Main(string[] args)
        {
            NetSettings settings = NetSettings.Load();
            int port = settings.gamePort;
            int httpPort = settings.httpPort;
            string seed = Path.Combine(AppContext.BaseDirectory, "seed.json");
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--http-port": httpPort = int.Parse(args[i + 1]); break;
                    case "--seed": seed = args[i + 1]; break;
                    default: Console.Error.WriteLine("unknown argument " + args[i]); return 2;
                }
            }
            StandInServer server = new StandInServer(Seed.Load(seed), port, httpPort);
            server.Start();
            Console.WriteLine("game server on 127.0.0.1:" + server.Port + ", server list on http://127.0.0.1:" + server.HttpPort + "/serverlist");
            ManualResetEvent quit = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; quit.Set(); };
            quit.WaitOne();
            server.Stop();
            return 0;
        }
    }
}
