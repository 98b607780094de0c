// Stand-in for the pendant's dialog base: a Form whose MainPanel fills it.
namespace DRAVEVIO.Robotics.Tps.Windows.Forms
{
    using System.Windows.Forms;

    public class GTPUMasterDialog : Form
    {
        public GTPUMasterDialog()
        {
            MainPanel = new Panel { Dock = DockStyle.Fill };
            Controls.Add(MainPanel);
        }

        protected Panel MainPanel { get; }
    }
}
