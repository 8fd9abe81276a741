/*
 * Checks opening and saving by calling the form's private handlers in place of its dialogs. A
 * version-1 file switches panels, units and fixed settings, unreadable files leave controls
 * disabled, and a saved file reopens with the edited settings and fault records. Saving goes
 * through SaveAs, which copies the open file to a temporary target and then writes its setting
 * groups and fault records from the combo boxes.
 */
using System.Collections;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace RED615Tool.Tests
{
    /// <summary>
    /// Opening files and saving them as new ones.
    /// </summary>
    public class FileTests
    {
        [Fact]
        public void OpeningAVersion1RetFileShowsItsPanelUnitsAndFixedSettings()
        {
            string file = Ui.Version1File("<FaultRecord Name=\"R1\" Time=\"t\" StartDuration=\"5\" MinBiasCurr1=\"100\" MaxBiasCurr1=\"200\" MaxDiffCurr1=\"300\"/>");
            using (MainForm form = Ui.Start())
            {
                // As File > Open does once its dialog has the name.
                Ui.Get<OpenFileDialog>(form, "dlgOpenFile").FileName = file;
                // The handler gets a null sender and a fresh CancelEventArgs, as the dialog raises
                // it after OK.
                Ui.Call(form, "dlgOpenFile_FileOk", null, new System.ComponentModel.CancelEventArgs());
                Assert.True(Ui.Get<Panel>(form, "pnlFaultsVer1").Visible);
                Assert.False(Ui.Get<Panel>(form, "pnlFaultsVer2").Visible);
                Assert.Equal("% Ir", Ui.Text(form, "lblOHOVPercent"));
                Assert.Equal("I_BIAS (% Ir)", Ui.Get<EditableChartTester.EditableChart>(form, "Chart").LabelXAxis);
                // Slope section 3 has Min equal to Max (150) in the file, so its box is disabled,
                // while slope 2 (10 to 50) stays editable.
                Assert.False(Ui.Get<TextBox>(form, "txtSlopeSect3ValEdit").Enabled);
                Assert.True(Ui.Get<TextBox>(form, "txtSlopeSect2ValEdit").Enabled);
                Assert.Equal("G1", Ui.Get<ComboBox>(form, "cboSettingGroups").Text);
                // The first record's MaxBiasCurr1 of 200 fills the max bias box.
                Assert.Equal("200", Ui.Text(form, "txtMaxBiasCurr"));
            }
        }

        [Fact]
        public void AFileThatCannotBeReadLeavesTheControlsDisabled()
        {
            string notXml = Path.GetTempFileName();
            File.WriteAllText(notXml, "not a file of settings");
            string noVersion = Path.GetTempFileName();
            File.WriteAllText(noVersion, "<DifferentialCharacteristics IedType=\"x\"/>");
            MainForm form = null;
            // form is set inside the lambda because Answer runs the start while its timer closes
            // boxes; Assert.Single also checks that exactly one box came up.
            var boxes = Ui.Answer(() => form = Ui.Start(notXml));
            using (form)
            {
                Assert.Contains("could not be opened", Assert.Single(boxes));
                Assert.False(Ui.Get<GroupBox>(form, "grpSettingGroups").Enabled);
                Assert.False(Ui.Get<ToolStripMenuItem>(form, "FilePrintMenuItem").Enabled);
            }
            // A file naming no usable version is refused without a box.
            boxes = Ui.Answer(() => form = Ui.Start(noVersion));
            using (form)
            {
                Assert.Empty(boxes);
                Assert.False(Ui.Get<ToolStripMenuItem>(form, "fileSaveAsMenuItem").Enabled);
            }
        }

        [Fact]
        public void ASavedFileOpensAgainWithTheEditedValuesAndRecords()
        {
            // A GUID in the name keeps runs from sharing one target file.
            string target = Path.Combine(Path.GetTempPath(), "red615-saved-" + System.Guid.NewGuid().ToString("N") + ".xml");
            using (MainForm form = Ui.Start())
            {
                Ui.Type(form, "txtHighOpValEdit", "2500", "SettingChanged");
                ComboBox records = Ui.Get<ComboBox>(form, "cboFaultRecs");
                records.SelectedIndex = 1;
                Ui.Type(form, "txtBiasCurr1", "650", "SetFaultRecValues");
                SaveAs(form, target);
            }
            using (MainForm form = Ui.Start(target))
            {
                Assert.Equal("2500", Ui.Text(form, "txtHighOpValEdit"));
                // After reopening, the saved 2500 is the original value as well as the edited one.
                Assert.Equal("2500", Ui.Text(form, "txtHighOpValOrig"));
                Assert.Equal(3, Ui.Get<ComboBox>(form, "cboSettingGroups").Items.Count);
                Ui.Get<ComboBox>(form, "cboFaultRecs").SelectedIndex = 1;
                Assert.Equal("650", Ui.Text(form, "txtBiasCurr1"));
                // After the round trip, the first record must be named Fault record 1.
                Assert.Equal("Fault record 1", Ui.Get<ComboBox>(form, "cboFaultRecs").Items[0].ToString());
            }
        }

        [Fact]
        public void ACurrentTypedWhereTheRecordHadNoneIsSaved()
        {
            // The second record has no MaxDiffCurr attribute, so saving has to add one rather than
            // change an existing one.
            string file = Ui.Version1File("<FaultRecord Name=\"R1\" Time=\"t\" StartDuration=\"5\"/>"
                + "<FaultRecord Name=\"User edit\" Time=\"\" StartDuration=\"0\" MinBiasCurr1=\"100\"/>");
            string target = file + ".saved.xml";
            using (MainForm form = Ui.Start(file))
            {
                Ui.Get<ComboBox>(form, "cboFaultRecs").SelectedIndex = 1;
                Ui.Type(form, "txtMaxDiffCurr", "800", "SetFaultRecValues");
                SaveAs(form, target);
            }
            using (MainForm form = Ui.Start(target))
            {
                Ui.Get<ComboBox>(form, "cboFaultRecs").SelectedIndex = 1;
                // The MinBiasCurr1 of 100 from the file must survive next to the new 800.
                Assert.Equal("100", Ui.Text(form, "txtMinBiasCurr"));
                Assert.Equal("800", Ui.Text(form, "txtMaxDiffCurr"));
            }
        }

        /// <summary>
        /// As SaveFileAs does once the file dialog gives the name.
        /// </summary>
        private static void SaveAs(MainForm form, string target)
        {
            // The copy comes first, so the target holds the whole open file before its setting
            // groups and fault records are written from the form.
            Ui.Call(form, "CopyCurrentFile", target);
            ReadXmlFile writer = new ReadXmlFile(target);
            // Groups are saved with the form's limits and every entry of the group combo box; the
            // reopened 2500 shows that these entries carry the edits.
            writer.SaveSettingGroups(Ui.Get<Limits>(form, "Lim"), new ArrayList(Ui.Get<ComboBox>(form, "cboSettingGroups").Items));
            writer.SaveFaultRecords(new ArrayList(Ui.Get<ComboBox>(form, "cboFaultRecs").Items));
        }
    }
}
