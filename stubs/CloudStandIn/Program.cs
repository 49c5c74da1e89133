// A stand-in for the cloud service: starts CloudService on one home's JSON file and runs until
// killed. Sign-in is not rebuilt: every request is answered as for the account given.
// Settings: --file/CLOUD_FILE (default home.json beside the program), --port/CLOUD_PORT (8080).
using System;
using System.IO;
using System.Threading;

namespace CloudStandIn
{
    static class Program
    {
        static void Main(string[] args)
        {
            string strFile = Setting(args, "--file", "CLOUD_FILE", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "home.json"));
            CloudService cloud = new CloudService(File.ReadAllText(strFile), int.Parse(Setting(args, "--port", "CLOUD_PORT", "8080")));
            cloud.Log = Console.WriteLine;
            cloud.Start();
            Console.WriteLine("Cloud stand-in on " + cloud.Url + " serving home " + cloud.Home["homeId"] + " from " + strFile);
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
