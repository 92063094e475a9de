using System;
using System.ComponentModel;
using System.Windows.Forms;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.OnlineHelp;
using PELTELOR.ElreVia.SubversionIntegration;
using PELTELOR.ElreVia.TestDriverSvn.Common;
using PELTELOR.ElreVia.TestDriverSvn.TestActions;
using PELTELOR.ElreVia.TestManager;
using PELTELOR.ElreVia.TestManager.Editor;
using PELTELOR.ElreVia.TestManager.Storage;

namespace PELTELOR.ElreVia.TestDriverSvn.TestConfigPages
{
    /// <summary>
    /// Configuration page of the checkout test action
    /// </summary>
    [AssociatedOnlineHelpTopic("ELREVIA_SVN.chm::/_svn_cmd_tm_svn_checkout.htm")]
    public class CheckoutConfigPage : UserControl, ITestCaseConfiguratorPage2
    {
        #region interface ITestCaseConfiguratorPage

        /// <summary>
        /// interface function
        /// </summary>
        public bool CanSave
        {
            get { return true; }
        }

        /// <summary>
        /// interface function
        /// </summary>
        public void Save()
        {
            // The URL is stored as typed, so it may hold a test manager expression.
            this.DataAccess.UpdateString(Checkout.REPOSITORY_URL, this._checkOutControl.RepositoryUrlControl.RawUrlText);
            this.DataAccess.UpdateString(Checkout.REVISION, Common.Common.ToStringOrEmtpy(this._checkOutControl.Revision));
            this.DataAccess.UpdateString(Checkout.LOCAL_PROJECT_PATH, this._checkOutControl.LocalProjectFilePath);
            this.DataAccess.UpdateString(Checkout.LOCAL_PROJECT_NAME, this._checkOutControl.LocalProjectName);
            this.DataAccess.UpdateString(Checkout.AS_LIBRARY, this._checkOutControl.AutodetectProjectType ? Checkout.AS_LIBRARY_AUTO : this._checkOutControl.AsLibrary.ToString());
            this.DataAccess.UpdateBool(Checkout.OMIT_EXTERNALS, this._checkOutControl.OmitExternals);
        }

        /// <summary>
        /// interface function
        /// </summary>
        public void Reload()
        {
            this._checkOutControl.RepositoryUrlControl.RawUrlText = this.DataAccess.ReadString(Checkout.REPOSITORY_URL, string.Empty);
            // A blank or unreadable revision leaves the control's revision unchanged.
            try
            {
                var revision = this.DataAccess.ReadString(Checkout.REVISION, string.Empty);
                if (!string.IsNullOrWhiteSpace(revision))
                    this._checkOutControl.Revision = Common.Common.CommandHelper.RevisionFromCommandParameterRepresentation(revision);
            }
            catch
            {
            }
            this._checkOutControl.LocalProjectFilePath = this.DataAccess.ReadString(Checkout.LOCAL_PROJECT_PATH, string.Empty);
            this._checkOutControl.LocalProjectName = this.DataAccess.ReadString(Checkout.LOCAL_PROJECT_NAME, string.Empty);
            // AsLibrary holds true, false or autodetect; anything else reads as false.
            var asLibrary = this.DataAccess.ReadString(Checkout.AS_LIBRARY, false.ToString());
            bool bAsLibrary;
            this._checkOutControl.AutodetectProjectType = asLibrary == Checkout.AS_LIBRARY_AUTO;
            this._checkOutControl.AsLibrary = bool.TryParse(asLibrary, out bAsLibrary) && bAsLibrary;
            this._checkOutControl.OmitExternals = this.DataAccess.ReadBool(Checkout.OMIT_EXTERNALS, false);
        }

        /// <summary>
        /// interface function
        /// </summary>
        public bool CanExecuteStandardCommand(Guid commandGuid)
        {
            return false;
        }

        /// <summary>
        /// interface function
        /// </summary>
        public Control Control
        {
            get { return this; }
        }

        /// <summary>
        /// interface function
        /// </summary>
        public void ExecuteStandardCommand(Guid commandGuid)
        {
        }

        /// <summary>
        /// interface function
        /// </summary>
        public string PageName
        {
            get { return null; }
        }

        /// <summary>
        /// interface function
        /// </summary>
        public bool SaveAndValidate(out string stMessage, out Control failedControl)
        {
            // Always succeeds; the action's validation checks the values.
            this.Save();
            stMessage = null;
            failedControl = null;
            return true;
        }

        #endregion

        #region constructors

        /// <summary>
        /// public designer constructor
        /// </summary>
        public CheckoutConfigPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// public standard constructor
        /// </summary>
        /// <param name="action">target action</param>
        public CheckoutConfigPage(ITestAction action)
            : this()
        {
            this.Action = action;
            this.DataAccess = Common.Common.CreateTestDataAccess(action);
            // The integration's check-out control fills the page.
            this._checkOutControl = (ISvnCheckOutControl2)Common.Common.SvnIntegration.UIServices.CreateCheckOutControl();
            this._checkOutControl.Control.Dock = DockStyle.Fill;
            this.Controls.Add(this._checkOutControl.Control);
        }
        #endregion

        #region public members
        /// <summary>
        /// The action to be edited with this configuration page
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal readonly ITestAction Action;

        /// <summary>
        /// The standard IO data access interface to be used in this action's configuration page
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal readonly ITestDataAccess DataAccess;

        #endregion

        private ISvnCheckOutControl2 _checkOutControl;

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckoutConfigPage));
            this.SuspendLayout();
            // 
            // CheckoutConfigPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CheckoutConfigPage";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
