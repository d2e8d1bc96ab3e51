// Stand-in for the FM6300 device, not the device: opens the device end of a pseudo-terminal
// pair and answers the configurator's requests line by line (see Device.cs).
using System;
using System.IO;
using System.Text;

namespace FM6300DeviceStandIn
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length == 0 || args.Length % 2 == 0)
            {
                Console.Error.WriteLine("usage: FM6300DeviceStandIn.exe <pty> [--fw 01.02.03] [--imei 001010630000014] [--hw name] [--config file] [--sim-pin pin] [--records file]");
                return 2;
            }
            string Option(string name, string value)
            {
                int i = Array.IndexOf(args, name);
                return i > 0 && i % 2 == 1 ? args[i + 1] : value;
            }

            using (var input = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1))
            using (var output = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1))
            {
                Action<byte[]> write = bytes =>
                {
                    output.Write(bytes, 0, bytes.Length);
                    output.Flush();
                    Console.WriteLine("<- " + Encoding.ASCII.GetString(bytes, 0, Math.Min(bytes.Length, 200)).Replace("\r", "\\r").Replace("\n", "\\n"));
                };
                var device = new Device(write, Option("--imei", "001010630000014"), Option("--fw", "01.02.03"),
                                        Option("--hw", "FM6300 K-Line TM25Q HW.1"), Option("--config", null), Option("--sim-pin", null),
                                        Option("--records", null));
                Console.WriteLine("FM6300 device stand-in on {0}", args[0]);
                var line = new StringBuilder();
                var buffer = new byte[4096];
                int n;
                while ((n = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    for (int i = 0; i < n; i++)
                    {
                        if (buffer[i] != '\n') { line.Append((char)buffer[i]); continue; }
                        string request = line.ToString().TrimEnd('\r');
                        line.Clear();
                        Console.WriteLine("-> " + request);
                        device.Handle(request);
                    }
                }
            }
            return 0;
        }
    }
}
