// Stand-in for the robot controller, a device: it reports the values of controller.txt beside the program,
// and a missing file throws, as an unreachable controller would.
namespace DRAVEVIO.Robotics.Dcl
{
    using System.ComponentModel;

    public class Controller : Component
    {
        public Controller()
        {
            var values = KeyValueFile.Read("controller.txt");
            Name = values["Name"];
            SystemName = values["SystemName"];
            Version = values["Version"];
        }

        public string Name { get; }

        public string SystemName { get; }

        public string Version { get; }
    }
}
