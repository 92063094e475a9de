// Stand-in for the SVN integration's repository URL control (the IDE's, not rebuilt): a URL and a revision as plain Windows Forms text boxes.
namespace PELTELOR.ElreVia.Host.Svn.UI
{
    using System;
    using System.Globalization;
    using System.Windows.Forms;
    using PELTELOR.ElreVia.SubversionIntegration;

    internal sealed class SvnRepositoryUrlControl : UserControl, ISvnRepositoryUrlControl
    {
        private readonly ISvnCommonServices _common;

        private readonly TextBox _urlTextBox;

        private readonly TextBox _revisionTextBox;

        internal SvnRepositoryUrlControl(ISvnCommonServices common)
        {
            _common = common;
            Size = new System.Drawing.Size(320, 52);
            _urlTextBox = AddTextBox(this, "URL:", 0, 320 - 80, AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            _revisionTextBox = AddTextBox(this, "Revision:", 26, 170, AnchorStyles.Top | AnchorStyles.Left);
            Revision = common.CreateRevision(SvnRevisionType.Head);
        }

        public string RawUrlText
        {
            get { return _urlTextBox.Text; }
            set { _urlTextBox.Text = value; }
        }

        /// <summary>The revision typed in svn's form (HEAD, BASE, WORKING, a number or {date}); null when blank.</summary>
        public ISvnRevision Revision
        {
            get
            {
                var stRevision = _revisionTextBox.Text.Trim();
                switch (stRevision.ToUpperInvariant())
                {
                    case "":
                        return null;
                    case "HEAD":
                        return _common.CreateRevision(SvnRevisionType.Head);
                    case "BASE":
                        return _common.CreateRevision(SvnRevisionType.Base);
                    case "WORKING":
                        return _common.CreateRevision(SvnRevisionType.Working);
                }
                if (stRevision.StartsWith("{") && stRevision.EndsWith("}"))
                    return _common.CreateRevision(DateTime.Parse(stRevision.Substring(1, stRevision.Length - 2), CultureInfo.InvariantCulture,
                        DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal));
                return _common.CreateRevision(long.Parse(stRevision, NumberStyles.None, CultureInfo.InvariantCulture));
            }
            set { _revisionTextBox.Text = value == null ? "" : value.ToString(); }
        }

        public Control Control => this;

        /// <summary>Adds a label at the left and a text box after it, in the row at nTop; the text box.</summary>
        internal static TextBox AddTextBox(Control parent, string stLabel, int nTop, int nWidth, AnchorStyles anchor)
        {
            var textBox = new TextBox { Location = new System.Drawing.Point(80, nTop), Width = nWidth, Anchor = anchor };
            parent.Controls.Add(new Label { Text = stLabel, Location = new System.Drawing.Point(0, nTop + 3), AutoSize = true });
            parent.Controls.Add(textBox);
            return textBox;
        }
    }
}
