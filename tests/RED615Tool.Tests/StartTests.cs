/*
 * Checks how the main form starts and ends: the default file read from the PCMDATADIR folder, a
 * file and a standard given as arguments, a missing PCMDATADIR, and the Help and File menu items.
 * Every test but the PCMDATADIR one starts through Ui.Start, which points PCMDATADIR at the
 * shipped data before building the form.
 */
using System;
using System.IO;
using System.Windows.Forms;
using EditableChartTester;
using Xunit;

namespace RED615Tool.Tests
{
    /// <summary>
    /// Start, getting started, about and exit.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void StartOpensTheDefaultFileOfPcmDataDir()
        {
            using (MainForm form = Ui.Start())
            {
                ComboBox groups = Ui.Get<ComboBox>(form, "cboSettingGroups");
                Assert.Equal(new[] { "Setting group 1", "Setting group 2", "Setting group 3" },
                    new[] { groups.Items[0].ToString(), groups.Items[1].ToString(), groups.Items[2].ToString() });
                // The labels carry each limit range from the file, here 0 to 200 for end section
                // 1.
                Assert.Equal("End section 1  (0 .. 200)", Ui.Text(form, "lblEndSect1"));
                Assert.Equal("High operate value (200 .. 4000)", Ui.Text(form, "lblHighOpValue"));
                Assert.Equal("1000", Ui.Text(form, "txtHighOpValEdit"));
                Assert.Equal("50", Ui.Text(form, "txtEndSect1ValOrig"));
                Assert.Equal("30", Ui.Text(form, "txtSlopeSect2ValEdit"));
                Assert.True(Ui.Get<Panel>(form, "pnlFaultsVer2").Visible);
                EditableChart chart = Ui.Get<EditableChart>(form, "Chart");
                // Both curves: the original lines 0 and 1 and the edited lines 2 and 3.
                Assert.Equal(new System.Drawing.PointF(50, 20), chart.GetData(0, 1));
                Assert.Equal(new System.Drawing.PointF(50, 20), chart.GetData(2, 1));
                Assert.Equal(1000, chart.GetData(3, 0).Y);
            }
        }

        [Fact]
        public void StartWithFileAndAnsiStandardGivesTripWording()
        {
            // A second argument of ansi turns operate wording into trip wording in the labels.
            using (MainForm form = Ui.Start(Path.Combine(Ui.SavedFiles, "Default.xml"), "ansi"))
            {
                Assert.Equal("High trip value (200 .. 4000)", Ui.Text(form, "lblHighOpValue"));
                Assert.Equal("Low trip value (10 .. 200)", Ui.Text(form, "lblLowOpValue"));
            }
        }

        [Fact]
        public void StartWithoutPcmDataDirSaysSoAndLoadsNothing()
        {
            // Null removes the variable for the process; MainForm is built directly because
            // Ui.Start would set the variable again.
            Environment.SetEnvironmentVariable("PCMDATADIR", null);
            MainForm form = null;
            var boxes = Ui.Answer(() => form = new MainForm(new string[0]));
            using (form)
            {
                // Exactly one box comes up, naming the missing variable, and no groups are loaded.
                Assert.Contains("PCMDATADIR", Assert.Single(boxes));
                Assert.Empty(Ui.Get<ComboBox>(form, "cboSettingGroups").Items);
            }
        }

        [Fact]
        public void GettingStartedOpensInsideTheScreenAndNamesTheSavedFilesFolder()
        {
            using (MainForm form = Ui.Start())
            {
                Ui.Get<ToolStripMenuItem>(form, "HelpGettingStartedMenuItem").PerformClick();
                GettingStartedDialog dialog = null;
                // The dialog is not a field of the form, so it is looked for among the open forms,
                // and the last match wins.
                foreach (Form f in Application.OpenForms) dialog = (f as GettingStartedDialog) ?? dialog;
                using (dialog)
                {
                    Assert.Contains(Ui.SavedFiles, dialog.Controls[0].Text);
                    // The whole dialog must fit the working area of the screen that holds the main
                    // form.
                    Assert.True(Screen.GetWorkingArea(form).Contains(dialog.Bounds));
                }
            }
        }

        [Fact]
        public void AboutShowsTheVersion()
        {
            using (MainForm form = Ui.Start())
            {
                var boxes = Ui.Answer(() => Ui.Get<ToolStripMenuItem>(form, "HelpAboutMenuItem").PerformClick());
                // The About box must quote the assembly version of MainForm.
                Assert.Contains(typeof(MainForm).Assembly.GetName().Version.ToString(), Assert.Single(boxes));
            }
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            // No using here: Exit is expected to dispose the form itself.
            MainForm form = Ui.Start();
            Ui.Get<ToolStripMenuItem>(form, "fileExitMenuItem").PerformClick();
            Assert.True(form.IsDisposed);
        }
    }
}
