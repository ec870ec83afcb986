// Stand-in for the game's server, command line: `dotnet run --project stubs/GameServer -- [--port N] [--data DIR] [--settings FILE]`.
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace GameServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = Server.DefaultPort;
            string dataDir = null;
            string settingsFile = null;
            string env = Environment.GetEnvironmentVariable("GAME_SERVER_PORT");
            if (!string.IsNullOrEmpty(env)) port = int.Parse(env);
            env = Environment.GetEnvironmentVariable("GAME_SERVER_DATA");
            if (!string.IsNullOrEmpty(env)) dataDir = env;
            env = Environment.GetEnvironmentVariable("GAME_SERVER_SETTINGS");
            if (!string.IsNullOrEmpty(env)) settingsFile = env;
            for (int i = 0; i < args.Length; i++)
            {
                string value = i + 1 < args.Length ? args[i + 1] : null;
                switch (args[i])
                {
                    case "--port": port = int.Parse(value); i++; break;
                    case "--data": dataDir = value; i++; break;
                    case "--settings": settingsFile = value; i++; break;
                    default:
                        Console.Error.WriteLine("usage: GameServer [--port N] [--data DIR] [--settings FILE]");
                        return 2;
                }
            }

            string url = Server.Start(port, dataDir, settingsFile);
            Console.WriteLine("game server listening on " + url + " (data in " + Server.DataDir + ")");

            ManualResetEventSlim stop = new ManualResetEventSlim();
            using (PosixSignalRegistration term = PosixSignalRegistration.Create(PosixSignal.SIGTERM, c => { c.Cancel = true; stop.Set(); }))
            using (PosixSignalRegistration interrupt = PosixSignalRegistration.Create(PosixSignal.SIGINT, c => { c.Cancel = true; stop.Set(); }))
            {
                stop.Wait();
            }
            Server.Stop();
            return 0;
        }
    }
}
