// Stand-in for the IDE's program (a host program, not rebuilt): the command EditTest, one test action's configuration page as the Test Manager's editor shows it.
namespace PELTELOR.ElreVia.Host
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using PELTELOR.ElreVia.Host.TestManager;
    using PELTELOR.ElreVia.TestManager.Editor;

    public static class EditTest
    {
        /// <summary>Shows the page of the action VERB reloaded from NAME=VALUE in a window; OK saves it and prints the saved NAME=VALUE lines; the exit code.</summary>
        public static int Run(string stVerb, string[] values)
        {
            try
            {
                Host.Start();
                var action = new HostTestAction(stVerb, values);
                var page = (ITestCaseConfiguratorPage2)Host.TestDriver.CreateConfigPages(action)?.FirstOrDefault();
                if (page == null)
                {
                    Console.WriteLine("The action {0} has no configuration page.", stVerb);
                    return 0;
                }
                using (var form = new Form { Text = stVerb, ClientSize = new System.Drawing.Size(page.Control.Width, page.Control.Height + 35) })
                {
                    var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 35, FlowDirection = FlowDirection.RightToLeft };
                    var ok = new Button { Text = "OK" };
                    var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
                    ok.Click += (sender, e) =>
                    {
                        if (page.SaveAndValidate(out var stMessage, out var failedControl))
                            form.DialogResult = DialogResult.OK;
                        else
                            Console.WriteLine(stMessage);
                    };
                    buttons.Controls.AddRange(new Control[] { cancel, ok });
                    page.Control.Dock = DockStyle.Fill;
                    form.Controls.Add(page.Control);
                    form.Controls.Add(buttons);
                    form.AcceptButton = ok;
                    form.CancelButton = cancel;
                    page.Reload();
                    if (form.ShowDialog() != DialogResult.OK)
                        return 1;
                }
                foreach (var value in action.Values.OrderBy(value => value.Key, StringComparer.Ordinal))
                    Console.WriteLine("{0}={1}", value.Key, value.Value);
                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
            finally
            {
                Console.Out.Flush();
            }
        }
    }
}
