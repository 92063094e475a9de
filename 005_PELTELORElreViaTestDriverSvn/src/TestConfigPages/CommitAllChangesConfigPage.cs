/*
 * Edits the commit-all-changes action: a commit message and three options, namely keeping
 * changelists, keeping locks and updating after the commit. Reload fills the controls from the
 * action's stored data, and Save writes all four values back under the same four keys, so the two
 * methods must be changed together. Nothing is validated; SaveAndValidate saves and always
 * succeeds.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.OnlineHelp;
using PELTELOR.ElreVia.SubversionIntegration;
using PELTELOR.ElreVia.TestDriverSvn.Common;
using PELTELOR.ElreVia.TestManager;
using PELTELOR.ElreVia.TestManager.Editor;
using PELTELOR.ElreVia.TestManager.Storage;

namespace PELTELOR.ElreVia.TestDriverSvn.TestConfigPages
{
    /// <summary>
    /// Configuration page of the commit all changes test action
    /// </summary>
    [AssociatedOnlineHelpTopic("ELREVIA_SVN.chm::/_svn_cmd_tm_svn_commitallchanges.htm")]
    public class CommitAllChangesConfigPage : UserControl, ITestCaseConfiguratorPage2
    {



        #region interface ITestCaseConfiguratorPage

        /// <summary>
        /// interface function
        /// </summary>
        public bool CanSave
        {
            // Always true: the page has no incomplete state that would block saving.
            get { return true; }
        }

        /// <summary>
        /// interface function
        /// </summary>
        public void Save()
        {
            // Every value is written on each save, including an empty message, and no key is ever
            // removed, so after the first save all four keys exist.
            this.DataAccess.UpdateString("CommitMessage", _commitMessageTextBox.Text);
            this.DataAccess.UpdateBool("CommitKeepChangelists", _keepChangeListsCheckBox.Checked);
            this.DataAccess.UpdateBool("CommitKeepLocks", _keepLocksCheckBox.Checked);
            this.DataAccess.UpdateBool("CommitUpdateAfter", _updateAfterCommitCheckBox.Checked);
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
        public void Reload()
        {
            // Missing keys fall back to defaults. An action that was never saved shows an empty
            // message, both keep boxes cleared and the update box checked.
            _commitMessageTextBox.Text = this.DataAccess.ReadString("CommitMessage", "");
            _keepChangeListsCheckBox.Checked = this.DataAccess.ReadBool("CommitKeepChangelists", false);
            _keepLocksCheckBox.Checked = this.DataAccess.ReadBool("CommitKeepLocks", false);
            // Unlike the two keep options, updating after the commit defaults to true when nothing
            // is stored.
            _updateAfterCommitCheckBox.Checked = this.DataAccess.ReadBool("CommitUpdateAfter", true);
        }

        /// <summary>
        /// interface function
        /// </summary>
        public bool SaveAndValidate(out string stMessage,out Control failedControl)
        {
            // No check is made on the message, so an empty commit message passes and is saved.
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
        public CommitAllChangesConfigPage()
        {
            // Builds the controls only; DataAccess stays null here, so Save and Reload need the
            // action constructor.
            InitializeComponent();
        }

        /// <summary>
        /// public standard constructor
        /// </summary>
        /// <param name="action">target action</param>
        public CommitAllChangesConfigPage(ITestAction action)
            : this()
        {
            this.Action = action;
            // This wrapper is the only route by which Save and Reload reach the stored
            // configuration.
            this.DataAccess = Common.Common.CreateTestDataAccess(action);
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

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The commit message box, placed by InitializeComponent inside _commitMessageGroupBox.
        /// </summary>
        private System.Windows.Forms.TextBox _commitMessageTextBox;
        private System.Windows.Forms.GroupBox _commitMessageGroupBox;
        private System.Windows.Forms.GroupBox _commitOptionsGroupBox;
        /// <summary>
        /// The three option check boxes sit in _commitOptionsGroupBox, and each maps to one boolean
        /// key in Save and Reload.
        /// </summary>
        private System.Windows.Forms.CheckBox _updateAfterCommitCheckBox;
        private System.Windows.Forms.CheckBox _keepChangeListsCheckBox;
        private System.Windows.Forms.CheckBox _keepLocksCheckBox;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent in this class never assigns components, so it stays null and
            // only the base disposal runs, which disposes the child controls.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommitAllChangesConfigPage));
            this._commitMessageTextBox = new System.Windows.Forms.TextBox();
            this._commitMessageGroupBox = new System.Windows.Forms.GroupBox();
            this._commitOptionsGroupBox = new System.Windows.Forms.GroupBox();
            this._updateAfterCommitCheckBox = new System.Windows.Forms.CheckBox();
            this._keepChangeListsCheckBox = new System.Windows.Forms.CheckBox();
            this._keepLocksCheckBox = new System.Windows.Forms.CheckBox();
            this._commitMessageGroupBox.SuspendLayout();
            this._commitOptionsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // _commitMessageTextBox
            // 
            resources.ApplyResources(this._commitMessageTextBox, "_commitMessageTextBox");
            this._commitMessageTextBox.Name = "_commitMessageTextBox";
            // 
            // _commitMessageGroupBox
            // 
            resources.ApplyResources(this._commitMessageGroupBox, "_commitMessageGroupBox");
            this._commitMessageGroupBox.Controls.Add(this._commitMessageTextBox);
            this._commitMessageGroupBox.Name = "_commitMessageGroupBox";
            this._commitMessageGroupBox.TabStop = false;
            // 
            // _commitOptionsGroupBox
            // 
            resources.ApplyResources(this._commitOptionsGroupBox, "_commitOptionsGroupBox");
            this._commitOptionsGroupBox.Controls.Add(this._updateAfterCommitCheckBox);
            this._commitOptionsGroupBox.Controls.Add(this._keepChangeListsCheckBox);
            this._commitOptionsGroupBox.Controls.Add(this._keepLocksCheckBox);
            this._commitOptionsGroupBox.Name = "_commitOptionsGroupBox";
            this._commitOptionsGroupBox.TabStop = false;
            // 
            // _updateAfterCommitCheckBox
            // 
            resources.ApplyResources(this._updateAfterCommitCheckBox, "_updateAfterCommitCheckBox");
            this._updateAfterCommitCheckBox.Name = "_updateAfterCommitCheckBox";
            this._updateAfterCommitCheckBox.UseVisualStyleBackColor = true;
            // 
            // _keepChangeListsCheckBox
            // 
            resources.ApplyResources(this._keepChangeListsCheckBox, "_keepChangeListsCheckBox");
            this._keepChangeListsCheckBox.Name = "_keepChangeListsCheckBox";
            this._keepChangeListsCheckBox.UseVisualStyleBackColor = true;
            // 
            // _keepLocksCheckBox
            // 
            resources.ApplyResources(this._keepLocksCheckBox, "_keepLocksCheckBox");
            this._keepLocksCheckBox.Name = "_keepLocksCheckBox";
            this._keepLocksCheckBox.UseVisualStyleBackColor = true;
            // 
            // CommitAllChangesConfigPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._commitOptionsGroupBox);
            this.Controls.Add(this._commitMessageGroupBox);
            this.MinimumSize = new System.Drawing.Size(226, 202);
            this.Name = "CommitAllChangesConfigPage";
            this._commitMessageGroupBox.ResumeLayout(false);
            this._commitMessageGroupBox.PerformLayout();
            this._commitOptionsGroupBox.ResumeLayout(false);
            this._commitOptionsGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
