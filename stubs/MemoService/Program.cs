// Stands in for the MEMO2014 web service (not in the repository): starts MemoServer.
//   mono MemoService.exe [port=8080] [dataFolder=<root>/service]
using System;
using System.Globalization;
using System.IO;
using System.Threading;

namespace MemoService
{
    static class Program
    {
        static void Main(string[] args)
        {
            // MEMO2014Client's culture (003 Program): MsgPack orders members by a culture-sensitive sort of their names
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("ja-JP");
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            int port = args.Length > 0 ? int.Parse(args[0]) : 8080;
            string folder = args.Length > 1 ? args[1] : Path.Combine(bin, "..", "service");
            using (new MemoServer(port, Path.GetFullPath(folder), Path.Combine(bin, "memo2014.sdf")))
            {
                Console.WriteLine("MemoService: http://127.0.0.1:{0}/service.aspx ({1})", port, Path.GetFullPath(folder));
                new ManualResetEvent(false).WaitOne();
            }
        }
    }
}
