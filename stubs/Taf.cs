// Stand-in for the pendant's framework (TAF): the setup interface and the attributes by which it finds a view.
namespace DRAVEVIO.Robotics.Taf.Base
{
    using System;

    public interface ITacSetup
    {
        bool Install(object tafSite, object initData);

        void Uninstall();
    }

    public enum TacStartPanelItemTag { DRAVEVIO820 }

    public enum TacContainerType { TASKBAR }

    public class TacStartPanelInfoAttribute : Attribute
    {
        public TacStartPanelInfoAttribute(string textKey, string assemblyName, string className)
        {
            AssemblyName = assemblyName;
            ClassName = className;
        }

        public string AssemblyName { get; }

        public string ClassName { get; }

        public string ImagePath { get; set; }

        public TacStartPanelItemTag ItemTag { get; set; }
    }

    public class TacAttribute : Attribute
    {
        public TacAttribute(TacContainerType containerType, string textKey, string imagePath)
        {
        }
    }
}
