/*
 * Teach-pendant view that hosts one info control inside the master dialog's main panel. The
 * constructor creates a Controller and hands it to a TpsCtrlInfo. It then loads the title and icon
 * from the resource manager and names the control. Dispose releases the control before the
 * controller it was built with. The Install and Uninstall hooks do no work, and Install reports
 * success.
 */
namespace DRAVEVIO.Robotics.Tps.Views
{
    using System;

    using DRAVEVIO.Robotics.Tps.Controls;
    using DRAVEVIO.Robotics.Tps.Resources;
    using DRAVEVIO.Robotics.Taf.Base;
    using DRAVEVIO.Robotics.Dcl;
    using DRAVEVIO.Robotics.Tps.Windows.Forms.General;
    using DRAVEVIO.Robotics.Tps.Windows.Forms;

    /// <summary>
    /// TpsViewInfo
    /// TpsViewInfo.cs is part of the TpsViewInfo.dll
    /// </summary>
    [TacStartPanelInfo("VIEWINFO_TXT_TAF_ABBMENU", "TpsViewInfo.dll", "DRAVEVIO.Robotics.Tps.Views.TpsViewInfo", ImagePath = "tpu-info32.png", ItemTag = TacStartPanelItemTag.DRAVEVIO820)]
    [Tac(TacContainerType.TASKBAR, "VIEWINFO_TXT_TAF_TASKBAR", "tpu-info16.png")]
    public class TpsViewInfo : GTPUMasterDialog, ITacSetup
    {
        #region Fields

        private TpsResourceManager _tpsRM;
        private TpsCtrlInfo _infoCtrl;

        /// <summary>
        /// Owned by this view: it is created in the constructor and disposed in Dispose, not by the
        /// info control that receives it.
        /// </summary>
        private Controller _dclController = null;

        #endregion


        #region Constructors

        /// <summary>
        /// TpsViewInfo constructor.
        /// </summary>
        public TpsViewInfo()
        {
            try
            {
                // The controller must exist before the info control, which takes it as its
                // constructor argument.
                _dclController = new Controller();
                _infoCtrl = new TpsCtrlInfo(_dclController);

                // Must be created before the Text and Icon lookups below, which read from it.
                _tpsRM = new TpsResourceManager();

                //
                // Required to initialize variables
                //
                InitializeComponent();

                // Uses the same resource key as the start panel attribute, so the title matches
                // the menu entry.
                this.Text = _tpsRM.GetString("VIEWINFO_TXT_TAF_ABBMENU");
                this.Icon = _tpsRM.GetImage("tpu-info16.png");

                ABBinit();
            }
            catch (GeneralException e)
            {
                // A GeneralException goes to ReThrowException; any other exception goes to
                // GenerateException, each tagged with the method name.
                ExceptionHelp.ReThrowException(this, "TpsViewInfo", e);
            }
            catch (Exception e)
            {
                ExceptionHelp.GenerateException(this, "TpsViewInfo", e);
            }
        }

        #endregion


        #region Destructor

        /// <summary>
        /// Override Dispose to clean-up the component list.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            try
            {
                // This guard turns a second Dispose call into a no-op for this view.
                if (!IsDisposed)
                {
                    if (disposing)
                    {
                        if (_infoCtrl != null)
                        {
                            // The info control is disposed before the controller it was given.
                            // Each field is then nulled so it is not released twice.
                            _infoCtrl.Dispose();
                            _infoCtrl = null;
                        }

                        if (_dclController != null)
                        {
                            _dclController.Dispose();
                            _dclController = null;
                        }
                        _tpsRM = null;
                    }
                    // Runs for both disposing values, but only on the first call.
                    base.Dispose(disposing);
                }
            }
            catch (GeneralException e)
            {
                ExceptionHelp.ReThrowException(this, "Dispose", e);
            }
            catch (Exception e)
            {
                ExceptionHelp.GenerateException(this, "Dispose", e);
            }
        }

        #endregion

        #region Initialize

        /// <summary>
        /// Design time support
        /// </summary>
        private void InitializeComponent()
        {
            //
            //_infoCtrl
            //
            MainPanel.Controls.Add(_infoCtrl);
        }

        /// <summary>
        /// DRAVEVIO initialization
        /// </summary>
        private void ABBinit()
        {
            // Set after InitializeComponent has already added the control to MainPanel.
            _infoCtrl.Name = "ViewInfoCtrl";
        }

        #endregion

        #region TAF implementation

        /// <summary>
        /// Uninstall
        /// Called by TAF when a plugin TPU is unloaded.
        /// </summary>
        public void Uninstall()
        {
        }

        /// <summary>
        /// Install
        /// Called by TAF when a plugin TPU is installed.
        /// </summary>
        /// <param name="tafSite"></param>
        /// <param name="initData"></param>
        /// <returns></returns>
        public bool Install(object tafSite, object initData)
        {
            // Both arguments are ignored and no setup runs, so installation always reports
            // success.
            return true;
        }
        #endregion
    }
}
