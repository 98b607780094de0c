/*
 * Checks TpsViewInfo against a Controller built in the same test, and these tests depend on a
 * controller.txt file in the working directory. After install, the view must show the title and
 * icon, and its ListView must list the controller name, system name and version. Disposing must
 * release the info control and tolerate a second call. If construction fails, a GeneralException
 * must surface.
 */
namespace DRAVEVIO.Robotics.Tps.Views.Tests
{
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    using DRAVEVIO.Robotics.Dcl;
    using DRAVEVIO.Robotics.Tps.Resources;
    using DRAVEVIO.Robotics.Tps.Windows.Forms.General;
    using Xunit;

    // One class, so no test runs while another has moved controller.txt away.
    public class TpsViewInfoTests
    {
        [Fact]
        public void OpensWithTitleIconAndControllerProperties()
        {
            using (var controller = new Controller())
            using (var view = new TpsViewInfo())
            {
                Assert.True(view.Install(null, null));
                Assert.Equal(new TpsResourceManager().GetString("VIEWINFO_TXT_TAF_ABBMENU"), view.Text);
                Assert.NotNull(view.Icon);
                // Find searches nested controls, and Single fails unless exactly one control has
                // this name.
                var list = (ListView)view.Controls.Find("ViewInfoCtrl", true).Single().Controls[0];
                Assert.Equal(
                    new[] { controller.Name, controller.SystemName, controller.Version },
                    list.Items.Cast<ListViewItem>().Select(item => item.SubItems[1].Text));
            }
        }

        [Fact]
        public void DisposeReleasesInfoControlOnce()
        {
            var view = new TpsViewInfo();
            var infoCtrl = view.Controls.Find("ViewInfoCtrl", true).Single();
            view.Dispose();
            Assert.True(infoCtrl.IsDisposed);
            // Passes only if a second Dispose does not throw.
            view.Dispose();
        }

        [Fact]
        public void BuildFailureIsGeneralExceptionNamingView()
        {
            File.Move("controller.txt", "controller.away");
            try
            {
                // With this stub, the message begins with the sender's type name.
                Assert.StartsWith("TpsViewInfo", Assert.Throws<GeneralException>(() => new TpsViewInfo()).Message);
            }
            finally
            {
                // The file is restored even when the assertion fails.
                File.Move("controller.away", "controller.txt");
            }
        }
    }
}
