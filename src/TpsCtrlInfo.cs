namespace DRAVEVIO.Robotics.Tps.Controls
{
    using System.Windows.Forms;

    using DRAVEVIO.Robotics.Dcl;

    /// <summary>
    /// TpsCtrlInfo
    /// Lists the controller's properties, one row each with a label and a value.
    /// </summary>
    public class TpsCtrlInfo : UserControl
    {
        #region Constructors

        /// <summary>
        /// TpsCtrlInfo constructor.
        /// </summary>
        /// <param name="controller">The controller whose properties are listed.</param>
        public TpsCtrlInfo(Controller controller)
        {
            Dock = DockStyle.Fill;
            ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details };
            list.Columns.Add("Property", 100);
            list.Columns.Add("Value", 160);
            list.Items.Add(new ListViewItem(new[] { "Name", controller.Name }));
            list.Items.Add(new ListViewItem(new[] { "System name", controller.SystemName }));
            list.Items.Add(new ListViewItem(new[] { "Version", controller.Version }));
            Controls.Add(list);
        }

        #endregion
    }
}
