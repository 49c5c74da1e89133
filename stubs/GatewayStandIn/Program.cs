// A stand-in for the gateway device: starts GatewayDevice and runs until killed.
// Settings: --address/GATEWAY_ADDRESS (default 127.0.0.2), --mac/GATEWAY_MAC (default
// 00112233445566AA), --gateway-id/GATEWAY_ID (default 10001), --packet-kb/GATEWAY_PACKET_KB (100).
using System;
using System.Threading;

namespace GatewayStandIn
{
    static class Program
    {
        static void Main(string[] args)
        {
            GatewayDevice device = new GatewayDevice(Setting(args, "--mac", "GATEWAY_MAC", GatewayDevice.DefaultMac),
                Setting(args, "--gateway-id", "GATEWAY_ID", GatewayDevice.DefaultGatewayId));
            device.Address = Setting(args, "--address", "GATEWAY_ADDRESS", GatewayDevice.DefaultAddress);
            device.PacketKB = int.Parse(Setting(args, "--packet-kb", "GATEWAY_PACKET_KB", "100"));
            device.Log = Console.WriteLine;
            device.Start();
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>The value after the option, else the environment variable, else the default.</summary>
        static string Setting(string[] args, string option, string variable, string fallback)
        {
            int i = Array.IndexOf(args, option);
            if (i >= 0 && i + 1 < args.Length)
                return args[i + 1];
            return Environment.GetEnvironmentVariable(variable) ?? fallback;
        }
    }
}
