// Stand-in for the pendant's resource manager: strings from the key=value lines of strings.txt and
// images from the PNG files beside the program.
namespace DRAVEVIO.Robotics.Tps.Resources
{
    using System.Collections.Generic;
    using System.Drawing;

    public class TpsResourceManager
    {
        private readonly Dictionary<string, string> _strings = KeyValueFile.Read("strings.txt");

        public string GetString(string key) => _strings[key];

        public Icon GetImage(string name) => Icon.FromHandle(new Bitmap(KeyValueFile.Beside(name)).GetHicon());
    }
}
