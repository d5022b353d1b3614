// Stand-in for the program's own outside browser (IEApp/SystemIE.exe): hands the URL to the system's browser opener.
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace SystemIE
{
    class Program
    {
        // Argument: the URL. On Windows the shell opens it; elsewhere the first opener found on the
        // PATH does. Without one, it says so and ends with 1.
        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: SystemIE.exe <url>");
                return 2;
            }
            if (Environment.OSVersion.Platform != PlatformID.Unix)
            {
                Process.Start(args[0]);
                return 0;
            }
            foreach (string opener in new[] { "xdg-open", "sensible-browser" })
            {
                try
                {
                    ProcessStartInfo psi = new ProcessStartInfo(opener, "\"" + args[0] + "\"");
                    psi.UseShellExecute = false;
                    Process.Start(psi).Dispose();
                    return 0;
                }
                catch (Win32Exception)
                {
                }
            }
            Console.Error.WriteLine("SystemIE: no browser opener on this machine for " + args[0]);
            return 1;
        }
    }
}
