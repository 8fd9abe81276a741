/*
 * Drives the main form through fault records: the first record's boxes stay locked while the
 * second takes typed currents, drawn fault points follow the phase check boxes, the phase radio
 * buttons choose which values of a record fill the boxes, and printing yields a PDF whose text is
 * checked. Each test starts its own form through Ui. The print test also watches the user's PDF
 * folder for a file beyond the count taken before printing.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using EditableChartTester;
using Xunit;

namespace RED615Tool.Tests
{
    /// <summary>
    /// Fault records and printing.
    /// </summary>
    public class FaultRecordTests
    {
        /// <summary>
        /// The values encode their place: the hundreds give min bias, max bias or max diff (1, 2,
        /// 3), the tens give the record (0 or 1) and the units give the phase, so 212 is max bias
        /// of the second record, phase 2.
        /// </summary>
        private const string TwoRecords =
            "<FaultRecord Name=\"R1\" Time=\"t1\" StartDuration=\"5\" MinBiasCurr1=\"101\" MinBiasCurr2=\"102\" MinBiasCurr3=\"103\""
            + " MaxBiasCurr1=\"201\" MaxBiasCurr2=\"202\" MaxBiasCurr3=\"203\" MaxDiffCurr1=\"301\" MaxDiffCurr2=\"302\" MaxDiffCurr3=\"303\"/>"
            + "<FaultRecord Name=\"R2\" Time=\"t2\" StartDuration=\"6\" MinBiasCurr1=\"111\" MinBiasCurr2=\"112\" MinBiasCurr3=\"113\""
            + " MaxBiasCurr1=\"211\" MaxBiasCurr2=\"212\" MaxBiasCurr3=\"213\" MaxDiffCurr1=\"311\" MaxDiffCurr2=\"312\" MaxDiffCurr3=\"313\"/>";

        [Fact]
        public void OnlyTheUserEditRecordIsEditedAndDrawnPerPhase()
        {
            using (MainForm form = Ui.Start())
            {
                EditableChart chart = Ui.Get<EditableChart>(form, "Chart");
                ComboBox records = Ui.Get<ComboBox>(form, "cboFaultRecs");
                Assert.Equal("310", Ui.Text(form, "txtBiasCurr1"));
                // Record 0 comes from the file: its box panel and draw button stay disabled until
                // index 1 is chosen.
                Assert.False(Ui.Get<Panel>(form, "pnlFaultBoxes").Enabled);
                Assert.False(Ui.Get<Button>(form, "btnDrawFault").Enabled);
                records.SelectedIndex = 1;
                Assert.True(Ui.Get<Panel>(form, "pnlFaultBoxes").Enabled);
                // Leaving the box cuts the value to a whole number, so 700.4 reads back as 700.
                Ui.Type(form, "txtBiasCurr1", "700.4", "SetFaultRecValues");
                Ui.Type(form, "txtDiffCurr1", "900", "SetFaultRecValues");
                Ui.Type(form, "txtDiffCurr2", "600", "SetFaultRecValues");
                Assert.Equal("700", Ui.Text(form, "txtBiasCurr1"));
                Ui.Get<Button>(form, "btnDrawFault").PerformClick();
                // The phase 1 fault point lies at bias 700, diff 900, and its pixel must be
                // DarkMagenta.
                Point p = Ui.Pixel(chart, new PointF(700, 900));
                using (Bitmap bmp = Ui.Draw(chart))
                {
                    Assert.Equal(Color.DarkMagenta.ToArgb(), bmp.GetPixel(p.X, p.Y).ToArgb());
                }
                // Unchecking phase 1 removes every DarkMagenta pixel while Coral ones remain, so
                // only that phase was hidden.
                Ui.Get<CheckBox>(form, "chkShowIL1").Checked = false;
                Assert.Equal(0, Ui.Pixels(chart, Color.DarkMagenta));
                Assert.NotEqual(0, Ui.Pixels(chart, Color.Coral));
            }
        }

        [Fact]
        public void AnotherRecordShowsTheCheckedPhase()
        {
            using (MainForm form = Ui.Start(Ui.Version1File(TwoRecords)))
            {
                // Phase B is chosen before the record changes, and the new record must still show
                // its phase 2 values.
                Ui.Get<RadioButton>(form, "rbPhaseB").Checked = true;
                Assert.Equal("102", Ui.Text(form, "txtMinBiasCurr"));
                Ui.Get<ComboBox>(form, "cboFaultRecs").SelectedIndex = 1;
                Assert.Equal("112", Ui.Text(form, "txtMinBiasCurr"));
                Assert.Equal("212", Ui.Text(form, "txtMaxBiasCurr"));
                Assert.Equal("312", Ui.Text(form, "txtMaxDiffCurr"));
            }
        }

        [Fact]
        public void PrintGivesOnePageWithTitleSettingsAndFaultLine()
        {
            // The CUPS-PDF printer puts each page in the user's PDF folder.
            string pdfs = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            Directory.CreateDirectory(pdfs);
            int before = Directory.GetFiles(pdfs, "*.pdf").Length;
            string file = Ui.Version1File("<FaultRecord Name=\"Max bias only\" Time=\"t\" StartDuration=\"0\" MaxBiasCurr1=\"300\"/>");
            using (MainForm form = Ui.Start(file))
            {
                Ui.Get<ToolStripMenuItem>(form, "FilePrintMenuItem").PerformClick();
            }
            string text = null;
            // Polls every 500 ms for up to 60 tries, about 30 seconds, until there are more PDFs
            // than before; if none appears, text stays null and the assertion below fails.
            for (int i = 0; i < 60 && text == null; i++)
            {
                Thread.Sleep(500);
                string[] files = Directory.GetFiles(pdfs, "*.pdf");
                if (files.Length > before) text = PdfText(files);
            }
            Assert.NotNull(text);
            Assert.Contains("Differential Characteristics - G1", text);
            // The group's EndSection1 of 60 and the record's MaxBiasCurr1 of 300 must both reach
            // the printed page.
            Assert.Contains("User defined - End section1: 60", text);
            Assert.Contains("Max bias curr: 300", text);
        }

        private static string PdfText(string[] files)
        {
            // Oldest to newest by write time, so the last entry is the page just printed.
            Array.Sort(files, (a, b) => File.GetLastWriteTime(a).CompareTo(File.GetLastWriteTime(b)));
            Thread.Sleep(500);
            // Quoting keeps a path with spaces whole, and an output name of - sends the text to
            // standard output; reading it to the end before WaitForExit keeps a full pipe from
            // stalling the child.
            Process p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + files[files.Length - 1] + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return text;
        }
    }
}
