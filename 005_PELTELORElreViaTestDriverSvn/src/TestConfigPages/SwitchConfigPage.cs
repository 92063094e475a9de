/*
 * Edits the switch action's target, a repository URL and an optional revision, using a URL control
 * supplied by the Subversion integration rather than one built by the designer. The action
 * constructor creates that control and swaps it into the group box in place of a placeholder
 * label, so the page works only when built that way. Save stores the control's raw URL text and
 * its revision as a string. Reload reads both back, each inside its own try block that discards
 * any exception, so bad stored data leaves the control's current values in place instead of
 * failing the page.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Messages;
using PELTELOR.ElreVia.Core.OnlineHelp;
using PELTELOR.ElreVia.SubversionIntegration;
using PELTELOR.ElreVia.TestDriverSvn.Common;
using PELTELOR.ElreVia.TestDriverSvn.TestActions;
using PELTELOR.ElreVia.TestManager;
using PELTELOR.ElreVia.TestManager.Editor;
using PELTELOR.ElreVia.TestManager.Execution;
using PELTELOR.ElreVia.TestManager.Storage;

namespace PELTELOR.ElreVia.TestDriverSvn.TestConfigPages
{
    /// <summary>
    /// Configuration page of the switch test action
    /// </summary>
    [AssociatedOnlineHelpTopic("ELREVIA_SVN.chm::/_svn_cmd_tm_svn_switch.htm")]
    public class SwitchConfigPage : UserControl, ITestCaseConfiguratorPage2
    {
        #region interface ITestCaseConfiguratorPage

        /// <summary>
        /// interface function
        /// </summary>
        public bool CanSave
        {
            // Always true, so saving is never blocked by the page.
            get { return true; }
        }

        /// <summary>
        /// interface function
        /// </summary>
        public void Save()
        {
            // Stores the URL text as the control holds it.
            this.DataAccess.UpdateString("RepositoryUrl", this._repositoryUrlControl.RawUrlText);
            // The revision is written as text by ToStringOrEmtpy and read back in Reload by
            // RevisionFromCommandParameterRepresentation, so these two conversions must stay
            // compatible.
            this.DataAccess.UpdateString("Revision", Common.Common.ToStringOrEmtpy(this._repositoryUrlControl.Revision));
        }

        /// <summary>
        /// interface function
        /// </summary>
        public void Reload()
        {
            // Separate try blocks keep a failure with the URL from skipping the revision. The
            // discarded exception leaves the URL text unchanged.
            try
            {
                this._repositoryUrlControl.RawUrlText = this.DataAccess.ReadString("RepositoryUrl",string.Empty);
            }
            catch
            {
            } 

            try
            {
                var revision = this.DataAccess.ReadString("Revision",string.Empty);
                // A blank or missing revision is not applied, so the control keeps the revision it
                // already shows rather than being reset.
                if (!string.IsNullOrWhiteSpace(revision))
                {
                    this._repositoryUrlControl.Revision = Common.Common.CommandHelper.RevisionFromCommandParameterRepresentation(revision);
                }
            }
            catch
            {
            }
                  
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
        public bool SaveAndValidate(out string stMessage,out Control failedControl)
        {
            // Neither the URL nor the revision is validated here; the page always reports success.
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
        public SwitchConfigPage()
        {
            // Builds only the designer controls; _repositoryUrlControl, Action and DataAccess stay
            // null, so Save and Reload need the action constructor.
            InitializeComponent();
        }

        /// <summary>
        /// public standard constructor
        /// </summary>
        /// <param name="action">target action</param>
        public SwitchConfigPage(ITestAction action)
            : this()
        {
            this.Action = action;
            this.DataAccess = Common.Common.CreateTestDataAccess(action);
            // The integration's URL control takes the place of the placeholder label.
            this._repositoryUrlControl = Common.Common.SvnIntegration.UIServices.CreateRepositoryUrlControl();
            // Copying Bounds and Anchor puts the new control in the label's slot and makes it
            // resize with the group box in the same way. Other properties, such as tab order, are
            // not copied.
            this._repositoryUrlControl.Control.Bounds = this._placeHolderLabel.Bounds;
            this._repositoryUrlControl.Control.Anchor = this._placeHolderLabel.Anchor;
            // Once the label is removed, the URL control is the only child of the group box.
            this._switchTargetGroupBox.Controls.Remove(this._placeHolderLabel);
            this._switchTargetGroupBox.Controls.Add(this._repositoryUrlControl.Control);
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

        /// <summary>
        /// Created at run time rather than by the designer, so it is not held in components. As a
        /// child of _switchTargetGroupBox, it is disposed along with the page's controls.
        /// </summary>
        private ISvnRepositoryUrlControl _repositoryUrlControl;

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.GroupBox _switchTargetGroupBox;
        /// <summary>
        /// Only marks the position and anchoring for the URL control; the action constructor
        /// removes it from the group box.
        /// </summary>
        private System.Windows.Forms.Label _placeHolderLabel;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so this test skips it, and base
            // disposal still disposes the group box and its children.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SwitchConfigPage));
            this._switchTargetGroupBox = new System.Windows.Forms.GroupBox();
            this._placeHolderLabel = new System.Windows.Forms.Label();
            this._switchTargetGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // _switchTargetGroupBox
            // 
            resources.ApplyResources(this._switchTargetGroupBox, "_switchTargetGroupBox");
            this._switchTargetGroupBox.Controls.Add(this._placeHolderLabel);
            this._switchTargetGroupBox.Name = "_switchTargetGroupBox";
            this._switchTargetGroupBox.TabStop = false;
            // 
            // _placeHolderLabel
            // 
            resources.ApplyResources(this._placeHolderLabel, "_placeHolderLabel");
            this._placeHolderLabel.Name = "_placeHolderLabel";
            // 
            // SwitchConfigPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._switchTargetGroupBox);
            this.Name = "SwitchConfigPage";
            this._switchTargetGroupBox.ResumeLayout(false);
            this._switchTargetGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
