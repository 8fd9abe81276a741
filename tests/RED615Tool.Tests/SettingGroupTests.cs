using System;
using System.Drawing;
using System.Windows.Forms;
using EditableChartTester;
using Xunit;

namespace RED615Tool.Tests
{
    /// <summary>
    /// Setting groups: choosing, typing, dragging, the original curve and copying.
    /// </summary>
    public class SettingGroupTests
    {
        [Fact]
        public void ChoosingAGroupFillsItsValuesAndRedrawsBothCurves()
        {
            using (MainForm form = Ui.Start())
            {
                Ui.Get<ComboBox>(form, "cboSettingGroups").SelectedIndex = 1;
                Assert.Equal("800", Ui.Text(form, "txtHighOpValEdit"));
                Assert.Equal("30", Ui.Text(form, "txtLowOpValOrig"));
                Assert.Equal("300", Ui.Text(form, "txtEndSect2ValEdit"));
                Assert.Equal("120", Ui.Text(form, "txtSlopeSect3ValOrig"));
                EditableChart chart = Ui.Get<EditableChart>(form, "Chart");
                // Point 1 of a line is (end section 1, low operate value), so group 2 gives (100,
                // 30) on the original curve.
                Assert.Equal(new PointF(100, 30), chart.GetData(0, 1));
                Assert.Equal(new PointF(300, 70), chart.GetData(2, 2));
            }
        }

        [Fact]
        public void TypedValuesAreWholeNumbersPulledIntoTheirLimits()
        {
            using (MainForm form = Ui.Start())
            {
                EditableChart chart = Ui.Get<EditableChart>(form, "Chart");
                // 75.8 becomes 75, not 76, so fractions are cut off rather than rounded; only the
                // edited box and curve move, and the original stays at 50.
                Ui.Type(form, "txtEndSect1ValEdit", "75.8", "SettingChanged");
                Assert.Equal("75", Ui.Text(form, "txtEndSect1ValEdit"));
                Assert.Equal(75, chart.GetData(2, 1).X);
                Assert.Equal("50", Ui.Text(form, "txtEndSect1ValOrig"));
                Assert.Equal(50, chart.GetData(0, 1).X);
                // 500 is above the end section 1 maximum of 200 and is pulled down to it.
                Ui.Type(form, "txtEndSect1ValEdit", "500", "SettingChanged");
                Assert.Equal("200", Ui.Text(form, "txtEndSect1ValEdit"));
                // An empty box gives the lowest low operate value, 10, and the edited curve drops
                // to that height.
                Ui.Type(form, "txtLowOpValEdit", "", "SettingChanged");
                Assert.Equal("10", Ui.Text(form, "txtLowOpValEdit"));
                Assert.Equal(10, chart.GetData(2, 1).Y);
                // The same clamping caps slope 2 at 50 and the high operate value at 4000.
                Ui.Type(form, "txtSlopeSect2ValEdit", "90", "SettingChanged");
                Assert.Equal("50", Ui.Text(form, "txtSlopeSect2ValEdit"));
                Ui.Type(form, "txtHighOpValEdit", "9000", "SettingChanged");
                Assert.Equal("4000", Ui.Text(form, "txtHighOpValEdit"));
            }
        }

        [Fact]
        public void DraggingTheEditedCurveMovesItsSettingsWithinLimits()
        {
            using (MainForm form = Ui.Start())
            {
                EditableChart chart = Ui.Get<EditableChart>(form, "Chart");
                // A 20-pixel move to the right lands past the old 50 but within the maximum of
                // 200; the pixel scale decides the exact figure, so only the range is checked.
                Ui.Drag(chart, chart.GetData(2, 1), 20, 0);
                int end1 = int.Parse(Ui.Text(form, "txtEndSect1ValEdit"));
                Assert.InRange(end1, 51, 200);
                Assert.Equal(end1, chart.GetData(2, 1).X);
                Assert.Equal("30", Ui.Text(form, "txtSlopeSect2ValEdit"));
                Assert.Equal("150", Ui.Text(form, "txtSlopeSect3ValEdit"));
                // A 2000-pixel drag pushes the end of section 2 past its limit, so it stops at the
                // maximum of 1000.
                Ui.Drag(chart, chart.GetData(2, 2), 2000, 0);
                // The end of section 2 keeps its height, so slope 2 falls to its lowest.
                Assert.Equal("1000", Ui.Text(form, "txtEndSect2ValEdit"));
                Assert.Equal("10", Ui.Text(form, "txtSlopeSect2ValEdit"));
                Assert.Equal("150", Ui.Text(form, "txtSlopeSect3ValEdit"));
                // The high-set line may be taken anywhere along it.
                Ui.Drag(chart, new PointF(1500, 1000), 0, -2000);
                // A negative dy moves up the screen, to larger values, and the high operate value
                // stops at 4000.
                Assert.Equal("4000", Ui.Text(form, "txtHighOpValEdit"));
                Assert.Equal(4000, chart.GetData(3, 1).Y);
                // None of the drags touch the original boxes or the original curve.
                Assert.Equal("50", Ui.Text(form, "txtEndSect1ValOrig"));
                Assert.Equal("150", Ui.Text(form, "txtEndSect2ValOrig"));
                Assert.Equal("1000", Ui.Text(form, "txtHighOpValOrig"));
                Assert.Equal(new PointF(50, 20), chart.GetData(0, 1));
            }
        }

        [Fact]
        public void ShowOriginalValuesShowsAndHidesTheOriginalCurve()
        {
            using (MainForm form = Ui.Start())
            {
                EditableChart chart = Ui.Get<EditableChart>(form, "Chart");
                CheckBox show = Ui.Get<CheckBox>(form, "chkShowOriginalValues");
                // Lift the edited high-set line off the original one.
                Ui.Type(form, "txtHighOpValEdit", "2000", "SettingChanged");
                Assert.NotEqual(0, Ui.Pixels(chart, Color.LightPink));
                show.Checked = false;
                Assert.Equal(0, Ui.Pixels(chart, Color.LightPink));
                Assert.Equal(0, Ui.Pixels(chart, Color.LightBlue));
                show.Checked = true;
                Assert.NotEqual(0, Ui.Pixels(chart, Color.LightPink));
            }
        }

        [Fact]
        public void CopySettingGroupAddsANewNameAndYesToAnExistingOneCancels()
        {
            using (MainForm form = Ui.Start())
            {
                ComboBox groups = Ui.Get<ComboBox>(form, "cboSettingGroups");
                // name starts null so that reply can capture it; reply reads it at each call, so
                // assigning name later changes how the next save dialog is filled.
                Action<Form> name = null;
                Action<Form> reply = f =>
                {
                    // Save dialogs get the name in their first control and are accepted; any
                    // window with a Yes button then has it pressed.
                    if (f is SaveDialog) name(f);
                    foreach (Control c in f.Controls)
                        if (c is Button && c.Text == "Yes") ((Button)c).PerformClick();
                };
                name = f => { f.Controls[0].Text = "Setting group 2"; ((Button)f.AcceptButton).PerformClick(); };
                var boxes = Ui.Answer(() => Ui.Call(form, "CopySettingGroup", null, EventArgs.Empty), reply);
                // Setting group 2 already exists, so two windows come up, the name dialog and the
                // question, and answering Yes leaves three groups.
                Assert.Equal(2, boxes.Count);
                Assert.Equal(3, groups.Items.Count);
                name = f => { f.Controls[0].Text = "Copy"; ((Button)f.AcceptButton).PerformClick(); };
                Ui.Answer(() => Ui.Call(form, "CopySettingGroup", null, EventArgs.Empty), reply);
                // A new name adds a fourth group holding the values of the group shown, group 1,
                // whose high operate value is 1000.
                Assert.Equal(4, groups.Items.Count);
                groups.SelectedIndex = 3;
                Assert.Equal("Copy", groups.Text);
                Assert.Equal("1000", Ui.Text(form, "txtHighOpValEdit"));
                Assert.Equal("1000", Ui.Text(form, "txtHighOpValOrig"));
            }
        }
    }
}
