/*
 * Edits how the check-for-updates action judges the working copy, using one of three modes chosen
 * by radio buttons, plus an output variable name used by the boolean mode. The host builds the
 * page with the action constructor, which wraps the action in a data-access object. Reload copies
 * the stored strings into the controls, and Save writes them back under the keys
 * CheckForUpdatesMode and CheckForUpdatesOutputVariable. The mode is stored as the name of a
 * CheckForUpdates.CheckMode value, so Save and Reload both depend on that enum's member names.
 * SaveAndValidate performs no checks: it saves and always reports success.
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
using PELTELOR.ElreVia.TestManager.Storage;

namespace PELTELOR.ElreVia.TestDriverSvn.TestConfigPages
{
    /// <summary>
    /// Configuration page of the check for updates test action
    /// </summary>
    [AssociatedOnlineHelpTopic("ELREVIA_SVN.chm::/_svn_cmd_tm_svn_checkforupdates.htm")]
    public class CheckForUpdatesConfigPage : UserControl, ITestCaseConfiguratorPage2
    {
        #region interface ITestCaseConfiguratorPage

        /// <summary>
        /// interface function
        /// </summary>
        public void Save()
        {
            // The three radio buttons share one group box, so normally only one is checked. The
            // tests run in order, and when neither of the first two is checked, RequireCurrent is
            // written, even if no button is checked at all.
            if (this._returnBoolean.Checked)
            {
                // The name is stored exactly as typed, so an empty box stores an empty variable
                // name.
                this.DataAccess.UpdateString("CheckForUpdatesOutputVariable", _variableNameTextBox.Text);
                this.DataAccess.UpdateString("CheckForUpdatesMode", CheckForUpdates.CheckMode.OutputBooleanToVariable.ToString());
            }
            else if (this._requireUpdatesAvailable.Checked)
            {
                this.DataAccess.UpdateString("CheckForUpdatesMode", CheckForUpdates.CheckMode.RequireIncomingChanges.ToString());
            }
            else
            {
                this.DataAccess.UpdateString("CheckForUpdatesMode", CheckForUpdates.CheckMode.RequireCurrent.ToString());
            }
            // Outside the boolean mode the variable name is dropped, so a name typed and then
            // abandoned does not stay in the stored configuration.
            if (!this._returnBoolean.Checked)
            {
                this.DataAccess.Remove("CheckForUpdatesOutputVariable");
            }
            
        }

        /// <summary>
        /// interface function
        /// </summary>
        public void Reload()
        {
            // A missing key yields the empty string, which does not parse, so an action that was
            // never saved leaves the radio buttons as they are.
            var modeString = this.DataAccess.ReadString("CheckForUpdatesMode", ""); 
            CheckForUpdates.CheckMode mode;

            // Called through the enum type, this resolves to Enum.TryParse with CheckMode inferred
            // from the out variable. Each button is then set by comparison; for example, a stored
            // "RequireCurrent" checks only _requireUpToDate and clears the other two.
            if (CheckForUpdates.CheckMode.TryParse(modeString, out mode))
            {
                this._requireUpdatesAvailable.Checked = mode == CheckForUpdates.CheckMode.RequireIncomingChanges;
                this._requireUpToDate.Checked = mode == CheckForUpdates.CheckMode.RequireCurrent;
                this._returnBoolean.Checked = mode == CheckForUpdates.CheckMode.OutputBooleanToVariable;
            }
            // Read whatever the mode is; in the two require modes Save has removed the key, so the
            // box comes back empty.
            this._variableNameTextBox.Text = this.DataAccess.ReadString("CheckForUpdatesOutputVariable", "");
        }

        /// <summary>
        /// interface function
        /// </summary>
        public bool CanSave
        {
            // Always true, so the page never blocks the host from saving.
            get { return true; }
        }

        /// <summary>
        /// interface function
        /// </summary>
        public bool CanExecuteStandardCommand(Guid commandGuid)
        {
            // Every command is refused, and ExecuteStandardCommand does nothing to match.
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
            // Validation is just a save: both out values are null and the result is always true,
            // so a blank variable name is accepted.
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
        public CheckForUpdatesConfigPage()
        {
            // Builds the controls only; Action and DataAccess stay null, so Save and Reload work
            // only on pages created through the action constructor.
            InitializeComponent();
        }

        /// <summary>
        /// public standard constructor
        /// </summary>
        /// <param name="action">target action</param>
        public CheckForUpdatesConfigPage(ITestAction action)
            : this()
        {
            this.Action = action;
            // Save and Reload read and write the action's configuration only through this object.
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

        private System.Windows.Forms.GroupBox _reportGroupBox;
        private System.Windows.Forms.RadioButton _requireUpToDate;
        private System.Windows.Forms.RadioButton _requireUpdatesAvailable;
        /// <summary>
        /// Holds the output variable name, which stays stored only while _returnBoolean is checked
        /// at save time.
        /// </summary>
        private System.Windows.Forms.TextBox _variableNameTextBox;
        private System.Windows.Forms.RadioButton _returnBoolean;
        private System.Windows.Forms.ToolTip toolTip1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns toolTip1, created with it in InitializeComponent, so disposing the
            // container releases the tool tip before the base disposes the child controls.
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckForUpdatesConfigPage));
            this._reportGroupBox = new System.Windows.Forms.GroupBox();
            this._variableNameTextBox = new System.Windows.Forms.TextBox();
            this._returnBoolean = new System.Windows.Forms.RadioButton();
            this._requireUpdatesAvailable = new System.Windows.Forms.RadioButton();
            this._requireUpToDate = new System.Windows.Forms.RadioButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this._reportGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // _reportGroupBox
            // 
            resources.ApplyResources(this._reportGroupBox, "_reportGroupBox");
            this._reportGroupBox.Controls.Add(this._variableNameTextBox);
            this._reportGroupBox.Controls.Add(this._returnBoolean);
            this._reportGroupBox.Controls.Add(this._requireUpdatesAvailable);
            this._reportGroupBox.Controls.Add(this._requireUpToDate);
            this._reportGroupBox.Name = "_reportGroupBox";
            this._reportGroupBox.TabStop = false;
            // 
            // _variableNameTextBox
            // 
            resources.ApplyResources(this._variableNameTextBox, "_variableNameTextBox");
            this._variableNameTextBox.Name = "_variableNameTextBox";
            // 
            // _returnBoolean
            // 
            resources.ApplyResources(this._returnBoolean, "_returnBoolean");
            this._returnBoolean.Name = "_returnBoolean";
            this._returnBoolean.TabStop = true;
            this.toolTip1.SetToolTip(this._returnBoolean, resources.GetString("_returnBoolean.ToolTip"));
            this._returnBoolean.UseVisualStyleBackColor = true;
            // 
            // _requireUpdatesAvailable
            // 
            resources.ApplyResources(this._requireUpdatesAvailable, "_requireUpdatesAvailable");
            this._requireUpdatesAvailable.Name = "_requireUpdatesAvailable";
            this._requireUpdatesAvailable.TabStop = true;
            this.toolTip1.SetToolTip(this._requireUpdatesAvailable, resources.GetString("_requireUpdatesAvailable.ToolTip"));
            this._requireUpdatesAvailable.UseVisualStyleBackColor = true;
            // 
            // _requireUpToDate
            // 
            resources.ApplyResources(this._requireUpToDate, "_requireUpToDate");
            this._requireUpToDate.Name = "_requireUpToDate";
            this._requireUpToDate.TabStop = true;
            this.toolTip1.SetToolTip(this._requireUpToDate, resources.GetString("_requireUpToDate.ToolTip"));
            this._requireUpToDate.UseVisualStyleBackColor = true;
            // 
            // CheckForUpdatesConfigPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._reportGroupBox);
            this.Name = "CheckForUpdatesConfigPage";
            this._reportGroupBox.ResumeLayout(false);
            this._reportGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
