// STAND-IN: a small SMEV 2 server for tests and tries on this machine; the real SMEV and the FNS
// services behind it cannot be had here. It answers from registry.xml.
using System;
using System.Threading;

namespace SmevStub
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : SmevHost.DefaultPort;
            using (var host = SmevHost.Start(port))
            {
                Console.WriteLine("SMEV stand-in listens on {0}", host.BaseAddress);
                var stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
                // Without a console (stdin closed) only Ctrl+C stops it.
                new Thread(() => { if (Console.ReadLine() != null) stop.Set(); }) { IsBackground = true }.Start();
                stop.WaitOne();
            }
        }
    }
}
