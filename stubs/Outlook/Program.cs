// Stand-in for Outlook, which this machine lacks. Outlook writes the current user's mail
// profiles into the registry; this registers one the same way, so that the program lists it:
// a key under the Profiles key named after the profile, and for each data file one subkey
// (32 hex digits) holding 001e6600, the file's full path in UTF-16LE bytes.
// Usage: mono Outlook.exe <profile name> <data file> [<data file> ...]
using System;
using System.IO;
using System.Text;
using Microsoft.Win32;

static class Program
{
    const string Profiles = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Windows Messaging Subsystem\Profiles";

    static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.Error.WriteLine("usage: Outlook.exe <profile name> <data file> [<data file> ...]");
            return 1;
        }
        using (RegistryKey profile = Registry.CurrentUser.CreateSubKey(Profiles + @"\" + args[0]))
        {
            for (int i = 1; i < args.Length; i++)
            {
                string path = Path.GetFullPath(args[i]);
                using (RegistryKey store = profile.CreateSubKey(Guid.NewGuid().ToString("N")))
                {
                    store.SetValue("001e6600", Encoding.Unicode.GetBytes(path + "\0"), RegistryValueKind.Binary);
                }
                Console.WriteLine("registered " + path + " in profile " + args[0]);
            }
        }
        return 0;
    }
}
