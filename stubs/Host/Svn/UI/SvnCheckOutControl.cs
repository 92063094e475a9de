// Stand-in for the SVN integration's check-out control (the IDE's, not rebuilt): URL, revision, local path and name, library, autodetect and externals as plain Windows Forms controls.
namespace PELTELOR.ElreVia.Host.Svn.UI
{
    using System;
    using System.Windows.Forms;
    using PELTELOR.ElreVia.SubversionIntegration;

    internal sealed class SvnCheckOutControl : UserControl, ISvnCheckOutControl2
    {
        private readonly SvnRepositoryUrlControl _urlControl;

        private readonly TextBox _pathTextBox;

        private readonly TextBox _nameTextBox;

        private readonly CheckBox _asLibraryCheckBox;

        private readonly CheckBox _autodetectCheckBox;

        private readonly CheckBox _omitExternalsCheckBox;

        internal SvnCheckOutControl(ISvnCommonServices common)
        {
            Size = new System.Drawing.Size(320, 180);
            var anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            _urlControl = new SvnRepositoryUrlControl(common) { Anchor = anchor };
            Controls.Add(_urlControl);
            _pathTextBox = SvnRepositoryUrlControl.AddTextBox(this, "Local path:", 58, 320 - 80, anchor);
            _nameTextBox = SvnRepositoryUrlControl.AddTextBox(this, "Project name:", 84, 320 - 80, anchor);
            _asLibraryCheckBox = AddCheckBox("Check out as library", 110);
            _autodetectCheckBox = AddCheckBox("Detect the project type", 133);
            _omitExternalsCheckBox = AddCheckBox("Omit externals", 156);
        }

        public event EventHandler AcceptStateChanged;

        public bool AcceptState => throw new NotSupportedException();

        public Uri RepositoryUrl
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public ISvnRevision Revision
        {
            get { return _urlControl.Revision; }
            set { _urlControl.Revision = value; }
        }

        public ISvnUrlTarget Target
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public string LocalProjectFilePath
        {
            get { return _pathTextBox.Text; }
            set { _pathTextBox.Text = value; }
        }

        public string LocalProjectName
        {
            get { return _nameTextBox.Text; }
            set { _nameTextBox.Text = value; }
        }

        public bool AsLibrary
        {
            get { return _asLibraryCheckBox.Checked; }
            set { _asLibraryCheckBox.Checked = value; }
        }

        public bool AutodetectProjectType
        {
            get { return _autodetectCheckBox.Checked; }
            set { _autodetectCheckBox.Checked = value; }
        }

        public bool OmitExternals
        {
            get { return _omitExternalsCheckBox.Checked; }
            set { _omitExternalsCheckBox.Checked = value; }
        }

        public ISvnRepositoryUrlControl RepositoryUrlControl => _urlControl;

        public Control Control => this;

        public void SetAssociatedOnlineHelpTopic(string topic = null, string keword = null)
        {
            throw new NotSupportedException();
        }

        private CheckBox AddCheckBox(string stText, int nTop)
        {
            var checkBox = new CheckBox { Text = stText, Location = new System.Drawing.Point(0, nTop), AutoSize = true };
            Controls.Add(checkBox);
            return checkBox;
        }
    }
}
