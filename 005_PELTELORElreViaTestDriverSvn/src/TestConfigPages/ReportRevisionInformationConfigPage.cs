/*
 * Edits where the report-revision-information action sends its results: into the test report
 * header under an optional title, and into variables holding the URL and the revision summary.
 * Each output has a check box that enables its text box through a CheckedChanged handler. Save
 * stores the header flag as a boolean, and stores each text value only when its box is checked,
 * removing the key otherwise. Reload reverses this, but derives the two variable check boxes from
 * whether a name was stored rather than from a flag of their own. SaveAndValidate does no
 * checking.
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
    /// Configuration page of the report revision information test action
    /// </summary>
    [AssociatedOnlineHelpTopic("ELREVIA_SVN.chm::/_svn_cmd_tm_svn_reportrevisioninformation.htm")]
    public class ReportRevisionInformationConfigPage : UserControl, ITestCaseConfiguratorPage2
    {

        /// <summary>
        /// Constructor for WinForms Designer
        /// </summary>
        public ReportRevisionInformationConfigPage()
        {
            // Used by the designer; DataAccess stays null unless the action constructor is used.
            InitializeComponent();
        }

        /// <summary>
        /// standard constructor
        /// </summary>
        /// <param name="action">target action</param>
        internal ReportRevisionInformationConfigPage(ITestAction action)
            : this()
        {
            // Unlike the designer constructor, this one is internal, so only code in this assembly
            // can create an editable page.
            this.Action = action;
            this.DataAccess = Common.Common.CreateTestDataAccess(action);
        }

        /// <summary>
        /// Enables the URL name box only while URL output is chosen. The handler also runs when
        /// Reload sets Checked, but only if the value actually changes.
        /// </summary>
        private void _outputUrlCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            _urlVariableTextBox.Enabled = _outputUrlCheckBox.Checked;
        }

        /// <summary>
        /// Same pattern for the report title box, tied to header output.
        /// </summary>
        private void _outputToHeaderCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            _titleInReportTextBox.Enabled = _outputToHeaderCheckBox.Checked; 
        }

        /// <summary>
        /// Same pattern for the revision summary variable box.
        /// </summary>
        private void _outputRevisionCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            _revisionVariableTextBox.Enabled = _outputRevisionCheckBox.Checked;
        }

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
            // The header flag is always written, so the stored value overrides the true default
            // that Reload would otherwise use.
            this.DataAccess.UpdateBool("AddInfoToHeader", _outputToHeaderCheckBox.Checked);
            // The title is kept only when header output is on and the title has visible text. A
            // title of only spaces, or a cleared header box, removes the key instead.
            if (_outputToHeaderCheckBox.Checked && !string.IsNullOrWhiteSpace(_titleInReportTextBox.Text))
            {
                this.DataAccess.UpdateString("AddInfoToHeaderTitle", _titleInReportTextBox.Text); 
            }
            else
            {
                this.DataAccess.Remove("AddInfoToHeaderTitle");
            }
            
            // A checked box with a blank name still stores the empty name, which Reload reads back
            // as unchecked because the box state comes from the text.
            if (_outputUrlCheckBox.Checked)
            {
                this.DataAccess.UpdateString("AddInfoUrlToVariable", _urlVariableTextBox.Text); 
            }
            else
            {
                this.DataAccess.Remove("AddInfoUrlToVariable");                
            }
            // As with the URL, an unchecked box removes the key, and that removal is how Reload
            // knows to show the box cleared.
            if (_outputRevisionCheckBox.Checked)
            {
                this.DataAccess.UpdateString("AddInfoSummaryToVariable", _revisionVariableTextBox.Text); 
            }
            else
            {
                this.DataAccess.Remove("AddInfoSummaryToVariable");                                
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
        public void Reload()
        {
            // Header output defaults to on when no flag is stored. Both variable outputs default
            // to off, because their names default to empty.
            _outputToHeaderCheckBox.Checked = this.DataAccess.ReadBool("AddInfoToHeader", true);
            _titleInReportTextBox.Text = this.DataAccess.ReadString("AddInfoToHeaderTitle", ""); 
            _urlVariableTextBox.Text = this.DataAccess.ReadString("AddInfoUrlToVariable", "");
            // The text is loaded before the check box because the box's state is derived from it.
            // A stored name of "RepoUrl" checks the box, while a missing or blank name clears it.
            _outputUrlCheckBox.Checked = !string.IsNullOrWhiteSpace(_urlVariableTextBox.Text);
            _revisionVariableTextBox.Text = this.DataAccess.ReadString("AddInfoSummaryToVariable", "");
            _outputRevisionCheckBox.Checked = !string.IsNullOrWhiteSpace(_revisionVariableTextBox.Text);
        }

        /// <summary>
        /// interface function
        /// </summary>
        public bool SaveAndValidate(out string stMessage,out Control failedControl)
        {
            // The out values are cleared before saving, and the result is always true, so blank
            // variable names pass.
            stMessage = null;
            failedControl = null;
            this.Save();
            return true;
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

        private System.Windows.Forms.CheckBox _outputToHeaderCheckBox;
        private System.Windows.Forms.GroupBox _testReportOutputGroupBox;
        private System.Windows.Forms.ToolTip _toolTip;
        /// <summary>
        /// Enabled and disabled by _outputToHeaderCheckBox through its CheckedChanged handler.
        /// </summary>
        private System.Windows.Forms.TextBox _titleInReportTextBox;
        private System.Windows.Forms.Label _titleInReportLabel;
        private System.Windows.Forms.GroupBox _outputToVariableGroupBox;
        private System.Windows.Forms.TextBox _revisionVariableTextBox;
        private System.Windows.Forms.TextBox _urlVariableTextBox;
        private System.Windows.Forms.CheckBox _outputRevisionCheckBox;
        private System.Windows.Forms.CheckBox _outputUrlCheckBox;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds _toolTip, created with it in InitializeComponent, so disposing the
            // container releases the tool tip.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportRevisionInformationConfigPage));
            this._outputToHeaderCheckBox = new System.Windows.Forms.CheckBox();
            this._testReportOutputGroupBox = new System.Windows.Forms.GroupBox();
            this._titleInReportTextBox = new System.Windows.Forms.TextBox();
            this._titleInReportLabel = new System.Windows.Forms.Label();
            this._outputToVariableGroupBox = new System.Windows.Forms.GroupBox();
            this._revisionVariableTextBox = new System.Windows.Forms.TextBox();
            this._urlVariableTextBox = new System.Windows.Forms.TextBox();
            this._outputRevisionCheckBox = new System.Windows.Forms.CheckBox();
            this._outputUrlCheckBox = new System.Windows.Forms.CheckBox();
            this._toolTip = new System.Windows.Forms.ToolTip(this.components);
            this._testReportOutputGroupBox.SuspendLayout();
            this._outputToVariableGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // _outputToHeaderCheckBox
            // 
            resources.ApplyResources(this._outputToHeaderCheckBox, "_outputToHeaderCheckBox");
            this._outputToHeaderCheckBox.Name = "_outputToHeaderCheckBox";
            this._toolTip.SetToolTip(this._outputToHeaderCheckBox, resources.GetString("_outputToHeaderCheckBox.ToolTip"));
            this._outputToHeaderCheckBox.UseVisualStyleBackColor = true;
            this._outputToHeaderCheckBox.CheckedChanged += new System.EventHandler(this._outputToHeaderCheckBox_CheckedChanged);
            // 
            // _testReportOutputGroupBox
            // 
            resources.ApplyResources(this._testReportOutputGroupBox, "_testReportOutputGroupBox");
            this._testReportOutputGroupBox.Controls.Add(this._titleInReportTextBox);
            this._testReportOutputGroupBox.Controls.Add(this._titleInReportLabel);
            this._testReportOutputGroupBox.Controls.Add(this._outputToHeaderCheckBox);
            this._testReportOutputGroupBox.Name = "_testReportOutputGroupBox";
            this._testReportOutputGroupBox.TabStop = false;
            this._toolTip.SetToolTip(this._testReportOutputGroupBox, resources.GetString("_testReportOutputGroupBox.ToolTip"));
            // 
            // _titleInReportTextBox
            // 
            resources.ApplyResources(this._titleInReportTextBox, "_titleInReportTextBox");
            this._titleInReportTextBox.Name = "_titleInReportTextBox";
            this._toolTip.SetToolTip(this._titleInReportTextBox, resources.GetString("_titleInReportTextBox.ToolTip"));
            // 
            // _titleInReportLabel
            // 
            resources.ApplyResources(this._titleInReportLabel, "_titleInReportLabel");
            this._titleInReportLabel.Name = "_titleInReportLabel";
            this._toolTip.SetToolTip(this._titleInReportLabel, resources.GetString("_titleInReportLabel.ToolTip"));
            // 
            // _outputToVariableGroupBox
            // 
            resources.ApplyResources(this._outputToVariableGroupBox, "_outputToVariableGroupBox");
            this._outputToVariableGroupBox.Controls.Add(this._revisionVariableTextBox);
            this._outputToVariableGroupBox.Controls.Add(this._urlVariableTextBox);
            this._outputToVariableGroupBox.Controls.Add(this._outputRevisionCheckBox);
            this._outputToVariableGroupBox.Controls.Add(this._outputUrlCheckBox);
            this._outputToVariableGroupBox.Name = "_outputToVariableGroupBox";
            this._outputToVariableGroupBox.TabStop = false;
            // 
            // _revisionVariableTextBox
            // 
            resources.ApplyResources(this._revisionVariableTextBox, "_revisionVariableTextBox");
            this._revisionVariableTextBox.Name = "_revisionVariableTextBox";
            this._toolTip.SetToolTip(this._revisionVariableTextBox, resources.GetString("_revisionVariableTextBox.ToolTip"));
            // 
            // _urlVariableTextBox
            // 
            resources.ApplyResources(this._urlVariableTextBox, "_urlVariableTextBox");
            this._urlVariableTextBox.Name = "_urlVariableTextBox";
            this._toolTip.SetToolTip(this._urlVariableTextBox, resources.GetString("_urlVariableTextBox.ToolTip"));
            // 
            // _outputRevisionCheckBox
            // 
            resources.ApplyResources(this._outputRevisionCheckBox, "_outputRevisionCheckBox");
            this._outputRevisionCheckBox.Name = "_outputRevisionCheckBox";
            this._toolTip.SetToolTip(this._outputRevisionCheckBox, resources.GetString("_outputRevisionCheckBox.ToolTip"));
            this._outputRevisionCheckBox.UseVisualStyleBackColor = true;
            this._outputRevisionCheckBox.CheckedChanged += new System.EventHandler(this._outputRevisionCheckBox_CheckedChanged);
            // 
            // _outputUrlCheckBox
            // 
            resources.ApplyResources(this._outputUrlCheckBox, "_outputUrlCheckBox");
            this._outputUrlCheckBox.Name = "_outputUrlCheckBox";
            this._toolTip.SetToolTip(this._outputUrlCheckBox, resources.GetString("_outputUrlCheckBox.ToolTip"));
            this._outputUrlCheckBox.UseVisualStyleBackColor = true;
            this._outputUrlCheckBox.CheckedChanged += new System.EventHandler(this._outputUrlCheckBox_CheckedChanged);
            // 
            // ReportRevisionInformationConfigPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._outputToVariableGroupBox);
            this.Controls.Add(this._testReportOutputGroupBox);
            this.MinimumSize = new System.Drawing.Size(278, 168);
            this.Name = "ReportRevisionInformationConfigPage";
            this._testReportOutputGroupBox.ResumeLayout(false);
            this._testReportOutputGroupBox.PerformLayout();
            this._outputToVariableGroupBox.ResumeLayout(false);
            this._outputToVariableGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }

}
