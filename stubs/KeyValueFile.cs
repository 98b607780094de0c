// Helper of the stand-ins: reads the key=value lines of a file beside the program.
namespace DRAVEVIO.Robotics
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    internal static class KeyValueFile
    {
        internal static string Beside(string name) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);

        internal static Dictionary<string, string> Read(string name) =>
            File.ReadAllLines(Beside(name)).Select(line => line.Split(new[] { '=' }, 2)).ToDictionary(pair => pair[0], pair => pair[1]);
    }
}
