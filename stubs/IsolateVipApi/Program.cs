// Stand-in for Jalvino.IsolateVipApi.exe, the helper that decrypts payment QR codes, which can't be
// had here. Started by CloudMemberService.StartProcess with: server,port database logFlag
// base64ConnectionString. Reads one line "<opType><codes separated by ','>" and writes one line:
// the results separated by '|', or a line containing "error" when a code can't be read; then waits
// for "exit". In this stand-in a code is Base64 text and decrypting it is Base64-decoding it.
using System;
using System.Linq;
using System.Text;

namespace IsolateVipApi
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            string request = Console.ReadLine() ?? string.Empty;
            try
            {
                if (args.Length != 4 || !request.StartsWith("2"))
                {
                    throw new ArgumentException("unknown request");
                }
                Console.WriteLine(string.Join("|", request.Substring(1).Split(',').Select(code => Encoding.UTF8.GetString(Convert.FromBase64String(code)))));
            }
            catch (Exception ex)
            {
                Console.WriteLine("error: " + ex.Message);
            }
            string line;
            while ((line = Console.ReadLine()) != null && line != "exit")
            {
            }
        }
    }
}
