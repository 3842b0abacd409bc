// Stand-in for the program's installer, which can't be had here. It only records the arguments it
// was run with in InstallerArguments.txt beside itself, so that a run shows /VERYSILENT.
using System;
using System.IO;
using System.Reflection;

namespace Installer
{
    public static class Installer
    {
        public static void Main(string[] args)
        {
            string folder = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            File.WriteAllText(Path.Combine(folder, "InstallerArguments.txt"), string.Join(" ", args));
        }
    }
}
