// Stand-in for the maker's updater program RAUpdate_MainShell.exe, which is not in this source:
// there is no update service to reach, so it only records that an update was asked for the
// application ID it is given, on its output and in RAUpdate_MainShell.log beside it.
using System;
using System.IO;

namespace RAUpdate_MainShell
{
    static class Program
    {
        static void Main(string[] args)
        {
            string strLine = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " update asked for "
                             + (args.Length > 0 ? args[0] : "(no application ID)")
                             + ": there is no update service to reach";
            Console.WriteLine(strLine);
            // HS Locator names this program with a backslash, which is no separator under Mono.
            string strFolder = Path.GetDirectoryName(typeof(Program).Assembly.Location.Replace('\\', Path.DirectorySeparatorChar));
            File.AppendAllText(Path.Combine(strFolder, "RAUpdate_MainShell.log"), strLine + Environment.NewLine);
        }
    }
}
