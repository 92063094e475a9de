/*
 * A Windows Forms page that edits the stored settings of a check-for-local-changes test step:
 * three check boxes choose the checks, and two radio buttons choose how modifications are listed.
 * The constructor that takes an action opens that step's data access; Reload fills the controls
 * from it and Save writes them back under the key constants of CheckForLocalChanges.
 * SaveAndValidate just calls Save. The parameterless constructor only builds the controls and
 * leaves Action and DataAccess null, so Save and Reload need the other constructor.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.OnlineHelp;
using PELTELOR.ElreVia.TestDriverSvn.Common;
using PELTELOR.ElreVia.TestDriverSvn.TestActions;
using PELTELOR.ElreVia.TestManager;
using PELTELOR.ElreVia.TestManager.Editor;
using PELTELOR.ElreVia.TestManager.Storage;

namespace PELTELOR.ElreVia.TestDriverSvn.TestConfigPages
{
    /// <summary>
    /// Configuration page of the check for local changes test action
    /// </summary>
    [AssociatedOnlineHelpTopic("ELREVIA_SVN.chm::/_svn_cmd_tm_svn_checkforlocalchanges.htm")]
    public class CheckForLocalChangesConfigPage : UserControl, ITestCaseConfiguratorPage2
    {
        #region interface ITestCaseConfiguratorPage

        /// <summary>
        /// interface function
        /// </summary>
        public bool CanSave
        {
            // Saving is never blocked, since every combination of the controls can be stored.
            get { return true; }
        }

        /// <summary>
        /// interface function
        /// </summary>
        public void Save()
        {
            // All four entries are written on every save, so a saved step always holds explicit
            // values that replace the defaults Reload uses.
            this.DataAccess.UpdateBool(CheckForLocalChanges.CHECK_NO_MODIFICATIONS, _checkNoModificationsCheckBox.Checked);
            this.DataAccess.UpdateBool(CheckForLocalChanges.CHECK_SINGLE_REVISION, _checkSingleRevisionCheckBox.Checked);
            this.DataAccess.UpdateBool(CheckForLocalChanges.CHECK_CLEAN_STATE, _checkCleanStateCheckBox.Checked);
            // The listing mode is stored by its enum name, which the action parses.
            var listModifications = _modifiedTreeRadioButton.Checked
                                        ? CheckForLocalChanges.ListModifications.ModifiedTree
                                        : CheckForLocalChanges.ListModifications.CountModified;
            // Only two modes are written: if the tree button is not checked, CountModified is
            // stored, even if neither button is checked.
            this.DataAccess.UpdateString(CheckForLocalChanges.CHECK_LIST_MODIFICATIONS, listModifications.ToString());
        }

        /// <summary>
        /// interface function
        /// </summary>
        public void Reload()
        {
            // Defaults apply to a step that has never been saved: check for modifications and
            // count them.
            _checkNoModificationsCheckBox.Checked = this.DataAccess.ReadBool(CheckForLocalChanges.CHECK_NO_MODIFICATIONS, true);
            _checkSingleRevisionCheckBox.Checked = this.DataAccess.ReadBool(CheckForLocalChanges.CHECK_SINGLE_REVISION, false);
            _checkCleanStateCheckBox.Checked = this.DataAccess.ReadBool(CheckForLocalChanges.CHECK_CLEAN_STATE, false);
            // A step without a stored mode yields an empty string, which Enum.TryParse rejects, so
            // the mode falls back to CountModified; a name in other letter case, such as
            // "modifiedtree", falls back the same way, because the parse is case-sensitive.
            var modeString = this.DataAccess.ReadString(CheckForLocalChanges.CHECK_LIST_MODIFICATIONS, "");
            CheckForLocalChanges.ListModifications mode;
            if (!Enum.TryParse(modeString, out mode))
                mode = CheckForLocalChanges.ListModifications.CountModified;
            // Both buttons derive from one comparison, so exactly one ends up checked; even an
            // undefined numeric string such as "7", which Enum.TryParse accepts, selects the count
            // button.
            _countModifiedRadioButton.Checked = mode != CheckForLocalChanges.ListModifications.ModifiedTree;
            _modifiedTreeRadioButton.Checked = mode == CheckForLocalChanges.ListModifications.ModifiedTree;
        }

        /// <summary>
        /// interface function
        /// </summary>
        public bool CanExecuteStandardCommand(Guid commandGuid)
        {
            // The page handles no standard commands, which fits ExecuteStandardCommand doing
            // nothing.
            return false;
        }

        /// <summary>
        /// interface function
        /// </summary>
        public Control Control
        {
            // The page itself is the control the editor hosts.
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
            // Always succeeds; every state of the boxes and buttons is a valid configuration.
            this.Save();
            // The out values are null because nothing can fail here.
            stMessage = null;
            failedControl = null;
            return true;
        }

        #endregion

        #region constructors

        /// <summary>
        /// public designer constructor
        /// </summary>
        public CheckForLocalChangesConfigPage()
        {
            // Builds the controls only; their texts and layout come from the resource file through
            // ApplyResources.
            InitializeComponent();
        }

        /// <summary>
        /// public standard constructor
        /// </summary>
        /// <param name="action">target action</param>
        public CheckForLocalChangesConfigPage(ITestAction action)
            : this()
        {
            // The chained call has built the controls before these readonly fields are set, and
            // Reload and Save read and write through DataAccess.
            this.Action = action;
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
        /// The check boxes map to CHECK_NO_MODIFICATIONS, CHECK_SINGLE_REVISION and
        /// CHECK_CLEAN_STATE, and the radio buttons to the two values of CHECK_LIST_MODIFICATIONS.
        /// </summary>
        private System.Windows.Forms.GroupBox _checksGroupBox;
        private System.Windows.Forms.CheckBox _checkNoModificationsCheckBox;
        private System.Windows.Forms.CheckBox _checkSingleRevisionCheckBox;
        private System.Windows.Forms.CheckBox _checkCleanStateCheckBox;
        private System.Windows.Forms.GroupBox _listGroupBox;
        private System.Windows.Forms.RadioButton _countModifiedRadioButton;
        private System.Windows.Forms.RadioButton _modifiedTreeRadioButton;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components are released only on explicit disposal; base.Dispose then
            // disposes the control itself together with its child controls.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckForLocalChangesConfigPage));
            this._checksGroupBox = new System.Windows.Forms.GroupBox();
            this._checkNoModificationsCheckBox = new System.Windows.Forms.CheckBox();
            this._checkSingleRevisionCheckBox = new System.Windows.Forms.CheckBox();
            this._checkCleanStateCheckBox = new System.Windows.Forms.CheckBox();
            this._listGroupBox = new System.Windows.Forms.GroupBox();
            this._countModifiedRadioButton = new System.Windows.Forms.RadioButton();
            this._modifiedTreeRadioButton = new System.Windows.Forms.RadioButton();
            this._checksGroupBox.SuspendLayout();
            this._listGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // _checksGroupBox
            // 
            resources.ApplyResources(this._checksGroupBox, "_checksGroupBox");
            this._checksGroupBox.Controls.Add(this._checkCleanStateCheckBox);
            this._checksGroupBox.Controls.Add(this._checkSingleRevisionCheckBox);
            this._checksGroupBox.Controls.Add(this._checkNoModificationsCheckBox);
            this._checksGroupBox.Name = "_checksGroupBox";
            this._checksGroupBox.TabStop = false;
            // 
            // _checkNoModificationsCheckBox
            // 
            resources.ApplyResources(this._checkNoModificationsCheckBox, "_checkNoModificationsCheckBox");
            this._checkNoModificationsCheckBox.Name = "_checkNoModificationsCheckBox";
            this._checkNoModificationsCheckBox.UseVisualStyleBackColor = true;
            // 
            // _checkSingleRevisionCheckBox
            // 
            resources.ApplyResources(this._checkSingleRevisionCheckBox, "_checkSingleRevisionCheckBox");
            this._checkSingleRevisionCheckBox.Name = "_checkSingleRevisionCheckBox";
            this._checkSingleRevisionCheckBox.UseVisualStyleBackColor = true;
            // 
            // _checkCleanStateCheckBox
            // 
            resources.ApplyResources(this._checkCleanStateCheckBox, "_checkCleanStateCheckBox");
            this._checkCleanStateCheckBox.Name = "_checkCleanStateCheckBox";
            this._checkCleanStateCheckBox.UseVisualStyleBackColor = true;
            // 
            // _listGroupBox
            // 
            resources.ApplyResources(this._listGroupBox, "_listGroupBox");
            this._listGroupBox.Controls.Add(this._modifiedTreeRadioButton);
            this._listGroupBox.Controls.Add(this._countModifiedRadioButton);
            this._listGroupBox.Name = "_listGroupBox";
            this._listGroupBox.TabStop = false;
            // 
            // _countModifiedRadioButton
            // 
            resources.ApplyResources(this._countModifiedRadioButton, "_countModifiedRadioButton");
            this._countModifiedRadioButton.Name = "_countModifiedRadioButton";
            this._countModifiedRadioButton.TabStop = true;
            this._countModifiedRadioButton.UseVisualStyleBackColor = true;
            // 
            // _modifiedTreeRadioButton
            // 
            resources.ApplyResources(this._modifiedTreeRadioButton, "_modifiedTreeRadioButton");
            this._modifiedTreeRadioButton.Name = "_modifiedTreeRadioButton";
            this._modifiedTreeRadioButton.TabStop = true;
            this._modifiedTreeRadioButton.UseVisualStyleBackColor = true;
            // 
            // CheckForLocalChangesConfigPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._listGroupBox);
            this.Controls.Add(this._checksGroupBox);
            this.Name = "CheckForLocalChangesConfigPage";
            this._checksGroupBox.ResumeLayout(false);
            this._checksGroupBox.PerformLayout();
            this._listGroupBox.ResumeLayout(false);
            this._listGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
