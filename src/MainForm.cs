/*
 * Loads setting groups, limits and fault records from an XML file through ReadXmlFile and lets the
 * user edit one setting group both as text and by dragging points on an EditableChart. Each group
 * is drawn as a four-point slope line and a two-point horizontal line, once for the edited group
 * (CurrSg, from cboSettingGroups) and once for the original group (OrigSg, from the hidden
 * cboSettingGroupsOrig). Text boxes, SettingGroup objects, the form's Line copies and the chart
 * are kept in step. Text edits go through TxtToSettingGroup and DrawChart, and chart drags go
 * through EditableChart_ChartChangedEvent, ChartDataToSettingGroup and SettingGroupToTxt. The
 * first DrawChart for a file must draw the original lines before the edited ones, because
 * ChartDrawn only switches to modify mode on the edited call. Fault records are overlaid as a bar
 * or as per-phase points, and the data can be printed or saved into a copy of the open file.
 */
using System;
using System.Collections;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using EditableChartTester;
using System.IO.IsolatedStorage;
using System.Resources;
using System.Reflection;
using System.Security.Principal;

namespace RED615Tool
{
    /// <summary>
    /// Summary description for MainForm.
    /// </summary>
    public class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Number of points appended to each slope line when it is created; the drag handler and
        /// the limit code address them as indices 0 to 3.
        /// </summary>
        private const int POINTS = 4;

        #region Private variables

        private ArrayList sgArray = new ArrayList();
        /// <summary>
        /// Built from the PCMDATADIR environment variable in the constructor; savedFilesFolder sits
        /// below it and is where the open, save and getting-started dialogs start.
        /// </summary>
        private string applicationFolder;
        private string savedFilesFolder;
        /// <summary>
        /// Path last passed to OpenXmlFile, even when that open failed; SaveFileAs copies this file
        /// as the base of every saved file.
        /// </summary>
        private string currentFileName;
        /// <summary>
        /// Form-side copies of the edited slope line's points (indices 0 to 3) and of the
        /// horizontal line's two points, which DrawChart and the drag handler compare against what
        /// the chart holds.
        /// </summary>
        private Line SlopePoint = new Line();
        private Line MaxPoint = new Line();
        /// <summary>
        /// Separate copies for the original group's lines, so that drawing one group never moves
        /// the points of the other.
        /// </summary>
        private Line SlopePointOrig = new Line();
        private Line MaxPointOrig = new Line();
        /// <summary>
        /// Phase index 0, 1 or 2, shared scratch state: GetFaultRecCurrent and SetFaultRecCurrent
        /// overwrite it from a box's name suffix, so callers must reset it from the radio buttons
        /// before using unsuffixed boxes.
        /// </summary>
        private int PhaseSelected;
        /// <summary>
        /// Line IDs returned by Chart.AddLine on the first draw; until then they hold 0.
        /// </summary>
        private int MaxLineID;
        private int SlopeLineID;
        private int OrigSlopeLineID;
        private int OrigMaxLineID;
        /// <summary>
        /// False until the edited lines have been added once; after that DrawChart moves the
        /// existing points instead of adding lines.
        /// </summary>
        private bool ChartDrawn;
        private ResourceManager resourceManager;

        /// <summary>
        /// CurrSg and OrigSg are the selected items of the two setting group combos; CurrFr is the
        /// fault record the fault boxes read from and write to.
        /// </summary>
        private SettingGroup CurrSg;
        private SettingGroup OrigSg;
        private FaultRecord CurrFr;
        
        /// <summary>
        /// Lim holds the Min/Max ranges used for chart point limits, label texts and enabling the
        /// edit boxes; Ver decides which fault panel and which fault drawing style is used.
        /// </summary>
        private Limits Lim;
        private XmlVersion Ver;

        /// <summary>
        /// Set at the end of OpenXmlFile, and true only when the file gave at least one setting
        /// group; it gates cboSettingGroups_SelectedIndexChanged.
        /// </summary>
        private bool FormLoaded;

        /// <summary>
        /// IDs of the three per-phase fault points on the chart; -1 means none is currently added.
        /// </summary>
        private int idFaultPoint1 = -1;
        private int idFaultPoint2 = -1;
        private int idFaultPoint3 = -1;

        /// <summary>
        /// Optional second command-line argument; "ANSI" (any case) switches the operate-value
        /// labels to the trip wording.
        /// </summary>
        private string standard = string.Empty;

        #endregion
        #region Windows form & controls

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        private System.Windows.Forms.ToolStripMenuItem fileOpenMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileSaveAsMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem FilePrintMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem fileExitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HelpAboutMenuItem;
        private System.Windows.Forms.GroupBox grpSettingGroups;
        private ComboBox cboSettingGroups;
        private Label lblUSS3Percent;
        private Label lblUHOVPercent;
        private Label lblOSS3Percent;
        private Label lblUES2Percent;
        private Label lblOES2Percent;
        private Label lblUSS2Percent;
        private Label lblOSS2Percent;
        private Label lblUES1Percent;
        private Label lblOES1Percent;
        private Label lblULOVPercent;
        private Label lblOLOVPercent;
        private Label lblOHOVPercent;
        private TextBox txtSlopeSect3ValEdit;
        private TextBox txtSlopeSect3ValOrig;
        private Label lblSlopeSect3;
        private TextBox txtEndSect2ValEdit;
        private TextBox txtEndSect2ValOrig;
        private Label lblEndSect2;
        private TextBox txtSlopeSect2ValEdit;
        private TextBox txtSlopeSect2ValOrig;
        private Label lblSlopeSect2;
        private TextBox txtEndSect1ValEdit;
        private TextBox txtEndSect1ValOrig;
        private Label lblEndSect1;
        private TextBox txtLowOpValEdit;
        private TextBox txtLowOpValOrig;
        private Label lblLowOpValue;
        private Label lblUserDefined;
        private Label lblOriginal;
        private TextBox txtHighOpValEdit;
        private TextBox txtHighOpValOrig;
        private Label lblHighOpValue;
        private GroupBox grpFltRecs;
        private TextBox txtFaultTime;
        private Label lblTime;
        private ComboBox cboFaultRecs;
        private ToolStrip toolBar;
        private ToolStripButton CopySettingGroupToolStripButton;
        private ToolStripDropDownButton openToolStripButton;
        private ToolStripButton saveToolStripButton;
        private ToolStripButton ShowFaultRecsToolStripButton;
        /// <summary>
        /// Chart whose XMIN, XMAX and YMAX are set in InitializeComponent (0, 6000 and 6000),
        /// values that the drawing and zoom code below build on.
        /// </summary>
        private EditableChart Chart;
        private OpenFileDialog dlgOpenFile;
        private Button btnDrawChart;
        /// <summary>
        /// Hidden combo bound to a second list of setting groups; its index is kept equal to
        /// cboSettingGroups so both columns describe the same entry.
        /// </summary>
        private ComboBox cboSettingGroupsOrig;
        private ToolStripButton printToolStripButton;
        private ToolStripButton gettingStartedToolStripButton;
        private Button btnDrawFault;
        private ToolStripMenuItem HelpGettingStartedMenuItem;
        private CheckBox chkShowOriginalValues;
        private Panel pnlFaultsVer2;
        private CheckBox chkShowIL3;
        private CheckBox chkShowIL2;
        private CheckBox chkShowIL1;
        private Label lblBiasCurrIL;
        private Label lblBiasCurrPercent;
        private Label lblDiffCurrPercent;
        private Label lblMaxBiasCurrPercent;
        private Label lblMaxDiffCurrPercent;
        private Label lblMaxBiasCurrIL;
        private Label lblMaxDiffCurrIL;
        private Label lblDiffCurrIL;
        private Panel pnlFaultBoxes;
        private TextBox txtBiasCurr3;
        private TextBox txtMaxBiasCurr3;
        private TextBox txtMaxDiffCurr3;
        private TextBox txtDiffCurr3;
        private TextBox txtBiasCurr2;
        private TextBox txtMaxBiasCurr2;
        private TextBox txtMaxDiffCurr2;
        private TextBox txtDiffCurr2;
        private TextBox txtBiasCurr1;
        private TextBox txtMaxBiasCurr1;
        private TextBox txtMaxDiffCurr1;
        private TextBox txtDiffCurr1;
        private Panel pnlFaultsVer1;
        private Panel pnlPhases;
        private Label lblPhase;
        private RadioButton rbPhaseC;
        private RadioButton rbPhaseB;
        private RadioButton rbPhaseA;
        private Panel pnlFaultTexts;
        private Label lblStartDurPercnt;
        private Label lblMaxDiffCurPercent;
        private Label lblMaxBiasPerc;
        private Label lblMinBiasPerc;
        private Label lblStartDuration;
        private Label lblMaxBiasCurr;
        private Label lblMinBiasCurr;
        private Label lblMaxDiffCurr;
        private TextBox txtMinBiasCurr;
        private TextBox txtStartDuration;
        private TextBox txtMaxBiasCurr;
        private TextBox txtMaxDiffCurr;
        #endregion
        #region Constructors & Destructors

        /// <summary>
        /// Constructor
        /// </summary>
        public MainForm(string[] args)
        {
            // Must run first, since GetCaptions and the code below touch the designer-created
            // controls.
            InitializeComponent();
            // Resource set that supplies every caption, label prefix, message text and toolbar
            // icon used by this form.
            resourceManager = new ResourceManager("RED615Tool.Dyn_Red615ToolHelp", Assembly.GetExecutingAssembly());
            GetCaptions(resourceManager);
            // Without PCMDATADIR the constructor stops after the message, so no folder is set and
            // OpenXmlFile is never called.
            if (Environment.GetEnvironmentVariable("PCMDATADIR") == null)
            {
                MessageBox.Show("You are missing the Environment variable'PCMDATADIR'",Text);
                return;
            }
            string folder = Environment.GetEnvironmentVariable("PCMDATADIR");
            // Avoids a doubled separator: "X:\pcm\" and "X:\pcm" both yield "X:\pcm\Differential
            // Characteristics Tool".
            if (folder.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                applicationFolder = folder + "Differential Characteristics Tool";
            }
            else
            {
                applicationFolder = folder + Path.DirectorySeparatorChar + "Differential Characteristics Tool";
            }
            savedFilesFolder = applicationFolder + Path.DirectorySeparatorChar + "SavedFiles";
            // No arguments opens SavedFiles\Default.xml; otherwise the first argument is the file
            // path and an optional second one sets the standard.
            if (args.Length == 0)
            {
                currentFileName = savedFilesFolder + Path.DirectorySeparatorChar + "Default.xml";
            }
            else
            {
                currentFileName = args[0];
                if (args.Length >= 2)
                {
                    standard = args[1];
                }
            }
            // These labels contain "In", which changeUnitLabelNames may replace with "Ir" after
            // each draw.
            Chart.LabelXAxis = "I_BIAS (% In)";
            Chart.LabelYAxis = "I_DIFF (% In)";

            // Runs before MainForm_Load, so the phase radio buttons still carry the designer's
            // string tags at this point.
            OpenXmlFile(currentFileName);
            // Set after the open so the dialog's next use starts from this file and folder.
            dlgOpenFile.FileName = currentFileName;
            dlgOpenFile.InitialDirectory = savedFilesFolder;
        }

        #endregion
        #region Form functions

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Replaces the designer's string tags "0", "1", "2" with boxed ints, which the (int)
            // unboxing cast in rbPhase_CheckedChanged needs.
            rbPhaseA.Tag = 0;
            rbPhaseB.Tag = 1;
            rbPhaseC.Tag = 2;
        }

        #endregion
        #region Events

        /// <summary>
        /// Change the setting group as chosen
        /// </summary>
        private void cboSettingGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selection changes are ignored until a file has opened with setting groups, so no
            // drawing happens while the combos are still being bound.
            if (FormLoaded)
            {
                // Keeps the hidden original combo on the same entry before both groups are read
                // back into the text boxes.
                cboSettingGroupsOrig.SelectedIndex = cboSettingGroups.SelectedIndex;
                GetSettingGroupValues();
                // Original first, then edited, the same order DrawChart(OrigSg, CurrSg) uses.
                DrawChart(OrigSg, true);
                DrawChart(CurrSg, false);
            }
        }

        /// <summary>
        /// Change the phase as selected
        /// </summary>
        private void rbPhase_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rBtn = (RadioButton)sender;
            // CheckedChanged fires for the button being cleared as well as the one being set; only
            // the newly checked button updates the phase.
            if (rBtn.Checked)
            {
                PhaseSelected = (int)(rBtn.Tag);
                GetFaultRecValues();
            }

        }

        /// <summary>
        /// Change the Faultrecord as chosen
        /// </summary>
        private void cboFaultRecs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only records whose display text contains "ser edit" can be edited and redrawn; any
            // other record locks the fault boxes and the update button.
            bool isEditable = cboFaultRecs.Text.Contains("ser edit");
            btnDrawFault.Enabled = isEditable;
            pnlFaultTexts.Enabled = isEditable;
            pnlFaultBoxes.Enabled = isEditable;
            GetFaultRecValues();
        }

        /// <summary>
        /// Gets the values of the faultrecords and set them in the screen
        /// </summary>
        private void GetFaultRecValues()
        {
            // With no selection (empty list) the boxes, CurrFr and the fault marks are left as
            // they were.
            if (cboFaultRecs.SelectedItem != null)
            {
                CurrFr = (FaultRecord)cboFaultRecs.SelectedItem;
                // The suffixed boxes below leave PhaseSelected at 2, so the single-phase boxes
                // take the phase again from the radio buttons.
                PhaseSelected = GetSelectedPhase();
                txtMaxBiasCurr.Text = CurrFr.GetCurrValue("MaxBiasCurr", PhaseSelected).ToString();
                // These unsuffixed boxes leave PhaseSelected as read from the radio buttons, so
                // they show the chosen phase.
                GetFaultRecCurrent(txtMinBiasCurr);
                GetFaultRecCurrent(txtMaxBiasCurr);
                GetFaultRecCurrent(txtMaxDiffCurr);
                // Time and start duration are per record, not per phase.
                txtFaultTime.Text = CurrFr.FaultTime.ToString();
                txtStartDuration.Text = CurrFr.StartDuration.ToString();

                // Each suffix 1, 2 or 3 selects phase 0, 1 or 2 for that box, whatever the radio
                // buttons show.
                GetFaultRecCurrent(txtMaxBiasCurr1);
                GetFaultRecCurrent(txtMaxDiffCurr1);
                GetFaultRecCurrent(txtBiasCurr1);
                GetFaultRecCurrent(txtDiffCurr1);
                GetFaultRecCurrent(txtMaxBiasCurr2);
                GetFaultRecCurrent(txtMaxDiffCurr2);
                GetFaultRecCurrent(txtBiasCurr2);
                GetFaultRecCurrent(txtDiffCurr2);
                GetFaultRecCurrent(txtMaxBiasCurr3);
                GetFaultRecCurrent(txtMaxDiffCurr3);
                GetFaultRecCurrent(txtBiasCurr3);
                GetFaultRecCurrent(txtDiffCurr3);

                // Redraws the fault marks from the text just filled in, so the chart matches the
                // selected record.
                DrawFault();
            }
        }

        /// <summary>
        /// Gets the values of the faultrecords and set them in the screen
        /// </summary>
        private void SetFaultRecValues(object sender, EventArgs e)
        {
            // Runs on Leave of any fault box and writes the boxes back into the record; with no
            // record selected nothing is stored.
            if (cboFaultRecs.SelectedItem != null)
            {
                // The visible panel decides which boxes are stored: the version-1 panel uses the
                // radio-button phase, the version-2 panel the suffixed per-phase boxes.
                if (!pnlFaultsVer2.Visible)
                {
                    PhaseSelected = GetSelectedPhase();
                    // CurrFr is re-read only in this branch; the version-2 branch writes into
                    // whatever record GetFaultRecValues last set.
                    CurrFr = (FaultRecord)cboFaultRecs.SelectedItem;
                    SetFaultRecCurrent(txtMinBiasCurr);
                    SetFaultRecCurrent(txtMaxBiasCurr);
                    SetFaultRecCurrent(txtMaxDiffCurr);
                    // Fault time is stored as raw text, not rounded.
                    CurrFr.FaultTime = txtFaultTime.Text;

                }
                else
                {
                    SetFaultRecCurrent(txtMaxBiasCurr1);
                    SetFaultRecCurrent(txtMaxDiffCurr1);
                    SetFaultRecCurrent(txtBiasCurr1);
                    SetFaultRecCurrent(txtDiffCurr1);
                    SetFaultRecCurrent(txtMaxBiasCurr2);
                    SetFaultRecCurrent(txtMaxDiffCurr2);
                    SetFaultRecCurrent(txtBiasCurr2);
                    SetFaultRecCurrent(txtDiffCurr2);
                    SetFaultRecCurrent(txtMaxBiasCurr3);
                    SetFaultRecCurrent(txtMaxDiffCurr3);
                    SetFaultRecCurrent(txtBiasCurr3);
                    SetFaultRecCurrent(txtDiffCurr3);
                }
                // Start duration is rounded to an integer in the box before it is stored, in both
                // branches.
                txtStartDuration.Text = TextFloatString(txtStartDuration.Text);
                CurrFr.StartDuration = StringToFloat(txtStartDuration.Text);
            }
        }

        /// <summary>
        /// Derives the record key from the box name: "txtMaxBiasCurr" has length 14, so
        /// Substring(3, 11) gives "MaxBiasCurr"; "txtMaxBiasCurr2" has length 15, the suffix lowers
        /// the length to 11 and sets phase 1, giving the same key.
        /// </summary>
        private void GetFaultRecCurrent(TextBox T)
        {
            string currName = T.Name;
            int currLength = currName.Length - 3;
            if (currName.EndsWith("1"))
            {
                PhaseSelected = 0;
                currLength--;
            }
            else if (currName.EndsWith("2"))
            {
                PhaseSelected = 1;
                currLength--;
            }
            else if (currName.EndsWith("3"))
            {
                PhaseSelected = 2;
                currLength--;
            }
            // PhaseSelected is never negative after the code above; this keeps the index at 0 or
            // more if it ever were.
            if (PhaseSelected < 0) PhaseSelected = 0;
            T.Text = CurrFr.GetCurrValue(currName.Substring(3, currLength), PhaseSelected).ToString();
        }

        /// <summary>
        /// Same name decoding as GetFaultRecCurrent; the separate ifs behave like else-if because a
        /// name ends in only one character.
        /// </summary>
        private void SetFaultRecCurrent(TextBox T)
        {
            string currName = T.Name;
            int currLength = currName.Length - 3;
            if (currName.EndsWith("1"))
            {
                PhaseSelected = 0;
                currLength--;
            }
            if (currName.EndsWith("2"))
            {
                PhaseSelected = 1;
                currLength--;
            }
            if (currName.EndsWith("3"))
            {
                PhaseSelected = 2;
                currLength--;
            }

            if (PhaseSelected < 0) PhaseSelected = 0;

            // Rounds the text first so the box and the stored value show the same integer; text
            // that does not parse is stored as 0.
            T.Text = TextFloatString(T.Text);
            CurrFr.SetCurrValue(currName.Substring(3, currLength), PhaseSelected, StringToFloat(T.Text));
        }

        /// <summary>
        /// Gets the values of the setting groups and set them in the screen
        /// </summary>
        private void GetSettingGroupValues()
        {
            if (cboSettingGroups.SelectedItem != null)
            {
                CurrSg = (SettingGroup)cboSettingGroups.SelectedItem;
                // ToString can show decimals; when called from the selection handler, the
                // DrawChart calls that follow rewrite these boxes with truncated integers.
                txtHighOpValEdit.Text = CurrSg.HighOpValue.ToString();
                txtLowOpValEdit.Text = CurrSg.LowOpValue.ToString();
                txtEndSect1ValEdit.Text = CurrSg.EndSection1.ToString();
                txtEndSect2ValEdit.Text = CurrSg.EndSection2.ToString();
                txtSlopeSect2ValEdit.Text = CurrSg.SlopeSection2Percent.ToString();
                txtSlopeSect3ValEdit.Text = CurrSg.SlopeSection3Percent.ToString();
            }

            if (cboSettingGroupsOrig.SelectedItem != null)
            {
                OrigSg = (SettingGroup)cboSettingGroupsOrig.SelectedItem;
                txtHighOpValOrig.Text = OrigSg.HighOpValue.ToString();
                txtLowOpValOrig.Text = OrigSg.LowOpValue.ToString();
                txtEndSect1ValOrig.Text = OrigSg.EndSection1.ToString();
                txtEndSect2ValOrig.Text = OrigSg.EndSection2.ToString();
                txtSlopeSect2ValOrig.Text = OrigSg.SlopeSection2Percent.ToString();
                txtSlopeSect3ValOrig.Text = OrigSg.SlopeSection3Percent.ToString();
            }
        }

        #endregion
        #region Chart

        /// <summary>
        /// Draw the chart on screen with the values of the settinggroup
        /// </summary>
        private void DrawChart(SettingGroup sgOrig, SettingGroup sgEdit)
        {
            // Original before edited: on the first draw ChartDrawn only becomes true in the edited
            // call, which then sets limits for both line pairs.
            DrawChart(sgOrig, true);
            DrawChart(sgEdit, false);
        }

        /// <summary>
        /// Draw the chart setting the values of one settinggroup
        /// </summary>
        private void DrawChart(SettingGroup sg,bool Original)
        {
            // Selects which Line copies and line IDs this call works on; the IDs are still 0 on
            // the first draw and are replaced below.
            int LineID, MLineID;
            Line SP, MP;
            if (Original)
            {
                SP = this.SlopePointOrig;
                MP = this.MaxPointOrig;
                LineID = OrigSlopeLineID;
                MLineID = OrigMaxLineID;
            }
            else
            {
                SP = this.SlopePoint;
                MP = this.MaxPoint;
                LineID = SlopeLineID;
                MLineID = MaxLineID;
            }
            // Rebuilds the Line copies from sg and refreshes the text boxes before the chart is
            // touched.
            UpdateChartCoordinates(sg, MP, SP, LineID);
            if (ChartDrawn)
            {
                // Point 0 is written on its own because its X is never copied back; the loop below
                // does that for the other points.
                Chart.ModifyData(LineID, SP[0].Current.X, SP[0].Current.Y, 0);
                for (int i = 1; i < Chart.GetDataCount(LineID); i++)
                {
                    Chart.ModifyData(LineID, SP[i].Current.X, SP[i].Current.Y, i);
                    // If the chart kept a different X than the one asked for, the copy takes the
                    // chart's X so the two agree.
                    if (SP[i].Current.X != Chart.GetData(LineID, i).X)
                    {
                        SP[i].Current.X = Chart.GetData(LineID, i).X;
                    }
                }
                // The horizontal line spans x = 0 and x = XMAX (6000 with the designer values) at
                // HighOpValue.
                for (int i = 0; i < 2; i++)
                {
                    Chart.ModifyData(MLineID, i * Chart.XMAX, sg.HighOpValue, i);
                }

            }
            else
            {
                // First draw for this group: its lines are created and filled with points here.
                EditableChart.PointOptions pointOptions;

                if (Original)
                {
                    // Original lines are created with EnableLine false and lighter colours; edited
                    // lines get EnableLine true.
                    OrigSlopeLineID = Chart.AddLine(0, Chart.YMAX, Color.LightBlue);
                    Chart.EnableLine(OrigSlopeLineID, false);
                    LineID = OrigSlopeLineID;
                    pointOptions = EditableChart.PointOptions.Slope | EditableChart.PointOptions.Disable;
                }
                else
                {
                    SlopeLineID = Chart.AddLine(0, Chart.YMAX, Color.Blue);
                    Chart.EnableLine(SlopeLineID, true);
                    LineID = SlopeLineID;
                    pointOptions = EditableChart.PointOptions.Slope | EditableChart.PointOptions.Disable;
                }

                Chart.AppendData(LineID, SP[0].Current.X, SP[0].Current.Y, pointOptions);
                // Appends points 1 to POINTS - 1, giving four slope points in all.
                for (int i = 1; i < POINTS; i++)
                {
                    Chart.AppendData(LineID, SP[i].Current.X, SP[i].Current.Y, pointOptions);
                }

                if (Original)
                {
                    OrigMaxLineID = Chart.AddLine(0, Chart.YMAX, Color.LightPink);
                    Chart.EnableLine(OrigMaxLineID, false);
                    MLineID = OrigMaxLineID;
                    pointOptions = EditableChart.PointOptions.Vertical | EditableChart.PointOptions.YedgeOnly;
                }
                else
                {
                    MaxLineID = Chart.AddLine(0, Chart.YMAX, Color.Red);
                    Chart.EnableLine(MaxLineID, true);
                    MLineID = MaxLineID;
                    pointOptions = EditableChart.PointOptions.Vertical | EditableChart.PointOptions.YedgeOnly;
                }
                for (int i = 0; i < 2; i++)
                {
                    Chart.AppendData(MLineID, i * Chart.XMAX, sg.HighOpValue, pointOptions);
                }
            }

            // Only the edited call flips the flag, so the first original call adds its lines and
            // skips the block below.
            if (!Original) ChartDrawn = true;

            if (ChartDrawn)
            {
                Chart.Refresh();
                SetChartLimits();
                // Reads the chart back into sg, so the group and the text boxes carry whatever the
                // chart holds after the limits were applied.
                ChartDataToSettingGroup(sg, MP, SP, LineID, MLineID);
                SettingGroupToTxt();
                // Point 3 is taken from the chart; once ChartDrawn is true SettingGroupToChartData
                // no longer resets SP[3].X, so later draws keep this X.
                SP[3].Current.X = Chart.GetChartPoint(LineID, 3).Point.X;
                SP[3].Current.Y = Chart.GetChartPoint(LineID, 3).Point.Y;
            }
            // Unit labels follow Ver.IedType after every draw.
            changeUnitLabelNames(Ver.IedType);
        }

        /// <summary>
        /// Scale the points of the right side of the point changed
        /// </summary>
        /// <param name="sender">The chart that has had the points changed</param>
        /// <param name="e">The event arguments containing information about the changed point</param>
        private void EditableChart_ChartChangedEvent(object sender, EditableChartTester.ChartChangedEventArgs e)
        {
            // Offsets of this drag. Both start at zero, so a drag that moves nothing shifts no
            // other point.
            float Xdiff = 0;
            float Ydiff = 0;
            // Only the edited slope line gets point-by-point handling; every other line ID falls
            // into the else branch and is treated as the edited horizontal line.
            if (e.LineID == SlopeLineID)
            {
                switch (e.Index)
                {
                    // Point 0 dragged: Ydiff is how far the chart's point 1 Y differs from the
                    // stored copy, e.g. stored 30 and chart 50 give 20, which moves point 0 and,
                    // through the loop below, points 1 to 3 up by 20.
                    case 0:
                        {
                            Ydiff = Chart.GetData(SlopeLineID, 1).Y - SlopePoint[1].Current.Y;
                            SlopePoint[0].Current.Y = SlopePoint[0].Current.Y + Ydiff;
                            // Point 1 is written back with its stored values and then takes the
                            // chart's Y if the chart kept another one, so the shift below starts
                            // from the chart's value.
                            Chart.ModifyData(SlopeLineID, SlopePoint[1].Current.X, SlopePoint[1].Current.Y, 1);
                            if (SlopePoint[1].Current.Y != Chart.GetData(SlopeLineID, 1).Y)
                            {
                                SlopePoint[1].Current.Y = Chart.GetData(SlopeLineID, 1).Y;
                            }
                            
                            break;
                        }
                    // Point 1 dragged: only its X follows the drag; Ydiff carries any change the
                    // chart made to point 2's Y on to the points after it.
                    case 1:
                        {
                            Ydiff = Chart.GetData(SlopeLineID, 2).Y - SlopePoint[2].Current.Y;
                            Xdiff = e.NewPoint.X - SlopePoint[1].Current.X;
                            SlopePoint[1].Current.X = SlopePoint[1].Current.X + Xdiff;
                            break;
                        }
                    // Point 2 dragged, handled the same way with point 3 as the following point; a
                    // drag on point 3 matches no case and leaves both offsets at zero.
                    case 2:
                        {
                            Ydiff = Chart.GetData(SlopeLineID, 3).Y - SlopePoint[3].Current.Y;
                            Xdiff = e.NewPoint.X - SlopePoint[2].Current.X;
                            SlopePoint[2].Current.X = SlopePoint[2].Current.X + Xdiff;
                            break;
                        }

                }
                if (Ydiff != 0)
                {
                    // Shifts every point after the dragged one by Ydiff; with four points and
                    // index 1, points 2 and 3 both move.
                    for (int idx = e.Index; idx < Chart.GetDataCount(SlopeLineID) - 1; idx++)
                    {
                        SlopePoint[idx + 1].Current.Y = SlopePoint[idx + 1].Current.Y + Ydiff;
                    }
                }
                // Pushes points 1 to 3 back into the chart in order, so a change to point 2 is in
                // place before point 3 is written.
                for (int j = 1; j < Chart.GetDataCount(SlopeLineID); j++)
                {
                    Chart.ModifyData(SlopeLineID, SlopePoint[j].Current.X, SlopePoint[j].Current.Y, j);
                    // If the chart stored a lower Y than asked, e.g. 450 instead of 500, heldBack
                    // is 50 and the copy takes the chart's 450.
                    float heldBack = SlopePoint[j].Current.Y - Chart.GetData(SlopeLineID, j).Y;
                    if (heldBack != 0)
                    {
                        SlopePoint[j].Current.Y = Chart.GetData(SlopeLineID, j).Y;
                        // The same 50 is taken off point 3 so segment 3 keeps its shape; point 3
                        // is pushed in the next pass of this loop.
                        if (j == 2)
                        {
                            SlopePoint[3].Current.Y = SlopePoint[3].Current.Y - heldBack;
                        }
                    }
                }

            }
            else
            {
                // Both points of the horizontal line take point 0's Y, keeping that line level.
                MaxPoint[0].Current.Y = MaxPoint[1].Current.Y = Chart.GetChartPoint(MaxLineID, 0).Point.Y;
            }
            // Every drag ends by reading the chart into CurrSg and refreshing the edit boxes.
            ChartDataToSettingGroup(CurrSg, MaxPoint, SlopePoint, SlopeLineID, MaxLineID);
            SettingGroupToTxt();

        }

        /// <summary>
        /// Loads the faults into the chart
        /// </summary>
        private void DrawFault()
        {

            //Remove the existing Fault records
            if (idFaultPoint1 > -1)
            {
                // Earlier fault points are removed first so each redraw shows only the current
                // record.
                Chart.RemoveFaultPoint(idFaultPoint1);
            }
            if (idFaultPoint2 > -1)
            {
                Chart.RemoveFaultPoint(idFaultPoint2);
            }
            if (idFaultPoint3 > -1)
            {
                Chart.RemoveFaultPoint(idFaultPoint3);
            }

            //Add the new Fault records
            if (Ver.Major < 2)
            {
                // Bar width is max minus min bias: min 100 and max 300 give a bar from 100 that is
                // 200 wide, as tall as the max diff current.
                float maxXFault = StringToFloat(txtMaxBiasCurr.Text) - StringToFloat(txtMinBiasCurr.Text);
                Chart.AddBar(StringToFloat(txtMinBiasCurr.Text), maxXFault, StringToFloat(txtMaxDiffCurr.Text), 0, 4000, SlopeLineID, MaxLineID);
                // Version-1 files use no fault points, so all three IDs are marked as absent.
                idFaultPoint1 = idFaultPoint2 = idFaultPoint3 = -1;
            }
            else
            {
                // Version-2 records draw a zero-sized bar and one point pair per phase, each
                // joining (bias, diff) and (max bias, max diff).
                Chart.AddBar(0, 0, 0, 0, 0, SlopeLineID, MaxLineID);
                idFaultPoint1 = Chart.AddFaultPoint(new PointF(StringToFloat(txtBiasCurr1.Text), StringToFloat(txtDiffCurr1.Text)), new PointF(StringToFloat(txtMaxBiasCurr1.Text), StringToFloat(txtMaxDiffCurr1.Text)), "IL1", Color.DarkMagenta);
                idFaultPoint2 = Chart.AddFaultPoint(new PointF(StringToFloat(txtBiasCurr2.Text), StringToFloat(txtDiffCurr2.Text)), new PointF(StringToFloat(txtMaxBiasCurr2.Text), StringToFloat(txtMaxDiffCurr2.Text)), "IL2", Color.Coral);
                idFaultPoint3 = Chart.AddFaultPoint(new PointF(StringToFloat(txtBiasCurr3.Text), StringToFloat(txtDiffCurr3.Text)), new PointF(StringToFloat(txtMaxBiasCurr3.Text), StringToFloat(txtMaxDiffCurr3.Text)), "IL3", Color.Green);
                // Each phase starts with the visibility of its checkbox, which the chkShowIL
                // handlers change later.
                Chart.SetFaultPointVisibility(idFaultPoint1, chkShowIL1.Checked);
                Chart.SetFaultPointVisibility(idFaultPoint2, chkShowIL2.Checked);
                Chart.SetFaultPointVisibility(idFaultPoint3, chkShowIL3.Checked);
            }

            // Refresh the chart if it was already drawn before
            if (ChartDrawn) Chart.Refresh();

        }

        #endregion
        #region Navigate between graphics and txt

        private void btnDrawChart_Click(object sender, EventArgs e)
        {
            // Text into both groups, redraw both, then write the chart-adjusted values back into
            // the text.
            TxtToSettingGroup();
            DrawChart(OrigSg, CurrSg);
            SettingGroupToTxt();
        }

        /// <summary>
        /// Parses both columns; the original boxes are disabled in the designer, so they hold only
        /// what the code wrote. Unparseable text becomes 0 through StringToFloat.
        /// </summary>
        private void TxtToSettingGroup()
        {
            CurrSg.HighOpValue = StringToFloat(txtHighOpValEdit.Text);
            CurrSg.LowOpValue = StringToFloat(txtLowOpValEdit.Text);
            CurrSg.EndSection1 = StringToFloat(txtEndSect1ValEdit.Text);
            CurrSg.EndSection2 = StringToFloat(txtEndSect2ValEdit.Text);
            CurrSg.SlopeSection2Percent = StringToFloat(txtSlopeSect2ValEdit.Text);
            CurrSg.SlopeSection3Percent = StringToFloat(txtSlopeSect3ValEdit.Text);

            OrigSg.HighOpValue = StringToFloat(txtHighOpValOrig.Text);
            OrigSg.LowOpValue = StringToFloat(txtLowOpValOrig.Text);
            OrigSg.EndSection1 = StringToFloat(txtEndSect1ValOrig.Text);
            OrigSg.EndSection2 = StringToFloat(txtEndSect2ValOrig.Text);
            OrigSg.SlopeSection2Percent = StringToFloat(txtSlopeSect2ValOrig.Text);
            OrigSg.SlopeSection3Percent = StringToFloat(txtSlopeSect3ValOrig.Text);
        }

        /// <summary>
        /// Turns a setting group into line points: the horizontal line runs from XMIN to XMAX at
        /// HighOpValue, and the slope points come from the end sections and CalculateY.
        /// </summary>
        private void SettingGroupToChartData(SettingGroup sg, Line MP, Line SP)
        {
            MP[0].Current.X = Chart.XMIN;
            MP[1].Current.X = Chart.XMAX;
            MP[0].Current.Y = MP[1].Current.Y = sg.HighOpValue;
            // Point 0 sits 500 left of XMIN (at -500 with XMIN 0), the same X that SetChartLimits
            // pins it to.
            SP[0].Current.X = Chart.XMIN - 500;
            // The flat first segment uses End1.Y, not LowOpValue.
            SP[0].Current.Y = SP[1].Current.Y = sg.End1.Y;
            SP[1].Current.X = sg.EndSection1;
            sg.End1.X = SP[1].Current.X;
            SP[2].Current.X = sg.EndSection2;
            sg.End2.X = SP[2].Current.X;
            // XMAX only before the first draw; afterwards point 3 keeps the X read back from the
            // chart.
            if (!ChartDrawn) SP[3].Current.X = Chart.XMAX;

            // Y of points 2 and 3 come from the group's CalculateY and are written back into
            // End2.Y and End3.Y.
            SP[2].Current.Y = sg.CalculateY(2);
            sg.End2.Y = SP[2].Current.Y;
            SP[3].Current.Y = sg.CalculateY(3);
            sg.End3.Y = SP[3].Current.Y;

        }

        private void ChartDataToSettingGroup(SettingGroup sg, Line MP, Line SP, int SLineID, int MLineID)
        {
            // Before the first draw there is nothing to read, so sg is left unchanged.
            if (!ChartDrawn) return;
            // MP and SP are replaced by fresh copies from the chart, so the caller's Line objects
            // are not updated here.
            MP = GetLineCoords(MLineID);
            sg.HighOpValue = MP[0].Current.Y;
            SP = GetLineCoords(SLineID);
            sg.LowOpValue = SP[0].Current.Y;
            sg.EndSection1 = SP[1].Current.X;
            // The last assignment wins: LowOpValue ends as point 1's Y.
            sg.LowOpValue = SP[1].Current.Y;
            sg.EndSection2 = SP[2].Current.X;
            sg.End2.Y = SP[2].Current.Y;
            // Slope percentages are taken from the chart, not from the stored points.
            sg.SlopeSection2Percent = Chart.GetCurrentPercent(SLineID, 2);
            sg.End3.Y = SP[3].Current.Y;
            sg.SlopeSection3Percent = Chart.GetCurrentPercent(SLineID, 3);
        }

        /// <summary>
        /// Copies as many points as the chart holds for the line into a new Line.
        /// </summary>
        private Line GetLineCoords(int LineID)
        {
            Line L = new Line();
            for (int idx = 0; idx < Chart.GetDataCount(LineID); idx++)
            {
                PointF point = Chart.GetData(LineID, idx);
                L[idx].Current.X = point.X;
                L[idx].Current.Y = point.Y;
            }
            return L;
        }

        private void SettingGroupToTxt()
        {
            // FloatToString truncates toward zero: 12.9 shows as "12", -0.5 as "-0".
            txtHighOpValEdit.Text = FloatToString(CurrSg.HighOpValue);
            txtLowOpValEdit.Text = FloatToString(CurrSg.LowOpValue);
            txtEndSect1ValEdit.Text = FloatToString(CurrSg.EndSection1);
            txtEndSect2ValEdit.Text = FloatToString(CurrSg.EndSection2);
            txtSlopeSect2ValEdit.Text = FloatToString(CurrSg.SlopeSection2Percent);
            txtSlopeSect3ValEdit.Text = FloatToString(CurrSg.SlopeSection3Percent);

            txtHighOpValOrig.Text = FloatToString(OrigSg.HighOpValue);
            txtLowOpValOrig.Text = FloatToString(OrigSg.LowOpValue);
            txtEndSect1ValOrig.Text = FloatToString(OrigSg.EndSection1);
            txtEndSect2ValOrig.Text = FloatToString(OrigSg.EndSection2);
            txtSlopeSect2ValOrig.Text = FloatToString(OrigSg.SlopeSection2Percent);
            txtSlopeSect3ValOrig.Text = FloatToString(OrigSg.SlopeSection3Percent);
        }

        private void UpdateChartCoordinates(SettingGroup sg, Line MP, Line SP, int SlineID)
        {
            // Points first, then text, so the boxes show the values the points were built from.
            SettingGroupToChartData(sg, MP, SP);
            SettingGroupToTxt();
        }

        private void SetChartLimits()
        {
            if (ChartDrawn)
            {
                // Runs for idx 0 and 2, treating line idx as a slope line and idx + 1 as its
                // horizontal line, so these fixed numbers must match the order in which DrawChart
                // adds the lines.
                for (int idx = 0; idx < 3; idx = idx + 2)
                {
                    // XMin and XMax are equal, so point 0 cannot move sideways; only its Y can
                    // change, within the LowOpValue range.
                    Chart.GetChartPoint(idx, 0).XMin = Chart.XMIN - 500;
                    Chart.GetChartPoint(idx, 0).XMax = Chart.XMIN - 500;
                    Chart.GetChartPoint(idx, 0).YMin = Lim.LowOpValue.Min;
                    Chart.GetChartPoint(idx, 0).YMax = Lim.LowOpValue.Max;

                    Chart.GetChartPoint(idx, 1).XMin = Lim.EndSection1.Min;
                    Chart.GetChartPoint(idx, 1).XMax = Lim.EndSection1.Max;
                    Chart.GetChartPoint(idx, 1).YMin = Lim.LowOpValue.Min;
                    Chart.GetChartPoint(idx, 1).YMax = Lim.LowOpValue.Max;

                    Chart.GetChartPoint(idx, 2).XMin = Lim.EndSection2.Min;
                    Chart.GetChartPoint(idx, 2).XMax = Lim.EndSection2.Max;
                    // Points 2 and 3 are limited by slope percent instead of by Y.
                    Chart.GetChartPoint(idx, 2).PercentLow = Convert.ToInt32(Lim.SlopeSection2.Min);
                    Chart.GetChartPoint(idx, 2).PercentHigh = Convert.ToInt32(Lim.SlopeSection2.Max);

                    Chart.GetChartPoint(idx, 3).PercentLow = Convert.ToInt32(Lim.SlopeSection3.Min);
                    Chart.GetChartPoint(idx, 3).PercentHigh = Convert.ToInt32(Lim.SlopeSection3.Max);

                    // Both points of the horizontal line share the HighOpValue range.
                    Chart.GetChartPoint(idx + 1, 0).YMin = Lim.HighOpValue.Min;
                    Chart.GetChartPoint(idx + 1, 0).YMax = Lim.HighOpValue.Max;

                    Chart.GetChartPoint(idx + 1, 1).YMin = Lim.HighOpValue.Min;
                    Chart.GetChartPoint(idx + 1, 1).YMax = Lim.HighOpValue.Max;
                }
            }
        }

        #endregion
        #region Print

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintChart();
        }

        /// <summary>
        /// Prints the chart
        /// </summary>
        private void PrintChart()
        {
            // Blank strings add spacing around the title and the first printed line.
            Chart.AddPrintTitleString("");
            Chart.AddPrintTitleString("Differential Characteristics - " + cboSettingGroups.Text.Trim());
            Chart.AddPrintTitleString("");
            Chart.AddPrintString("");
            // Original values line; the edited values follow in the same layout.
            String s = resourceManager.GetString("lblOriginal") + " - "
                    + resourceManager.GetString("endSection") + "1: " + txtEndSect1ValOrig.Text
                    + " / " + resourceManager.GetString("slopeSection") + "2: " + txtSlopeSect2ValOrig.Text
                    + " / " + resourceManager.GetString("endSection") + "2: " + txtEndSect2ValOrig.Text
                    + " / " + resourceManager.GetString("slopeSection") + "3: " + txtSlopeSect3ValOrig.Text;
            Chart.AddPrintString(s);
            
            s = resourceManager.GetString("lblUserDefined") + " - "
                    + resourceManager.GetString("endSection") + "1: " + txtEndSect1ValEdit.Text
                    + " / " + resourceManager.GetString("slopeSection") + "2: " + txtSlopeSect2ValEdit.Text
                    + " / " + resourceManager.GetString("endSection") + "2: " + txtEndSect2ValEdit.Text
                    + " / " + resourceManager.GetString("slopeSection") + "3: " + txtSlopeSect3ValEdit.Text;
            Chart.AddPrintString(s);

            // Record name and time are printed even when no record is selected.
            s = cboFaultRecs.Text + " / " + resourceManager.GetString("time") + ": " + txtFaultTime.Text;
            
            Chart.AddPrintString(s);
            // The fault line prints when any of the four values is not "0".
            if (txtMinBiasCurr.Text != "0" || txtMaxDiffCurr.Text != "0" || txtMaxBiasCurr.Text != "0" || txtStartDuration.Text != "0")
            {
                s = resourceManager.GetString("lblMinBiasCurr") + ": " + txtMinBiasCurr.Text 
                        + " / " + resourceManager.GetString("lblMaxBiasCurr") + ": " + txtMaxBiasCurr.Text
                        + " / " + resourceManager.GetString("lblMaxDiffCurr") + ": " + txtMaxDiffCurr.Text
                        + " / " + resourceManager.GetString("lblStartDuration") + ": " + txtStartDuration.Text;
                Chart.AddPrintString(s);
            }


            // The timestamp uses the current culture's default format.
            s = resourceManager.GetString("printed") + " " + System.DateTime.Now;
            Chart.AddPrintString(s);
            Chart.PrintChart();
            // The print strings are cleared after printing so the next print does not repeat them.
            Chart.ClearPrintStrings();
        }
        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintChart();
        }

        #endregion
        #region Txt Button Events

        /// <summary>
        /// Updates the chart with the values of the textboxes
        /// </summary>
        private void btnDrawTxt_Click(object sender, EventArgs e)
        {
            // Rebuilds the edited slope points from the text: point 2's Y is slope percent / 100
            // times the section width plus point 1's Y.
            SlopePoint[0].Current.X = 0;
            SlopePoint[0].Current.Y = SlopePoint[1].Current.Y = StringToFloat(txtLowOpValEdit.Text);
            SlopePoint[1].Current.X = StringToFloat(txtEndSect1ValEdit.Text);
            SlopePoint[2].Current.X = StringToFloat(txtEndSect2ValEdit.Text);
            SlopePoint[3].Current.X = Chart.XMAX;
            // Example: low value 30, end 1 at 50, end 2 at 150 and slope 20 give 0.2 × 100 + 30 =
            // 50.
            SlopePoint[2].Current.Y = (((StringToFloat(txtSlopeSect2ValEdit.Text)) / 100) * (SlopePoint[2].Current.X - SlopePoint[1].Current.X)) + SlopePoint[1].Current.Y;
            SlopePoint[3].Current.Y = (((StringToFloat(txtSlopeSect3ValEdit.Text)) / 100) * (SlopePoint[3].Current.X - SlopePoint[2].Current.X)) + SlopePoint[2].Current.Y;
            CurrSg.SlopeSection2Percent = StringToFloat(txtSlopeSect2ValEdit.Text);
            CurrSg.SlopeSection3Percent = StringToFloat(txtSlopeSect3ValEdit.Text);
            // DrawChart rebuilds the points from CurrSg through SettingGroupToChartData; once the
            // chart exists, only point 3's X set above is kept from these assignments.
            TxtToSettingGroup();
            DrawChart(CurrSg, false);
            DrawChart(OrigSg, true);
        }

        #endregion
        #region Methods

        /// <summary>
        /// Copy one settinggroup
        /// </summary>
        private void CopySettingGroup(object sender, EventArgs e)
        {
            // The name dialog opens near the top centre of the form, proposing "Copy of" plus the
            // current group name.
            SaveDialog saveDialog = new SaveDialog("Copy of " + CurrSg.Name, this.PointToScreen(new Point((Width / 2), toolBar.Height)));
            saveDialog.ShowDialog(this);
            // Cancel, no name or a blank name ends the copy with nothing changed.
            if (saveDialog.Canceled || saveDialog.FileName == null || saveDialog.FileName.Trim().Equals("")) return;

            ArrayList currentNames = new ArrayList();
            for (int i = 0; i < cboSettingGroups.Items.Count; i++)
            {
                currentNames.Add(cboSettingGroups.Items[i].ToString());
            }
            if (currentNames.Contains(saveDialog.FileName))
            {
                // Answering Yes here ends the copy; No goes on and adds a second group with the
                // same name.
                if (MessageBox.Show(this, "'" + saveDialog.FileName + "' "
                    + resourceManager.GetString("savedFileAlreadyExistsConfirmation1") + "\n"
                    + resourceManager.GetString("savedFileAlreadyExistsConfirmation2"),
                    resourceManager.GetString("saveDialogTitle"), MessageBoxButtons.YesNo,
                    MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes) return;
            }
            
            // Local lists shadow the field; copying the items into new lists means both combos get
            // fresh data sources.
            ArrayList sgArray = new ArrayList();
            ArrayList sgArrayOrig = new ArrayList();

            for (int i = 0; i < cboSettingGroups.Items.Count; i++)
            {
                sgArray.Add(cboSettingGroups.Items[i]);
                sgArrayOrig.Add(cboSettingGroupsOrig.Items[i]);
            }
            // Two separate SettingGroup objects are made, one per list, so editing the new entry
            // in one combo does not change it in the other.
            for (int i = 0; i < 2; i++)
            {
                SettingGroup sg = new SettingGroup(saveDialog.FileName);
                sg.End1 = CurrSg.End1;
                sg.End2 = CurrSg.End2;
                sg.End3 = CurrSg.End3;
                sg.EndSection1 = CurrSg.EndSection1;
                sg.EndSection2 = CurrSg.EndSection2;
                sg.HighOpValue = CurrSg.HighOpValue;
                sg.LowOpValue = CurrSg.LowOpValue;
                sg.SlopeSection2Percent = CurrSg.SlopeSection2Percent;
                sg.SlopeSection2Y = CurrSg.SlopeSection2Y;
                sg.SlopeSection3MaxX = CurrSg.SlopeSection3MaxX;
                sg.SlopeSection3Percent = CurrSg.SlopeSection3Percent;
                sg.SlopeSection3Y = CurrSg.SlopeSection3Y;
                if (i == 0)
                    sgArray.Add(sg);
                else
                    sgArrayOrig.Add(sg);
            }
            // Rebinding both combos shows the new entry in both lists.
            cboSettingGroups.DataSource = sgArray;
            cboSettingGroupsOrig.DataSource = sgArrayOrig;
        }

        #endregion
        #region File operations

        private void openToolStripDropDownButton_Click(object sender, EventArgs e)
        {
            // The open itself happens in dlgOpenFile_FileOk when the user confirms a file.
            dlgOpenFile.ShowDialog();
        }

        private void dlgOpenFile_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty name makes OpenXmlFile use the dialog's chosen file.
            OpenXmlFile("");
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dlgOpenFile.ShowDialog();
        }

        /// <summary>
        /// Every control that depends on the file's data is disabled first and re-enabled only
        /// after a successful read, so a failed open leaves them disabled.
        /// </summary>
        private void OpenXmlFile(string Filename)
        {
            ArrayList sgArray = new ArrayList();
            ArrayList sgArrayOrig = new ArrayList();

            if (Filename == null || Filename.Length == 0)
                Filename = dlgOpenFile.FileName;

            // Stored before reading, so the name changes even if this open fails.
            currentFileName = Filename;
            grpFltRecs.Enabled = false;
            grpSettingGroups.Enabled = false;
            chkShowOriginalValues.Enabled = false;
            fileSaveAsMenuItem.Enabled = false;
            saveToolStripButton.Enabled = false;
            printToolStripButton.Enabled = false;
            FilePrintMenuItem.Enabled = false;
            pnlFaultsVer2.Visible = false;
            pnlFaultsVer1.Visible = false;
            
            try
            {
                ReadXmlFile reader = new ReadXmlFile(Filename);
                Ver = reader.GetXmlVersion();
                // A negative major version ends the open without a message, leaving the controls
                // disabled and FormLoaded unchanged.
                if (Ver.Major < 0)
                {
                    return;
                }
                // Major version 2 shows the per-phase fault panel; any other non-negative version
                // shows the single-phase panel.
                if (Ver.Major == 2)
                {
                    pnlFaultsVer2.Visible = true;
                }
                else
                {
                    pnlFaultsVer1.Visible=true;
                }
                Lim = reader.GetLimits();
                // The reader is asked twice, giving the edited and the original combo a list each.
                sgArray = reader.GetSettingGroup();
                sgArrayOrig = reader.GetSettingGroup();
                cboSettingGroups.DataSource = sgArray;
                cboSettingGroupsOrig.DataSource = sgArrayOrig;
                cboFaultRecs.DataSource = reader.GetFaultRecs();
                // With no fault records the fault combo is disabled as well as the group below.
                cboFaultRecs.Enabled = cboFaultRecs.Items.Count > 0;
                CurrSg = (SettingGroup)cboSettingGroups.SelectedItem;
                OrigSg = (SettingGroup)cboSettingGroupsOrig.SelectedItem;
                // The zoom is reset only when a chart already exists from an earlier open, before
                // the new data is drawn.
                if (ChartDrawn) Chart.ResetZoom();
                // Original before edited, as DrawChart requires on the first draw.
                DrawChart(OrigSg, CurrSg);

                lblEndSect1.Text = resourceManager.GetString("endSection") + " 1  (" + Lim.EndSection1.Min + " .. " + Lim.EndSection1.Max + ")";
                lblEndSect2.Text = resourceManager.GetString("endSection") + " 2  (" + Lim.EndSection2.Min + " .. " + Lim.EndSection2.Max + ")";
                lblSlopeSect2.Text = resourceManager.GetString("slopeSection") + " 2  (" + Lim.SlopeSection2.Min + " .. " + Lim.SlopeSection2.Max + ")";
                lblSlopeSect3.Text = resourceManager.GetString("slopeSection") + " 3  (" + Lim.SlopeSection3.Min + " .. " + Lim.SlopeSection3.Max + ")";
                // Labels append each limit range, e.g. " 1  (0 .. 200)"; the "ANSI" standard
                // selects the trip wording for the operate values.
                if (!standard.Equals("ANSI", StringComparison.InvariantCultureIgnoreCase))
                {
                    lblHighOpValue.Text = resourceManager.GetString("highOperateValue") + " (" + Lim.HighOpValue.Min + " .. " + Lim.HighOpValue.Max + ")";
                    lblLowOpValue.Text = resourceManager.GetString("lowOperateValue") + " (" + Lim.LowOpValue.Min + " .. " + Lim.LowOpValue.Max + ")";
                }
                else
                {
                    lblHighOpValue.Text = resourceManager.GetString("highTripValue") + " (" + Lim.HighOpValue.Min + " .. " + Lim.HighOpValue.Max + ")";
                    lblLowOpValue.Text = resourceManager.GetString("lowTripValue") + " (" + Lim.LowOpValue.Min + " .. " + Lim.LowOpValue.Max + ")";
                }
                // A box is editable only when its range is not a single value; Min = Max = 100
                // locks it.
                txtHighOpValEdit.Enabled = Lim.HighOpValue.Min != Lim.HighOpValue.Max;
                txtLowOpValEdit.Enabled = Lim.LowOpValue.Min != Lim.LowOpValue.Max;
                txtEndSect1ValEdit.Enabled = Lim.EndSection1.Min != Lim.EndSection1.Max;
                txtEndSect2ValEdit.Enabled = Lim.EndSection2.Min != Lim.EndSection2.Max;
                txtSlopeSect2ValEdit.Enabled = Lim.SlopeSection2.Min != Lim.SlopeSection2.Max;
                txtSlopeSect3ValEdit.Enabled = Lim.SlopeSection3.Min != Lim.SlopeSection3.Max;
                // Zooms to the lower-left quarter: with XMAX and YMAX 6000 this is 0 to 3000 on
                // both axes.
                Chart.ZoomAt(0, 0, (Chart.XMAX / 2), (Chart.YMAX / 2));
            }
            catch (Exception)
            {
                // Any exception during reading or drawing ends the open with this message, leaving
                // the controls disabled.
                MessageBox.Show(this, resourceManager.GetString("openFileError") + " ('" + Filename + "')", resourceManager.GetString("error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            
            // Save, print and the setting panel are enabled only when the file gave at least one
            // setting group.
            if(cboSettingGroups.Items.Count > 0)
            {
                grpSettingGroups.Enabled = true;
                chkShowOriginalValues.Enabled = true;
                fileSaveAsMenuItem.Enabled = true;
                saveToolStripButton.Enabled = true;
                printToolStripButton.Enabled = true;
                FilePrintMenuItem.Enabled = true;
            }

            if (cboFaultRecs.Items.Count > 0)
            {
                grpFltRecs.Enabled = true;
            }
            // Gates the setting group selection handler from now on.
            FormLoaded = grpSettingGroups.Enabled;
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
        #region Save dialog

        private void saveToolStripButton_Click(object sender, EventArgs e)
        {
            SaveFileAs();
        }

        private void SaveFileAs()
        {
            System.Windows.Forms.SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.DefaultExt = "xml";
            saveFileDialog.Filter = resourceManager.GetString("xmlFileExtension");
            saveFileDialog.AddExtension = true;
            saveFileDialog.InitialDirectory = savedFilesFolder;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.Title = resourceManager.GetString("saveDialogTitle");

            // Nothing is written unless the user confirms a file name.
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ArrayList sgArray = new ArrayList();
                ArrayList faultRecsArray = new ArrayList();
                // Only the edited list (cboSettingGroups) is saved; the original list is not
                // written.
                for (int i = 0; i < cboSettingGroups.Items.Count; i++)
                {
                    sgArray.Add(cboSettingGroups.Items[i]);
                }
                for (int i = 0; i < cboFaultRecs.Items.Count; i++)
                {
                    faultRecsArray.Add(cboFaultRecs.Items[i]);
                }
                // The open file is copied first, and the setting groups and fault records are then
                // written into that copy.
                CopyCurrentFile(saveFileDialog.FileName);
                ReadXmlFile writer = new ReadXmlFile(saveFileDialog.FileName);
                writer.SaveSettingGroups(Lim, sgArray);
                writer.SaveFaultRecords(faultRecsArray);
                MessageBox.Show(resourceManager.GetString("file") + ": " + saveFileDialog.FileName + " " + resourceManager.GetString("saved"));
            }
            // The dialog is made on each save and disposed after use.
            saveFileDialog.Dispose();
            saveFileDialog = null;
        }

        /// <summary>
        /// Copies the file at currentFileName, the last path passed to OpenXmlFile, to the target
        /// name.
        /// </summary>
        private void CopyCurrentFile(string fileName)
        {
            ReadXmlFile currentFile = new ReadXmlFile(currentFileName);
            currentFile.copyXmlFile(fileName);
        }
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileAs();
        }


        #endregion
        #region Menu items
        private void printToolStripButton_Click(object sender, EventArgs e)
        {
            PrintChart();
        }
        private void btnDrawFault_Click(object sender, EventArgs e)
        {
            DrawFault();
        }
        private void mnuGettingStarted_Click(object sender, EventArgs e)
        {
            // The dialog is shown modeless and gets the saved-files folder and this screen's
            // working-area size.
            GettingStartedDialog gettingStartedDialog = new GettingStartedDialog(savedFilesFolder,
                new Point(Screen.GetWorkingArea(this).Width, Screen.GetWorkingArea(this).Height));
            gettingStartedDialog.Show();
        }
        #endregion
        #region About dialog

        /// <summary>
        /// Shows the about message box dialog.
        /// </summary>
        private void showAboutDialog(string title)
        {

            MessageBox.Show(this,
                resourceManager.GetString("aboutTextLine1") + Environment.NewLine +
                resourceManager.GetString("aboutTextLine2") + System.Reflection.Assembly.GetAssembly(
                GetType()).GetName().Version.ToString() + Environment.NewLine +
                resourceManager.GetString("aboutTextLine3") + Environment.NewLine + Environment.NewLine +
                resourceManager.GetString("aboutTextLine4") + Environment.NewLine +
                resourceManager.GetString("aboutTextLine5") + Environment.NewLine +
                resourceManager.GetString("aboutTextLine6") + Environment.NewLine +
                resourceManager.GetString("aboutTextLine7") + Environment.NewLine +
                resourceManager.GetString("aboutTextLine8"),
                title);

        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showAboutDialog(resourceManager.GetString("aboutDialogTitle"));
        }
        #endregion
        #region Show original values
        private void chkShowOriginalValues_CheckedChanged(object sender, EventArgs e)
        {
            // Toggles both original lines together and repaints.
            Chart.SetLineVisibility(OrigSlopeLineID, chkShowOriginalValues.Checked);
            Chart.SetLineVisibility(OrigMaxLineID, chkShowOriginalValues.Checked);
            Chart.Refresh();
        }
        #endregion
        #region Language support

        /// <summary>
        /// The parameter shadows the field of the same name and is the instance the constructor
        /// passes in.
        /// </summary>
        private void GetCaptions(ResourceManager resourceManager)
        {
            this.Text = resourceManager.GetString("application_name");

            fileMenu.Text = resourceManager.GetString("file");
            fileOpenMenuItem.Text = resourceManager.GetString("file_open");
            fileSaveAsMenuItem.Text = resourceManager.GetString("save_as");
            FilePrintMenuItem.Text = resourceManager.GetString("print");
            fileExitMenuItem.Text = resourceManager.GetString("file_exit");
            HelpGettingStartedMenuItem.Text = resourceManager.GetString("gettingStarted");

            openToolStripButton.Text = resourceManager.GetString("file_open");
            saveToolStripButton.Text = resourceManager.GetString("save_as");
            printToolStripButton.Text = resourceManager.GetString("print");
            gettingStartedToolStripButton.Text = resourceManager.GetString("gettingStarted");

            saveToolStripButton.Image = (System.Drawing.Image)resourceManager.GetObject("saveIcon");
            printToolStripButton.Image = (System.Drawing.Image)resourceManager.GetObject("printIcon");
            openToolStripButton.Image = (System.Drawing.Image)resourceManager.GetObject("openIcon");
            gettingStartedToolStripButton.Image = (System.Drawing.Image)resourceManager.GetObject("helpIcon");

            helpMenuItem.Text = resourceManager.GetString("menu_help");
            HelpAboutMenuItem.Text = resourceManager.GetString("menu_help_about");

            grpSettingGroups.Text = resourceManager.GetString("grpSettingGroups");
            lblOriginal.Text = resourceManager.GetString("lblOriginal");
            lblUserDefined.Text = resourceManager.GetString("lblUserDefined");
            btnDrawChart.Text = resourceManager.GetString("btnUpdateChart");
            chkShowOriginalValues.Text = resourceManager.GetString("chkShowOriginalValues");

            grpFltRecs.Text = resourceManager.GetString("grpFaultRecs");
            lblTime.Text = resourceManager.GetString("lblTime");
            lblPhase.Text = resourceManager.GetString("lblPhase");
            lblMinBiasCurr.Text = resourceManager.GetString("lblMinBiasCurr");
            lblMaxBiasCurr.Text = resourceManager.GetString("lblMaxBiasCurr");
            lblMaxDiffCurr.Text = resourceManager.GetString("lblMaxDiffCurr");
            lblStartDuration.Text = resourceManager.GetString("lblStartDuration");
            btnDrawFault.Text = resourceManager.GetString("btnUpdateFault");
            lblMaxBiasCurrIL.Text = resourceManager.GetString("lblMaxBiasCurr");
            lblMaxDiffCurrIL.Text = resourceManager.GetString("lblMaxDiffCurr");
            lblBiasCurrIL.Text = resourceManager.GetString("lblBiasCurr");
            lblDiffCurrIL.Text = resourceManager.GetString("lblDiffCurr");
        }
        #endregion
        #region Set leave function for all textbox settings
        /// <summary>
        /// Called when one of the boxes on the Settinggroup panel lose the focus.
        /// This function change those boxes to show only integer numbers
        /// parses the numbers into the CurrSg and updates the the chart
        /// </summary>
        private void SettingChanged(object sender, EventArgs e)
        {
            // Runs on Leave of any edit box: all edit boxes in the group are rounded to integers,
            // not only the one left.
            foreach (Control ctrl in grpSettingGroups.Controls)
            {
                if(ctrl is TextBox && ctrl.Name.Contains("Edit"))
                {
                    ctrl.Text = TextFloatString(ctrl.Text);

                }
            }
            TxtToSettingGroup();
            // Only the edited lines are redrawn; TxtToSettingGroup has also re-read the original
            // column.
            DrawChart(CurrSg, false);
        }
        #endregion
        #region Show or hide Fault position
        private void chkShowIL1_CheckedChanged(object sender, EventArgs e)
        {
            // Passes the stored ID even when it is -1 after a version-1 draw.
            Chart.SetFaultPointVisibility(idFaultPoint1, chkShowIL1.Checked);
            Chart.Refresh();
        }

        private void chkShowIL2_CheckedChanged(object sender, EventArgs e)
        {
            Chart.SetFaultPointVisibility(idFaultPoint2, chkShowIL2.Checked);
            Chart.Refresh();
        }

        private void chkShowIL3_CheckedChanged(object sender, EventArgs e)
        {
            Chart.SetFaultPointVisibility(idFaultPoint3, chkShowIL3.Checked);
            Chart.Refresh();
        }
        #endregion
        #region Utility functions

        /// <summary>
        /// Phase C is chosen whenever neither A nor B is checked.
        /// </summary>
        private int GetSelectedPhase()
        {
            RadioButton rb;
            
            if (rbPhaseA.Checked)
            {
                rb = rbPhaseA;
            }
            else if (rbPhaseB.Checked)
            {
                rb = rbPhaseB;
            }
            else
            {
                rb = rbPhaseC;
            }
            // Convert, not unboxing: the first open runs before MainForm_Load makes the tags ints.
            return Convert.ToInt32(rb.Tag);
        }

        /// <summary>
        /// Swaps the unit text in the axis and percent labels: IED types containing "RET" or "REM"
        /// (any case) turn "In" into "Ir", any other type turns "Ir" back into "In".
        /// </summary>
        private void changeUnitLabelNames(string IedType)
        {
            string oldCurrentUnit;
            string newCurrentUnit;
            if (IedType.ToUpper().Contains("RET") || IedType.ToUpper().Contains("REM"))
            {
                oldCurrentUnit = "In";
                newCurrentUnit = "Ir";
            }
            else
            {
                oldCurrentUnit = "Ir";
                newCurrentUnit = "In";
            }

            // Example: "I_DIFF (% In)" becomes "I_DIFF (% Ir)"; when the text already has the new
            // unit, Replace leaves it as is.
            Chart.LabelXAxis = Chart.LabelXAxis.Replace(oldCurrentUnit, newCurrentUnit);
            Chart.LabelYAxis = Chart.LabelYAxis.Replace(oldCurrentUnit, newCurrentUnit);

            lblBiasCurrPercent.Text = lblBiasCurrPercent.Text.Replace(oldCurrentUnit, newCurrentUnit);
            lblDiffCurrPercent.Text = lblDiffCurrPercent.Text.Replace(oldCurrentUnit, newCurrentUnit);
            lblMaxBiasCurrPercent.Text = lblMaxBiasCurrPercent.Text.Replace(oldCurrentUnit, newCurrentUnit);
            lblMaxDiffCurrPercent.Text = lblMaxDiffCurrPercent.Text.Replace(oldCurrentUnit, newCurrentUnit);

            lblOES1Percent.Text = lblOES1Percent.Text.Replace(oldCurrentUnit, newCurrentUnit);
            lblOES2Percent.Text = lblOES2Percent.Text.Replace(oldCurrentUnit, newCurrentUnit);
            lblUES1Percent.Text = lblUES1Percent.Text.Replace(oldCurrentUnit, newCurrentUnit);
            lblUES2Percent.Text = lblUES2Percent.Text.Replace(oldCurrentUnit, newCurrentUnit);

            lblOES1Percent.Text = lblOES1Percent.Text.Replace(oldCurrentUnit, newCurrentUnit);
            lblOES2Percent.Text = lblOES2Percent.Text.Replace(oldCurrentUnit, newCurrentUnit);
            lblUHOVPercent.Text = lblUHOVPercent.Text.Replace(oldCurrentUnit, newCurrentUnit);
            lblULOVPercent.Text = lblULOVPercent.Text.Replace(oldCurrentUnit, newCurrentUnit);
            lblOHOVPercent.Text = lblOHOVPercent.Text.Replace(oldCurrentUnit, newCurrentUnit);
            lblOLOVPercent.Text = lblOLOVPercent.Text.Replace(oldCurrentUnit, newCurrentUnit);

            lblMaxDiffCurPercent.Text = lblMaxDiffCurPercent.Text.Replace(oldCurrentUnit, newCurrentUnit);
            lblMaxBiasPerc.Text = lblMaxBiasPerc.Text.Replace(oldCurrentUnit, newCurrentUnit);
            lblMinBiasPerc.Text = lblMinBiasPerc.Text.Replace(oldCurrentUnit, newCurrentUnit);
            lblStartDurPercnt.Text = lblStartDurPercnt.Text.Replace(oldCurrentUnit, newCurrentUnit);
        }

        /// <summary>
        /// Try to convert the value of a textbox into float
        /// </summary>
        private float StringToFloat(string s)
        {
            // Keeps only the integer part of the text: empty text gives 0, and text that does not
            // parse after cutting gives 0.
            int i = -1;
            float f = 0;
            if (s.Length != 0)
            {
                // Cuts at the first comma, then at the first period: "12.7" gives 12, "1,234.5"
                // gives 1, "-3.9" gives -3.
                i = s.IndexOf(",");
                if (i > -1) s = s.Substring(0, i);
                i = s.IndexOf(".");
                if (i > -1) s = s.Substring(0, i);
                if (!float.TryParse(s, out f)) f = 0;
            }
            return f;
        }

        /// <summary>
        /// Converts a string to float 
        /// and then to string again to keep it rounded to Integer back in the textbox
        /// </summary>
        private string TextFloatString(string s)
        {
            // Because StringToFloat already returns a whole number, Convert.ToInt32 does not
            // change it; values outside the int range make Convert.ToInt32 throw.
            return Convert.ToInt32(StringToFloat(s)).ToString();
        }

        /// <summary>
        /// convert a float into a string insuring that it has no ',' or '.'
        /// </summary>
        private string FloatToString(float f)
        {
            // Truncates the float's default text at the first comma or period, so culture decimal
            // separators of either kind are cut.
            string s;
            int i = -1;
            s = f.ToString();
            i = s.IndexOf(",");
            if (i > -1) s = s.Substring(0, i);
            i = s.IndexOf(".");
            if (i > -1) s = s.Substring(0, i);
            return s;
        }
        #endregion
        private void btnZoom_Click(object sender, EventArgs e)
        {
            // Fixed zoom box of 0 to 3000 on both axes, the same area OpenXmlFile zooms to with
            // the designer's 6000 limits.
            Chart.ZoomAt(0, 0, 3000, 3000);
        }

        private void btnResetZoom_Click(object sender, EventArgs e)
        {
            Chart.ResetZoom();
        }




        #region Windows generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit Dispose, not from
            // the finalizer path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.fileOpenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSaveAsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.FilePrintMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.fileExitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpGettingStartedMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpAboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grpSettingGroups = new System.Windows.Forms.GroupBox();
            this.cboSettingGroupsOrig = new System.Windows.Forms.ComboBox();
            this.btnDrawChart = new System.Windows.Forms.Button();
            this.cboSettingGroups = new System.Windows.Forms.ComboBox();
            this.lblUSS3Percent = new System.Windows.Forms.Label();
            this.lblUHOVPercent = new System.Windows.Forms.Label();
            this.lblOSS3Percent = new System.Windows.Forms.Label();
            this.lblUES2Percent = new System.Windows.Forms.Label();
            this.lblOES2Percent = new System.Windows.Forms.Label();
            this.lblUSS2Percent = new System.Windows.Forms.Label();
            this.lblOSS2Percent = new System.Windows.Forms.Label();
            this.lblUES1Percent = new System.Windows.Forms.Label();
            this.lblOES1Percent = new System.Windows.Forms.Label();
            this.lblULOVPercent = new System.Windows.Forms.Label();
            this.lblOLOVPercent = new System.Windows.Forms.Label();
            this.lblOHOVPercent = new System.Windows.Forms.Label();
            this.txtSlopeSect3ValEdit = new System.Windows.Forms.TextBox();
            this.txtSlopeSect3ValOrig = new System.Windows.Forms.TextBox();
            this.lblSlopeSect3 = new System.Windows.Forms.Label();
            this.txtEndSect2ValEdit = new System.Windows.Forms.TextBox();
            this.txtEndSect2ValOrig = new System.Windows.Forms.TextBox();
            this.lblEndSect2 = new System.Windows.Forms.Label();
            this.txtSlopeSect2ValEdit = new System.Windows.Forms.TextBox();
            this.txtSlopeSect2ValOrig = new System.Windows.Forms.TextBox();
            this.lblSlopeSect2 = new System.Windows.Forms.Label();
            this.txtEndSect1ValEdit = new System.Windows.Forms.TextBox();
            this.txtEndSect1ValOrig = new System.Windows.Forms.TextBox();
            this.lblEndSect1 = new System.Windows.Forms.Label();
            this.txtLowOpValEdit = new System.Windows.Forms.TextBox();
            this.txtLowOpValOrig = new System.Windows.Forms.TextBox();
            this.lblLowOpValue = new System.Windows.Forms.Label();
            this.lblUserDefined = new System.Windows.Forms.Label();
            this.lblOriginal = new System.Windows.Forms.Label();
            this.txtHighOpValEdit = new System.Windows.Forms.TextBox();
            this.txtHighOpValOrig = new System.Windows.Forms.TextBox();
            this.lblHighOpValue = new System.Windows.Forms.Label();
            this.grpFltRecs = new System.Windows.Forms.GroupBox();
            this.pnlFaultsVer1 = new System.Windows.Forms.Panel();
            this.pnlFaultTexts = new System.Windows.Forms.Panel();
            this.lblStartDurPercnt = new System.Windows.Forms.Label();
            this.lblMaxDiffCurPercent = new System.Windows.Forms.Label();
            this.lblMaxBiasPerc = new System.Windows.Forms.Label();
            this.lblMinBiasPerc = new System.Windows.Forms.Label();
            this.lblStartDuration = new System.Windows.Forms.Label();
            this.lblMaxBiasCurr = new System.Windows.Forms.Label();
            this.lblMinBiasCurr = new System.Windows.Forms.Label();
            this.lblMaxDiffCurr = new System.Windows.Forms.Label();
            this.txtMinBiasCurr = new System.Windows.Forms.TextBox();
            this.txtStartDuration = new System.Windows.Forms.TextBox();
            this.txtMaxBiasCurr = new System.Windows.Forms.TextBox();
            this.txtMaxDiffCurr = new System.Windows.Forms.TextBox();
            this.pnlPhases = new System.Windows.Forms.Panel();
            this.lblPhase = new System.Windows.Forms.Label();
            this.rbPhaseC = new System.Windows.Forms.RadioButton();
            this.rbPhaseB = new System.Windows.Forms.RadioButton();
            this.rbPhaseA = new System.Windows.Forms.RadioButton();
            this.pnlFaultsVer2 = new System.Windows.Forms.Panel();
            this.chkShowIL3 = new System.Windows.Forms.CheckBox();
            this.chkShowIL2 = new System.Windows.Forms.CheckBox();
            this.chkShowIL1 = new System.Windows.Forms.CheckBox();
            this.lblBiasCurrIL = new System.Windows.Forms.Label();
            this.lblBiasCurrPercent = new System.Windows.Forms.Label();
            this.lblDiffCurrPercent = new System.Windows.Forms.Label();
            this.lblMaxBiasCurrPercent = new System.Windows.Forms.Label();
            this.lblMaxDiffCurrPercent = new System.Windows.Forms.Label();
            this.lblMaxBiasCurrIL = new System.Windows.Forms.Label();
            this.lblMaxDiffCurrIL = new System.Windows.Forms.Label();
            this.lblDiffCurrIL = new System.Windows.Forms.Label();
            this.pnlFaultBoxes = new System.Windows.Forms.Panel();
            this.txtBiasCurr3 = new System.Windows.Forms.TextBox();
            this.txtMaxBiasCurr3 = new System.Windows.Forms.TextBox();
            this.txtMaxDiffCurr3 = new System.Windows.Forms.TextBox();
            this.txtDiffCurr3 = new System.Windows.Forms.TextBox();
            this.txtBiasCurr2 = new System.Windows.Forms.TextBox();
            this.txtMaxBiasCurr2 = new System.Windows.Forms.TextBox();
            this.txtMaxDiffCurr2 = new System.Windows.Forms.TextBox();
            this.txtDiffCurr2 = new System.Windows.Forms.TextBox();
            this.txtBiasCurr1 = new System.Windows.Forms.TextBox();
            this.txtMaxBiasCurr1 = new System.Windows.Forms.TextBox();
            this.txtMaxDiffCurr1 = new System.Windows.Forms.TextBox();
            this.txtDiffCurr1 = new System.Windows.Forms.TextBox();
            this.btnDrawFault = new System.Windows.Forms.Button();
            this.txtFaultTime = new System.Windows.Forms.TextBox();
            this.lblTime = new System.Windows.Forms.Label();
            this.cboFaultRecs = new System.Windows.Forms.ComboBox();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.openToolStripButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.CopySettingGroupToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ShowFaultRecsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.printToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.gettingStartedToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.chkShowOriginalValues = new System.Windows.Forms.CheckBox();
            this.Chart = new EditableChartTester.EditableChart();
            this.menuStrip1.SuspendLayout();
            this.grpSettingGroups.SuspendLayout();
            this.grpFltRecs.SuspendLayout();
            this.pnlFaultsVer1.SuspendLayout();
            this.pnlFaultTexts.SuspendLayout();
            this.pnlPhases.SuspendLayout();
            this.pnlFaultsVer2.SuspendLayout();
            this.pnlFaultBoxes.SuspendLayout();
            this.toolBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.helpMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1016, 24);
            this.menuStrip1.TabIndex = 24;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileOpenMenuItem,
            this.fileSaveAsMenuItem,
            this.toolStripMenuItem1,
            this.FilePrintMenuItem,
            this.toolStripMenuItem2,
            this.fileExitMenuItem});
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.Size = new System.Drawing.Size(35, 20);
            this.fileMenu.Text = "File";
            // 
            // fileOpenMenuItem
            // 
            this.fileOpenMenuItem.Name = "fileOpenMenuItem";
            this.fileOpenMenuItem.Size = new System.Drawing.Size(123, 22);
            this.fileOpenMenuItem.Text = "Open";
            this.fileOpenMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // fileSaveAsMenuItem
            // 
            this.fileSaveAsMenuItem.Name = "fileSaveAsMenuItem";
            this.fileSaveAsMenuItem.Size = new System.Drawing.Size(123, 22);
            this.fileSaveAsMenuItem.Text = "Save as";
            this.fileSaveAsMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(120, 6);
            // 
            // FilePrintMenuItem
            // 
            this.FilePrintMenuItem.Name = "FilePrintMenuItem";
            this.FilePrintMenuItem.Size = new System.Drawing.Size(123, 22);
            this.FilePrintMenuItem.Text = "Print..";
            this.FilePrintMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(120, 6);
            // 
            // fileExitMenuItem
            // 
            this.fileExitMenuItem.Name = "fileExitMenuItem";
            this.fileExitMenuItem.Size = new System.Drawing.Size(123, 22);
            this.fileExitMenuItem.Text = "Exit";
            this.fileExitMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // helpMenuItem
            // 
            this.helpMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HelpGettingStartedMenuItem,
            this.HelpAboutMenuItem});
            this.helpMenuItem.Name = "helpMenuItem";
            this.helpMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpMenuItem.Text = "Help";
            // 
            // HelpGettingStartedMenuItem
            // 
            this.HelpGettingStartedMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("HelpGettingStartedMenuItem.Image")));
            this.HelpGettingStartedMenuItem.Name = "HelpGettingStartedMenuItem";
            this.HelpGettingStartedMenuItem.Size = new System.Drawing.Size(158, 22);
            this.HelpGettingStartedMenuItem.Text = "Getting started";
            this.HelpGettingStartedMenuItem.Click += new System.EventHandler(this.mnuGettingStarted_Click);
            // 
            // HelpAboutMenuItem
            // 
            this.HelpAboutMenuItem.Name = "HelpAboutMenuItem";
            this.HelpAboutMenuItem.Size = new System.Drawing.Size(158, 22);
            this.HelpAboutMenuItem.Text = "About";
            this.HelpAboutMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // grpSettingGroups
            // 
            this.grpSettingGroups.Controls.Add(this.cboSettingGroupsOrig);
            this.grpSettingGroups.Controls.Add(this.btnDrawChart);
            this.grpSettingGroups.Controls.Add(this.cboSettingGroups);
            this.grpSettingGroups.Controls.Add(this.lblUSS3Percent);
            this.grpSettingGroups.Controls.Add(this.lblUHOVPercent);
            this.grpSettingGroups.Controls.Add(this.lblOSS3Percent);
            this.grpSettingGroups.Controls.Add(this.lblUES2Percent);
            this.grpSettingGroups.Controls.Add(this.lblOES2Percent);
            this.grpSettingGroups.Controls.Add(this.lblUSS2Percent);
            this.grpSettingGroups.Controls.Add(this.lblOSS2Percent);
            this.grpSettingGroups.Controls.Add(this.lblUES1Percent);
            this.grpSettingGroups.Controls.Add(this.lblOES1Percent);
            this.grpSettingGroups.Controls.Add(this.lblULOVPercent);
            this.grpSettingGroups.Controls.Add(this.lblOLOVPercent);
            this.grpSettingGroups.Controls.Add(this.lblOHOVPercent);
            this.grpSettingGroups.Controls.Add(this.txtSlopeSect3ValEdit);
            this.grpSettingGroups.Controls.Add(this.txtSlopeSect3ValOrig);
            this.grpSettingGroups.Controls.Add(this.lblSlopeSect3);
            this.grpSettingGroups.Controls.Add(this.txtEndSect2ValEdit);
            this.grpSettingGroups.Controls.Add(this.txtEndSect2ValOrig);
            this.grpSettingGroups.Controls.Add(this.lblEndSect2);
            this.grpSettingGroups.Controls.Add(this.txtSlopeSect2ValEdit);
            this.grpSettingGroups.Controls.Add(this.txtSlopeSect2ValOrig);
            this.grpSettingGroups.Controls.Add(this.lblSlopeSect2);
            this.grpSettingGroups.Controls.Add(this.txtEndSect1ValEdit);
            this.grpSettingGroups.Controls.Add(this.txtEndSect1ValOrig);
            this.grpSettingGroups.Controls.Add(this.lblEndSect1);
            this.grpSettingGroups.Controls.Add(this.txtLowOpValEdit);
            this.grpSettingGroups.Controls.Add(this.txtLowOpValOrig);
            this.grpSettingGroups.Controls.Add(this.lblLowOpValue);
            this.grpSettingGroups.Controls.Add(this.lblUserDefined);
            this.grpSettingGroups.Controls.Add(this.lblOriginal);
            this.grpSettingGroups.Controls.Add(this.txtHighOpValEdit);
            this.grpSettingGroups.Controls.Add(this.txtHighOpValOrig);
            this.grpSettingGroups.Controls.Add(this.lblHighOpValue);
            this.grpSettingGroups.Location = new System.Drawing.Point(12, 58);
            this.grpSettingGroups.Name = "grpSettingGroups";
            this.grpSettingGroups.Size = new System.Drawing.Size(224, 353);
            this.grpSettingGroups.TabIndex = 29;
            this.grpSettingGroups.TabStop = false;
            this.grpSettingGroups.Text = "Setting groups";
            // 
            // cboSettingGroupsOrig
            // 
            this.cboSettingGroupsOrig.FormattingEnabled = true;
            this.cboSettingGroupsOrig.Location = new System.Drawing.Point(14, 19);
            this.cboSettingGroupsOrig.Name = "cboSettingGroupsOrig";
            this.cboSettingGroupsOrig.Size = new System.Drawing.Size(204, 21);
            this.cboSettingGroupsOrig.TabIndex = 104;
            this.cboSettingGroupsOrig.Text = "Orig Setting Group";
            this.cboSettingGroupsOrig.Visible = false;
            // 
            // btnDrawChart
            // 
            this.btnDrawChart.Location = new System.Drawing.Point(98, 323);
            this.btnDrawChart.Name = "btnDrawChart";
            this.btnDrawChart.Size = new System.Drawing.Size(84, 24);
            this.btnDrawChart.TabIndex = 103;
            this.btnDrawChart.Text = "Update chart";
            this.btnDrawChart.UseVisualStyleBackColor = true;
            this.btnDrawChart.Click += new System.EventHandler(this.btnDrawChart_Click);
            // 
            // cboSettingGroups
            // 
            this.cboSettingGroups.FormattingEnabled = true;
            this.cboSettingGroups.Location = new System.Drawing.Point(14, 34);
            this.cboSettingGroups.Name = "cboSettingGroups";
            this.cboSettingGroups.Size = new System.Drawing.Size(204, 21);
            this.cboSettingGroups.TabIndex = 0;
            this.cboSettingGroups.Text = "Setting Group";
            this.cboSettingGroups.SelectedIndexChanged += new System.EventHandler(this.cboSettingGroups_SelectedIndexChanged);
            // 
            // lblUSS3Percent
            // 
            this.lblUSS3Percent.AutoSize = true;
            this.lblUSS3Percent.Location = new System.Drawing.Point(168, 294);
            this.lblUSS3Percent.Name = "lblUSS3Percent";
            this.lblUSS3Percent.Size = new System.Drawing.Size(15, 13);
            this.lblUSS3Percent.TabIndex = 97;
            this.lblUSS3Percent.Text = "%";
            // 
            // lblUHOVPercent
            // 
            this.lblUHOVPercent.AutoSize = true;
            this.lblUHOVPercent.Location = new System.Drawing.Point(168, 100);
            this.lblUHOVPercent.Name = "lblUHOVPercent";
            this.lblUHOVPercent.Size = new System.Drawing.Size(27, 13);
            this.lblUHOVPercent.TabIndex = 87;
            this.lblUHOVPercent.Text = "% In";
            // 
            // lblOSS3Percent
            // 
            this.lblOSS3Percent.AutoSize = true;
            this.lblOSS3Percent.Location = new System.Drawing.Point(74, 294);
            this.lblOSS3Percent.Name = "lblOSS3Percent";
            this.lblOSS3Percent.Size = new System.Drawing.Size(15, 13);
            this.lblOSS3Percent.TabIndex = 96;
            this.lblOSS3Percent.Text = "%";
            // 
            // lblUES2Percent
            // 
            this.lblUES2Percent.AutoSize = true;
            this.lblUES2Percent.Location = new System.Drawing.Point(168, 252);
            this.lblUES2Percent.Name = "lblUES2Percent";
            this.lblUES2Percent.Size = new System.Drawing.Size(27, 13);
            this.lblUES2Percent.TabIndex = 95;
            this.lblUES2Percent.Text = "% In";
            // 
            // lblOES2Percent
            // 
            this.lblOES2Percent.AutoSize = true;
            this.lblOES2Percent.Location = new System.Drawing.Point(74, 252);
            this.lblOES2Percent.Name = "lblOES2Percent";
            this.lblOES2Percent.Size = new System.Drawing.Size(27, 13);
            this.lblOES2Percent.TabIndex = 94;
            this.lblOES2Percent.Text = "% In";
            // 
            // lblUSS2Percent
            // 
            this.lblUSS2Percent.AutoSize = true;
            this.lblUSS2Percent.Location = new System.Drawing.Point(168, 212);
            this.lblUSS2Percent.Name = "lblUSS2Percent";
            this.lblUSS2Percent.Size = new System.Drawing.Size(15, 13);
            this.lblUSS2Percent.TabIndex = 93;
            this.lblUSS2Percent.Text = "%";
            // 
            // lblOSS2Percent
            // 
            this.lblOSS2Percent.AutoSize = true;
            this.lblOSS2Percent.Location = new System.Drawing.Point(74, 212);
            this.lblOSS2Percent.Name = "lblOSS2Percent";
            this.lblOSS2Percent.Size = new System.Drawing.Size(15, 13);
            this.lblOSS2Percent.TabIndex = 92;
            this.lblOSS2Percent.Text = "%";
            // 
            // lblUES1Percent
            // 
            this.lblUES1Percent.AutoSize = true;
            this.lblUES1Percent.Location = new System.Drawing.Point(168, 174);
            this.lblUES1Percent.Name = "lblUES1Percent";
            this.lblUES1Percent.Size = new System.Drawing.Size(27, 13);
            this.lblUES1Percent.TabIndex = 91;
            this.lblUES1Percent.Text = "% In";
            // 
            // lblOES1Percent
            // 
            this.lblOES1Percent.AutoSize = true;
            this.lblOES1Percent.Location = new System.Drawing.Point(74, 174);
            this.lblOES1Percent.Name = "lblOES1Percent";
            this.lblOES1Percent.Size = new System.Drawing.Size(27, 13);
            this.lblOES1Percent.TabIndex = 90;
            this.lblOES1Percent.Text = "% In";
            // 
            // lblULOVPercent
            // 
            this.lblULOVPercent.AutoSize = true;
            this.lblULOVPercent.Location = new System.Drawing.Point(168, 136);
            this.lblULOVPercent.Name = "lblULOVPercent";
            this.lblULOVPercent.Size = new System.Drawing.Size(27, 13);
            this.lblULOVPercent.TabIndex = 89;
            this.lblULOVPercent.Text = "% In";
            // 
            // lblOLOVPercent
            // 
            this.lblOLOVPercent.AutoSize = true;
            this.lblOLOVPercent.Location = new System.Drawing.Point(74, 136);
            this.lblOLOVPercent.Name = "lblOLOVPercent";
            this.lblOLOVPercent.Size = new System.Drawing.Size(27, 13);
            this.lblOLOVPercent.TabIndex = 88;
            this.lblOLOVPercent.Text = "% In";
            // 
            // lblOHOVPercent
            // 
            this.lblOHOVPercent.AutoSize = true;
            this.lblOHOVPercent.Location = new System.Drawing.Point(74, 100);
            this.lblOHOVPercent.Name = "lblOHOVPercent";
            this.lblOHOVPercent.Size = new System.Drawing.Size(27, 13);
            this.lblOHOVPercent.TabIndex = 86;
            this.lblOHOVPercent.Text = "% In";
            // 
            // txtSlopeSect3ValEdit
            // 
            this.txtSlopeSect3ValEdit.Location = new System.Drawing.Point(110, 291);
            this.txtSlopeSect3ValEdit.Name = "txtSlopeSect3ValEdit";
            this.txtSlopeSect3ValEdit.Size = new System.Drawing.Size(57, 20);
            this.txtSlopeSect3ValEdit.TabIndex = 6;
            this.txtSlopeSect3ValEdit.Leave += new System.EventHandler(this.SettingChanged);
            // 
            // txtSlopeSect3ValOrig
            // 
            this.txtSlopeSect3ValOrig.Enabled = false;
            this.txtSlopeSect3ValOrig.Location = new System.Drawing.Point(14, 291);
            this.txtSlopeSect3ValOrig.Name = "txtSlopeSect3ValOrig";
            this.txtSlopeSect3ValOrig.Size = new System.Drawing.Size(57, 20);
            this.txtSlopeSect3ValOrig.TabIndex = 84;
            this.txtSlopeSect3ValOrig.TabStop = false;
            // 
            // lblSlopeSect3
            // 
            this.lblSlopeSect3.AutoSize = true;
            this.lblSlopeSect3.Location = new System.Drawing.Point(11, 275);
            this.lblSlopeSect3.Name = "lblSlopeSect3";
            this.lblSlopeSect3.Size = new System.Drawing.Size(154, 13);
            this.lblSlopeSect3.TabIndex = 83;
            this.lblSlopeSect3.Text = "Slope section 3   (100 ... 200%)";
            // 
            // txtEndSect2ValEdit
            // 
            this.txtEndSect2ValEdit.Location = new System.Drawing.Point(110, 249);
            this.txtEndSect2ValEdit.Name = "txtEndSect2ValEdit";
            this.txtEndSect2ValEdit.Size = new System.Drawing.Size(57, 20);
            this.txtEndSect2ValEdit.TabIndex = 5;
            this.txtEndSect2ValEdit.Leave += new System.EventHandler(this.SettingChanged);
            // 
            // txtEndSect2ValOrig
            // 
            this.txtEndSect2ValOrig.Enabled = false;
            this.txtEndSect2ValOrig.Location = new System.Drawing.Point(14, 249);
            this.txtEndSect2ValOrig.Name = "txtEndSect2ValOrig";
            this.txtEndSect2ValOrig.Size = new System.Drawing.Size(57, 20);
            this.txtEndSect2ValOrig.TabIndex = 81;
            this.txtEndSect2ValOrig.TabStop = false;
            // 
            // lblEndSect2
            // 
            this.lblEndSect2.AutoSize = true;
            this.lblEndSect2.Location = new System.Drawing.Point(11, 233);
            this.lblEndSect2.Name = "lblEndSect2";
            this.lblEndSect2.Size = new System.Drawing.Size(152, 13);
            this.lblEndSect2.TabIndex = 80;
            this.lblEndSect2.Text = "End section 2   (100 ... 1000%)";
            // 
            // txtSlopeSect2ValEdit
            // 
            this.txtSlopeSect2ValEdit.Location = new System.Drawing.Point(110, 209);
            this.txtSlopeSect2ValEdit.Name = "txtSlopeSect2ValEdit";
            this.txtSlopeSect2ValEdit.Size = new System.Drawing.Size(57, 20);
            this.txtSlopeSect2ValEdit.TabIndex = 4;
            this.txtSlopeSect2ValEdit.Leave += new System.EventHandler(this.SettingChanged);
            // 
            // txtSlopeSect2ValOrig
            // 
            this.txtSlopeSect2ValOrig.Enabled = false;
            this.txtSlopeSect2ValOrig.Location = new System.Drawing.Point(14, 209);
            this.txtSlopeSect2ValOrig.Name = "txtSlopeSect2ValOrig";
            this.txtSlopeSect2ValOrig.Size = new System.Drawing.Size(57, 20);
            this.txtSlopeSect2ValOrig.TabIndex = 78;
            this.txtSlopeSect2ValOrig.TabStop = false;
            // 
            // lblSlopeSect2
            // 
            this.lblSlopeSect2.AutoSize = true;
            this.lblSlopeSect2.Location = new System.Drawing.Point(11, 193);
            this.lblSlopeSect2.Name = "lblSlopeSect2";
            this.lblSlopeSect2.Size = new System.Drawing.Size(142, 13);
            this.lblSlopeSect2.TabIndex = 77;
            this.lblSlopeSect2.Text = "Slope section 2   (10 ... 50%)";
            // 
            // txtEndSect1ValEdit
            // 
            this.txtEndSect1ValEdit.Location = new System.Drawing.Point(110, 171);
            this.txtEndSect1ValEdit.Name = "txtEndSect1ValEdit";
            this.txtEndSect1ValEdit.Size = new System.Drawing.Size(57, 20);
            this.txtEndSect1ValEdit.TabIndex = 3;
            this.txtEndSect1ValEdit.Leave += new System.EventHandler(this.SettingChanged);
            // 
            // txtEndSect1ValOrig
            // 
            this.txtEndSect1ValOrig.Enabled = false;
            this.txtEndSect1ValOrig.Location = new System.Drawing.Point(14, 171);
            this.txtEndSect1ValOrig.Name = "txtEndSect1ValOrig";
            this.txtEndSect1ValOrig.Size = new System.Drawing.Size(57, 20);
            this.txtEndSect1ValOrig.TabIndex = 75;
            this.txtEndSect1ValOrig.TabStop = false;
            // 
            // lblEndSect1
            // 
            this.lblEndSect1.AutoSize = true;
            this.lblEndSect1.Location = new System.Drawing.Point(11, 155);
            this.lblEndSect1.Name = "lblEndSect1";
            this.lblEndSect1.Size = new System.Drawing.Size(134, 13);
            this.lblEndSect1.TabIndex = 74;
            this.lblEndSect1.Text = "End section 1   (0 ... 200%)";
            // 
            // txtLowOpValEdit
            // 
            this.txtLowOpValEdit.Location = new System.Drawing.Point(110, 133);
            this.txtLowOpValEdit.Name = "txtLowOpValEdit";
            this.txtLowOpValEdit.Size = new System.Drawing.Size(57, 20);
            this.txtLowOpValEdit.TabIndex = 2;
            this.txtLowOpValEdit.Leave += new System.EventHandler(this.SettingChanged);
            // 
            // txtLowOpValOrig
            // 
            this.txtLowOpValOrig.Enabled = false;
            this.txtLowOpValOrig.Location = new System.Drawing.Point(14, 133);
            this.txtLowOpValOrig.Name = "txtLowOpValOrig";
            this.txtLowOpValOrig.Size = new System.Drawing.Size(57, 20);
            this.txtLowOpValOrig.TabIndex = 72;
            this.txtLowOpValOrig.TabStop = false;
            // 
            // lblLowOpValue
            // 
            this.lblLowOpValue.AutoSize = true;
            this.lblLowOpValue.Location = new System.Drawing.Point(11, 117);
            this.lblLowOpValue.Name = "lblLowOpValue";
            this.lblLowOpValue.Size = new System.Drawing.Size(157, 13);
            this.lblLowOpValue.TabIndex = 71;
            this.lblLowOpValue.Text = "Low operate value (10 ... 200%)";
            // 
            // lblUserDefined
            // 
            this.lblUserDefined.AutoSize = true;
            this.lblUserDefined.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.lblUserDefined.Location = new System.Drawing.Point(107, 62);
            this.lblUserDefined.Name = "lblUserDefined";
            this.lblUserDefined.Size = new System.Drawing.Size(67, 13);
            this.lblUserDefined.TabIndex = 70;
            this.lblUserDefined.Text = "User defined";
            // 
            // lblOriginal
            // 
            this.lblOriginal.AutoSize = true;
            this.lblOriginal.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.lblOriginal.Location = new System.Drawing.Point(11, 62);
            this.lblOriginal.Name = "lblOriginal";
            this.lblOriginal.Size = new System.Drawing.Size(42, 13);
            this.lblOriginal.TabIndex = 69;
            this.lblOriginal.Text = "Original";
            // 
            // txtHighOpValEdit
            // 
            this.txtHighOpValEdit.Location = new System.Drawing.Point(108, 96);
            this.txtHighOpValEdit.Name = "txtHighOpValEdit";
            this.txtHighOpValEdit.Size = new System.Drawing.Size(57, 20);
            this.txtHighOpValEdit.TabIndex = 1;
            this.txtHighOpValEdit.Leave += new System.EventHandler(this.SettingChanged);
            // 
            // txtHighOpValOrig
            // 
            this.txtHighOpValOrig.Enabled = false;
            this.txtHighOpValOrig.Location = new System.Drawing.Point(14, 96);
            this.txtHighOpValOrig.Name = "txtHighOpValOrig";
            this.txtHighOpValOrig.Size = new System.Drawing.Size(57, 20);
            this.txtHighOpValOrig.TabIndex = 67;
            this.txtHighOpValOrig.TabStop = false;
            // 
            // lblHighOpValue
            // 
            this.lblHighOpValue.AutoSize = true;
            this.lblHighOpValue.Location = new System.Drawing.Point(11, 80);
            this.lblHighOpValue.Name = "lblHighOpValue";
            this.lblHighOpValue.Size = new System.Drawing.Size(186, 13);
            this.lblHighOpValue.TabIndex = 66;
            this.lblHighOpValue.Text = "High operate value (200 ... 4000 % In)";
            // 
            // grpFltRecs
            // 
            this.grpFltRecs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpFltRecs.Controls.Add(this.pnlFaultsVer1);
            this.grpFltRecs.Controls.Add(this.pnlFaultsVer2);
            this.grpFltRecs.Controls.Add(this.btnDrawFault);
            this.grpFltRecs.Controls.Add(this.txtFaultTime);
            this.grpFltRecs.Controls.Add(this.lblTime);
            this.grpFltRecs.Controls.Add(this.cboFaultRecs);
            this.grpFltRecs.Location = new System.Drawing.Point(12, 462);
            this.grpFltRecs.Name = "grpFltRecs";
            this.grpFltRecs.Size = new System.Drawing.Size(224, 243);
            this.grpFltRecs.TabIndex = 30;
            this.grpFltRecs.TabStop = false;
            this.grpFltRecs.Text = "Fault records";
            // 
            // pnlFaultsVer1
            // 
            this.pnlFaultsVer1.Controls.Add(this.pnlFaultTexts);
            this.pnlFaultsVer1.Controls.Add(this.pnlPhases);
            this.pnlFaultsVer1.Location = new System.Drawing.Point(4, 72);
            this.pnlFaultsVer1.Name = "pnlFaultsVer1";
            this.pnlFaultsVer1.Size = new System.Drawing.Size(214, 136);
            this.pnlFaultsVer1.TabIndex = 143;
            this.pnlFaultsVer1.Visible = false;
            // 
            // pnlFaultTexts
            // 
            this.pnlFaultTexts.Controls.Add(this.lblStartDurPercnt);
            this.pnlFaultTexts.Controls.Add(this.lblMaxDiffCurPercent);
            this.pnlFaultTexts.Controls.Add(this.lblMaxBiasPerc);
            this.pnlFaultTexts.Controls.Add(this.lblMinBiasPerc);
            this.pnlFaultTexts.Controls.Add(this.lblStartDuration);
            this.pnlFaultTexts.Controls.Add(this.lblMaxBiasCurr);
            this.pnlFaultTexts.Controls.Add(this.lblMinBiasCurr);
            this.pnlFaultTexts.Controls.Add(this.lblMaxDiffCurr);
            this.pnlFaultTexts.Controls.Add(this.txtMinBiasCurr);
            this.pnlFaultTexts.Controls.Add(this.txtStartDuration);
            this.pnlFaultTexts.Controls.Add(this.txtMaxBiasCurr);
            this.pnlFaultTexts.Controls.Add(this.txtMaxDiffCurr);
            this.pnlFaultTexts.Location = new System.Drawing.Point(4, 28);
            this.pnlFaultTexts.Name = "pnlFaultTexts";
            this.pnlFaultTexts.Size = new System.Drawing.Size(208, 108);
            this.pnlFaultTexts.TabIndex = 141;
            // 
            // lblStartDurPercnt
            // 
            this.lblStartDurPercnt.AutoSize = true;
            this.lblStartDurPercnt.Location = new System.Drawing.Point(174, 89);
            this.lblStartDurPercnt.Name = "lblStartDurPercnt";
            this.lblStartDurPercnt.Size = new System.Drawing.Size(27, 13);
            this.lblStartDurPercnt.TabIndex = 158;
            this.lblStartDurPercnt.Text = "% In";
            // 
            // lblMaxDiffCurPercent
            // 
            this.lblMaxDiffCurPercent.AutoSize = true;
            this.lblMaxDiffCurPercent.Location = new System.Drawing.Point(174, 60);
            this.lblMaxDiffCurPercent.Name = "lblMaxDiffCurPercent";
            this.lblMaxDiffCurPercent.Size = new System.Drawing.Size(27, 13);
            this.lblMaxDiffCurPercent.TabIndex = 157;
            this.lblMaxDiffCurPercent.Text = "% In";
            // 
            // lblMaxBiasPerc
            // 
            this.lblMaxBiasPerc.AutoSize = true;
            this.lblMaxBiasPerc.Location = new System.Drawing.Point(174, 34);
            this.lblMaxBiasPerc.Name = "lblMaxBiasPerc";
            this.lblMaxBiasPerc.Size = new System.Drawing.Size(27, 13);
            this.lblMaxBiasPerc.TabIndex = 156;
            this.lblMaxBiasPerc.Text = "% In";
            // 
            // lblMinBiasPerc
            // 
            this.lblMinBiasPerc.AutoSize = true;
            this.lblMinBiasPerc.Location = new System.Drawing.Point(174, 8);
            this.lblMinBiasPerc.Name = "lblMinBiasPerc";
            this.lblMinBiasPerc.Size = new System.Drawing.Size(27, 13);
            this.lblMinBiasPerc.TabIndex = 155;
            this.lblMinBiasPerc.Text = "% In";
            // 
            // lblStartDuration
            // 
            this.lblStartDuration.AutoSize = true;
            this.lblStartDuration.Location = new System.Drawing.Point(5, 88);
            this.lblStartDuration.Name = "lblStartDuration";
            this.lblStartDuration.Size = new System.Drawing.Size(70, 13);
            this.lblStartDuration.TabIndex = 128;
            this.lblStartDuration.Text = "Start duration";
            // 
            // lblMaxBiasCurr
            // 
            this.lblMaxBiasCurr.AutoSize = true;
            this.lblMaxBiasCurr.Location = new System.Drawing.Point(4, 34);
            this.lblMaxBiasCurr.Name = "lblMaxBiasCurr";
            this.lblMaxBiasCurr.Size = new System.Drawing.Size(70, 13);
            this.lblMaxBiasCurr.TabIndex = 127;
            this.lblMaxBiasCurr.Text = "Max bias curr";
            // 
            // lblMinBiasCurr
            // 
            this.lblMinBiasCurr.AutoSize = true;
            this.lblMinBiasCurr.Location = new System.Drawing.Point(4, 8);
            this.lblMinBiasCurr.Name = "lblMinBiasCurr";
            this.lblMinBiasCurr.Size = new System.Drawing.Size(67, 13);
            this.lblMinBiasCurr.TabIndex = 126;
            this.lblMinBiasCurr.Text = "Min bias curr";
            // 
            // lblMaxDiffCurr
            // 
            this.lblMaxDiffCurr.AutoSize = true;
            this.lblMaxDiffCurr.Location = new System.Drawing.Point(4, 60);
            this.lblMaxDiffCurr.Name = "lblMaxDiffCurr";
            this.lblMaxDiffCurr.Size = new System.Drawing.Size(65, 13);
            this.lblMaxDiffCurr.TabIndex = 125;
            this.lblMaxDiffCurr.Text = "Max diff curr";
            // 
            // txtMinBiasCurr
            // 
            this.txtMinBiasCurr.Location = new System.Drawing.Point(96, 5);
            this.txtMinBiasCurr.Name = "txtMinBiasCurr";
            this.txtMinBiasCurr.Size = new System.Drawing.Size(70, 20);
            this.txtMinBiasCurr.TabIndex = 121;
            this.txtMinBiasCurr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMinBiasCurr.Leave += new System.EventHandler(this.SetFaultRecValues);
            // 
            // txtStartDuration
            // 
            this.txtStartDuration.Location = new System.Drawing.Point(96, 84);
            this.txtStartDuration.Name = "txtStartDuration";
            this.txtStartDuration.Size = new System.Drawing.Size(70, 20);
            this.txtStartDuration.TabIndex = 124;
            this.txtStartDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStartDuration.Leave += new System.EventHandler(this.SetFaultRecValues);
            // 
            // txtMaxBiasCurr
            // 
            this.txtMaxBiasCurr.Location = new System.Drawing.Point(96, 32);
            this.txtMaxBiasCurr.Name = "txtMaxBiasCurr";
            this.txtMaxBiasCurr.Size = new System.Drawing.Size(70, 20);
            this.txtMaxBiasCurr.TabIndex = 122;
            this.txtMaxBiasCurr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaxBiasCurr.Leave += new System.EventHandler(this.SetFaultRecValues);
            // 
            // txtMaxDiffCurr
            // 
            this.txtMaxDiffCurr.Location = new System.Drawing.Point(96, 58);
            this.txtMaxDiffCurr.Name = "txtMaxDiffCurr";
            this.txtMaxDiffCurr.Size = new System.Drawing.Size(70, 20);
            this.txtMaxDiffCurr.TabIndex = 123;
            this.txtMaxDiffCurr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaxDiffCurr.Leave += new System.EventHandler(this.SetFaultRecValues);
            // 
            // pnlPhases
            // 
            this.pnlPhases.Controls.Add(this.lblPhase);
            this.pnlPhases.Controls.Add(this.rbPhaseC);
            this.pnlPhases.Controls.Add(this.rbPhaseB);
            this.pnlPhases.Controls.Add(this.rbPhaseA);
            this.pnlPhases.Location = new System.Drawing.Point(4, 4);
            this.pnlPhases.Name = "pnlPhases";
            this.pnlPhases.Size = new System.Drawing.Size(208, 21);
            this.pnlPhases.TabIndex = 135;
            // 
            // lblPhase
            // 
            this.lblPhase.AutoSize = true;
            this.lblPhase.Location = new System.Drawing.Point(6, 4);
            this.lblPhase.Name = "lblPhase";
            this.lblPhase.Size = new System.Drawing.Size(37, 13);
            this.lblPhase.TabIndex = 135;
            this.lblPhase.Text = "Phase";
            // 
            // rbPhaseC
            // 
            this.rbPhaseC.AutoSize = true;
            this.rbPhaseC.Location = new System.Drawing.Point(153, 4);
            this.rbPhaseC.Name = "rbPhaseC";
            this.rbPhaseC.Size = new System.Drawing.Size(32, 17);
            this.rbPhaseC.TabIndex = 2;
            this.rbPhaseC.Tag = "2";
            this.rbPhaseC.Text = "C";
            this.rbPhaseC.UseVisualStyleBackColor = true;
            this.rbPhaseC.CheckedChanged += new System.EventHandler(this.rbPhase_CheckedChanged);
            // 
            // rbPhaseB
            // 
            this.rbPhaseB.AutoSize = true;
            this.rbPhaseB.Location = new System.Drawing.Point(124, 4);
            this.rbPhaseB.Name = "rbPhaseB";
            this.rbPhaseB.Size = new System.Drawing.Size(32, 17);
            this.rbPhaseB.TabIndex = 1;
            this.rbPhaseB.Tag = "1";
            this.rbPhaseB.Text = "B";
            this.rbPhaseB.UseVisualStyleBackColor = true;
            this.rbPhaseB.CheckedChanged += new System.EventHandler(this.rbPhase_CheckedChanged);
            // 
            // rbPhaseA
            // 
            this.rbPhaseA.AutoSize = true;
            this.rbPhaseA.Checked = true;
            this.rbPhaseA.Location = new System.Drawing.Point(94, 4);
            this.rbPhaseA.Name = "rbPhaseA";
            this.rbPhaseA.Size = new System.Drawing.Size(32, 17);
            this.rbPhaseA.TabIndex = 0;
            this.rbPhaseA.TabStop = true;
            this.rbPhaseA.Tag = "0";
            this.rbPhaseA.Text = "A";
            this.rbPhaseA.UseVisualStyleBackColor = true;
            this.rbPhaseA.CheckedChanged += new System.EventHandler(this.rbPhase_CheckedChanged);
            // 
            // pnlFaultsVer2
            // 
            this.pnlFaultsVer2.Controls.Add(this.chkShowIL3);
            this.pnlFaultsVer2.Controls.Add(this.chkShowIL2);
            this.pnlFaultsVer2.Controls.Add(this.chkShowIL1);
            this.pnlFaultsVer2.Controls.Add(this.lblBiasCurrIL);
            this.pnlFaultsVer2.Controls.Add(this.lblBiasCurrPercent);
            this.pnlFaultsVer2.Controls.Add(this.lblDiffCurrPercent);
            this.pnlFaultsVer2.Controls.Add(this.lblMaxBiasCurrPercent);
            this.pnlFaultsVer2.Controls.Add(this.lblMaxDiffCurrPercent);
            this.pnlFaultsVer2.Controls.Add(this.lblMaxBiasCurrIL);
            this.pnlFaultsVer2.Controls.Add(this.lblMaxDiffCurrIL);
            this.pnlFaultsVer2.Controls.Add(this.lblDiffCurrIL);
            this.pnlFaultsVer2.Controls.Add(this.pnlFaultBoxes);
            this.pnlFaultsVer2.Location = new System.Drawing.Point(4, 74);
            this.pnlFaultsVer2.Name = "pnlFaultsVer2";
            this.pnlFaultsVer2.Size = new System.Drawing.Size(214, 132);
            this.pnlFaultsVer2.TabIndex = 106;
            this.pnlFaultsVer2.Visible = false;
            // 
            // chkShowIL3
            // 
            this.chkShowIL3.AutoSize = true;
            this.chkShowIL3.Checked = true;
            this.chkShowIL3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowIL3.Location = new System.Drawing.Point(160, 109);
            this.chkShowIL3.Name = "chkShowIL3";
            this.chkShowIL3.Size = new System.Drawing.Size(15, 14);
            this.chkShowIL3.TabIndex = 140;
            this.chkShowIL3.UseVisualStyleBackColor = true;
            this.chkShowIL3.CheckedChanged += new System.EventHandler(this.chkShowIL3_CheckedChanged);
            // 
            // chkShowIL2
            // 
            this.chkShowIL2.AutoSize = true;
            this.chkShowIL2.Checked = true;
            this.chkShowIL2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowIL2.Location = new System.Drawing.Point(120, 109);
            this.chkShowIL2.Name = "chkShowIL2";
            this.chkShowIL2.Size = new System.Drawing.Size(15, 14);
            this.chkShowIL2.TabIndex = 139;
            this.chkShowIL2.UseVisualStyleBackColor = true;
            this.chkShowIL2.CheckedChanged += new System.EventHandler(this.chkShowIL2_CheckedChanged);
            // 
            // chkShowIL1
            // 
            this.chkShowIL1.AutoSize = true;
            this.chkShowIL1.Checked = true;
            this.chkShowIL1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowIL1.Location = new System.Drawing.Point(82, 108);
            this.chkShowIL1.Name = "chkShowIL1";
            this.chkShowIL1.Size = new System.Drawing.Size(15, 14);
            this.chkShowIL1.TabIndex = 138;
            this.chkShowIL1.UseVisualStyleBackColor = true;
            this.chkShowIL1.CheckedChanged += new System.EventHandler(this.chkShowIL1_CheckedChanged);
            // 
            // lblBiasCurrIL
            // 
            this.lblBiasCurrIL.AutoSize = true;
            this.lblBiasCurrIL.Location = new System.Drawing.Point(1, 86);
            this.lblBiasCurrIL.Name = "lblBiasCurrIL";
            this.lblBiasCurrIL.Size = new System.Drawing.Size(63, 13);
            this.lblBiasCurrIL.TabIndex = 155;
            this.lblBiasCurrIL.Text = "Bias current";
            // 
            // lblBiasCurrPercent
            // 
            this.lblBiasCurrPercent.AutoSize = true;
            this.lblBiasCurrPercent.Location = new System.Drawing.Point(184, 85);
            this.lblBiasCurrPercent.Name = "lblBiasCurrPercent";
            this.lblBiasCurrPercent.Size = new System.Drawing.Size(27, 13);
            this.lblBiasCurrPercent.TabIndex = 154;
            this.lblBiasCurrPercent.Text = "% In";
            // 
            // lblDiffCurrPercent
            // 
            this.lblDiffCurrPercent.AutoSize = true;
            this.lblDiffCurrPercent.Location = new System.Drawing.Point(184, 56);
            this.lblDiffCurrPercent.Name = "lblDiffCurrPercent";
            this.lblDiffCurrPercent.Size = new System.Drawing.Size(27, 13);
            this.lblDiffCurrPercent.TabIndex = 153;
            this.lblDiffCurrPercent.Text = "% In";
            // 
            // lblMaxBiasCurrPercent
            // 
            this.lblMaxBiasCurrPercent.AutoSize = true;
            this.lblMaxBiasCurrPercent.Location = new System.Drawing.Point(184, 30);
            this.lblMaxBiasCurrPercent.Name = "lblMaxBiasCurrPercent";
            this.lblMaxBiasCurrPercent.Size = new System.Drawing.Size(27, 13);
            this.lblMaxBiasCurrPercent.TabIndex = 152;
            this.lblMaxBiasCurrPercent.Text = "% In";
            // 
            // lblMaxDiffCurrPercent
            // 
            this.lblMaxDiffCurrPercent.Location = new System.Drawing.Point(184, 4);
            this.lblMaxDiffCurrPercent.Name = "lblMaxDiffCurrPercent";
            this.lblMaxDiffCurrPercent.Size = new System.Drawing.Size(27, 13);
            this.lblMaxDiffCurrPercent.TabIndex = 151;
            this.lblMaxDiffCurrPercent.Text = "% In";
            // 
            // lblMaxBiasCurrIL
            // 
            this.lblMaxBiasCurrIL.AutoSize = true;
            this.lblMaxBiasCurrIL.Location = new System.Drawing.Point(-1, 32);
            this.lblMaxBiasCurrIL.Name = "lblMaxBiasCurrIL";
            this.lblMaxBiasCurrIL.Size = new System.Drawing.Size(70, 13);
            this.lblMaxBiasCurrIL.TabIndex = 125;
            this.lblMaxBiasCurrIL.Text = "Max bias curr";
            // 
            // lblMaxDiffCurrIL
            // 
            this.lblMaxDiffCurrIL.AutoSize = true;
            this.lblMaxDiffCurrIL.Location = new System.Drawing.Point(1, 7);
            this.lblMaxDiffCurrIL.Name = "lblMaxDiffCurrIL";
            this.lblMaxDiffCurrIL.Size = new System.Drawing.Size(65, 13);
            this.lblMaxDiffCurrIL.TabIndex = 124;
            this.lblMaxDiffCurrIL.Text = "Max diff curr";
            // 
            // lblDiffCurrIL
            // 
            this.lblDiffCurrIL.AutoSize = true;
            this.lblDiffCurrIL.Location = new System.Drawing.Point(-1, 58);
            this.lblDiffCurrIL.Name = "lblDiffCurrIL";
            this.lblDiffCurrIL.Size = new System.Drawing.Size(59, 13);
            this.lblDiffCurrIL.TabIndex = 123;
            this.lblDiffCurrIL.Text = "Diff current";
            // 
            // pnlFaultBoxes
            // 
            this.pnlFaultBoxes.Controls.Add(this.txtBiasCurr3);
            this.pnlFaultBoxes.Controls.Add(this.txtMaxBiasCurr3);
            this.pnlFaultBoxes.Controls.Add(this.txtMaxDiffCurr3);
            this.pnlFaultBoxes.Controls.Add(this.txtDiffCurr3);
            this.pnlFaultBoxes.Controls.Add(this.txtBiasCurr2);
            this.pnlFaultBoxes.Controls.Add(this.txtMaxBiasCurr2);
            this.pnlFaultBoxes.Controls.Add(this.txtMaxDiffCurr2);
            this.pnlFaultBoxes.Controls.Add(this.txtDiffCurr2);
            this.pnlFaultBoxes.Controls.Add(this.txtBiasCurr1);
            this.pnlFaultBoxes.Controls.Add(this.txtMaxBiasCurr1);
            this.pnlFaultBoxes.Controls.Add(this.txtMaxDiffCurr1);
            this.pnlFaultBoxes.Controls.Add(this.txtDiffCurr1);
            this.pnlFaultBoxes.Location = new System.Drawing.Point(66, -1);
            this.pnlFaultBoxes.Name = "pnlFaultBoxes";
            this.pnlFaultBoxes.Size = new System.Drawing.Size(117, 108);
            this.pnlFaultBoxes.TabIndex = 156;
            // 
            // txtBiasCurr3
            // 
            this.txtBiasCurr3.Location = new System.Drawing.Point(84, 84);
            this.txtBiasCurr3.Name = "txtBiasCurr3";
            this.txtBiasCurr3.Size = new System.Drawing.Size(32, 20);
            this.txtBiasCurr3.TabIndex = 137;
            this.txtBiasCurr3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBiasCurr3.Leave += new System.EventHandler(this.SetFaultRecValues);
            // 
            // txtMaxBiasCurr3
            // 
            this.txtMaxBiasCurr3.Location = new System.Drawing.Point(83, 30);
            this.txtMaxBiasCurr3.Name = "txtMaxBiasCurr3";
            this.txtMaxBiasCurr3.Size = new System.Drawing.Size(33, 20);
            this.txtMaxBiasCurr3.TabIndex = 131;
            this.txtMaxBiasCurr3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaxBiasCurr3.Leave += new System.EventHandler(this.SetFaultRecValues);
            // 
            // txtMaxDiffCurr3
            // 
            this.txtMaxDiffCurr3.Location = new System.Drawing.Point(83, 4);
            this.txtMaxDiffCurr3.Name = "txtMaxDiffCurr3";
            this.txtMaxDiffCurr3.Size = new System.Drawing.Size(33, 20);
            this.txtMaxDiffCurr3.TabIndex = 128;
            this.txtMaxDiffCurr3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaxDiffCurr3.Leave += new System.EventHandler(this.SetFaultRecValues);
            // 
            // txtDiffCurr3
            // 
            this.txtDiffCurr3.Location = new System.Drawing.Point(83, 56);
            this.txtDiffCurr3.Name = "txtDiffCurr3";
            this.txtDiffCurr3.Size = new System.Drawing.Size(33, 20);
            this.txtDiffCurr3.TabIndex = 134;
            this.txtDiffCurr3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiffCurr3.Leave += new System.EventHandler(this.SetFaultRecValues);
            // 
            // txtBiasCurr2
            // 
            this.txtBiasCurr2.Location = new System.Drawing.Point(45, 84);
            this.txtBiasCurr2.Name = "txtBiasCurr2";
            this.txtBiasCurr2.Size = new System.Drawing.Size(33, 20);
            this.txtBiasCurr2.TabIndex = 136;
            this.txtBiasCurr2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBiasCurr2.Leave += new System.EventHandler(this.SetFaultRecValues);
            // 
            // txtMaxBiasCurr2
            // 
            this.txtMaxBiasCurr2.Location = new System.Drawing.Point(44, 30);
            this.txtMaxBiasCurr2.Name = "txtMaxBiasCurr2";
            this.txtMaxBiasCurr2.Size = new System.Drawing.Size(34, 20);
            this.txtMaxBiasCurr2.TabIndex = 130;
            this.txtMaxBiasCurr2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaxBiasCurr2.Leave += new System.EventHandler(this.SetFaultRecValues);
            // 
            // txtMaxDiffCurr2
            // 
            this.txtMaxDiffCurr2.Location = new System.Drawing.Point(44, 4);
            this.txtMaxDiffCurr2.Name = "txtMaxDiffCurr2";
            this.txtMaxDiffCurr2.Size = new System.Drawing.Size(34, 20);
            this.txtMaxDiffCurr2.TabIndex = 127;
            this.txtMaxDiffCurr2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaxDiffCurr2.Leave += new System.EventHandler(this.SetFaultRecValues);
            // 
            // txtDiffCurr2
            // 
            this.txtDiffCurr2.Location = new System.Drawing.Point(44, 56);
            this.txtDiffCurr2.Name = "txtDiffCurr2";
            this.txtDiffCurr2.Size = new System.Drawing.Size(34, 20);
            this.txtDiffCurr2.TabIndex = 133;
            this.txtDiffCurr2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiffCurr2.Leave += new System.EventHandler(this.SetFaultRecValues);
            // 
            // txtBiasCurr1
            // 
            this.txtBiasCurr1.Location = new System.Drawing.Point(5, 84);
            this.txtBiasCurr1.Name = "txtBiasCurr1";
            this.txtBiasCurr1.Size = new System.Drawing.Size(34, 20);
            this.txtBiasCurr1.TabIndex = 135;
            this.txtBiasCurr1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBiasCurr1.Leave += new System.EventHandler(this.SetFaultRecValues);
            // 
            // txtMaxBiasCurr1
            // 
            this.txtMaxBiasCurr1.Location = new System.Drawing.Point(5, 30);
            this.txtMaxBiasCurr1.Name = "txtMaxBiasCurr1";
            this.txtMaxBiasCurr1.Size = new System.Drawing.Size(34, 20);
            this.txtMaxBiasCurr1.TabIndex = 129;
            this.txtMaxBiasCurr1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaxBiasCurr1.Leave += new System.EventHandler(this.SetFaultRecValues);
            // 
            // txtMaxDiffCurr1
            // 
            this.txtMaxDiffCurr1.Location = new System.Drawing.Point(5, 4);
            this.txtMaxDiffCurr1.Name = "txtMaxDiffCurr1";
            this.txtMaxDiffCurr1.Size = new System.Drawing.Size(34, 20);
            this.txtMaxDiffCurr1.TabIndex = 126;
            this.txtMaxDiffCurr1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaxDiffCurr1.Leave += new System.EventHandler(this.SetFaultRecValues);
            // 
            // txtDiffCurr1
            // 
            this.txtDiffCurr1.Location = new System.Drawing.Point(5, 56);
            this.txtDiffCurr1.Name = "txtDiffCurr1";
            this.txtDiffCurr1.Size = new System.Drawing.Size(34, 20);
            this.txtDiffCurr1.TabIndex = 132;
            this.txtDiffCurr1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiffCurr1.Leave += new System.EventHandler(this.SetFaultRecValues);
            // 
            // btnDrawFault
            // 
            this.btnDrawFault.Location = new System.Drawing.Point(6, 213);
            this.btnDrawFault.Name = "btnDrawFault";
            this.btnDrawFault.Size = new System.Drawing.Size(78, 24);
            this.btnDrawFault.TabIndex = 141;
            this.btnDrawFault.Text = "Update faults";
            this.btnDrawFault.UseVisualStyleBackColor = true;
            this.btnDrawFault.Click += new System.EventHandler(this.btnDrawFault_Click);
            // 
            // txtFaultTime
            // 
            this.txtFaultTime.Enabled = false;
            this.txtFaultTime.Location = new System.Drawing.Point(45, 49);
            this.txtFaultTime.Name = "txtFaultTime";
            this.txtFaultTime.Size = new System.Drawing.Size(170, 20);
            this.txtFaultTime.TabIndex = 120;
            this.txtFaultTime.Leave += new System.EventHandler(this.SetFaultRecValues);
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(6, 52);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(30, 13);
            this.lblTime.TabIndex = 119;
            this.lblTime.Text = "Time";
            // 
            // cboFaultRecs
            // 
            this.cboFaultRecs.FormattingEnabled = true;
            this.cboFaultRecs.Location = new System.Drawing.Point(6, 22);
            this.cboFaultRecs.Name = "cboFaultRecs";
            this.cboFaultRecs.Size = new System.Drawing.Size(209, 21);
            this.cboFaultRecs.TabIndex = 118;
            this.cboFaultRecs.SelectedIndexChanged += new System.EventHandler(this.cboFaultRecs_SelectedIndexChanged);
            // 
            // toolBar
            // 
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripButton,
            this.saveToolStripButton,
            this.CopySettingGroupToolStripButton,
            this.ShowFaultRecsToolStripButton,
            this.printToolStripButton,
            this.gettingStartedToolStripButton});
            this.toolBar.Location = new System.Drawing.Point(0, 24);
            this.toolBar.Name = "toolBar";
            this.toolBar.Size = new System.Drawing.Size(1016, 25);
            this.toolBar.TabIndex = 34;
            this.toolBar.Text = "toolStrip1";
            // 
            // openToolStripButton
            // 
            this.openToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripButton.Image")));
            this.openToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Size = new System.Drawing.Size(79, 22);
            this.openToolStripButton.Text = "Open file";
            this.openToolStripButton.Click += new System.EventHandler(this.openToolStripDropDownButton_Click);
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButton.Image")));
            this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(82, 22);
            this.saveToolStripButton.Text = "Save file as";
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
            // 
            // CopySettingGroupToolStripButton
            // 
            this.CopySettingGroupToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("CopySettingGroupToolStripButton.Image")));
            this.CopySettingGroupToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CopySettingGroupToolStripButton.Name = "CopySettingGroupToolStripButton";
            this.CopySettingGroupToolStripButton.Size = new System.Drawing.Size(119, 22);
            this.CopySettingGroupToolStripButton.Text = "Copy setting group";
            this.CopySettingGroupToolStripButton.Visible = false;
            this.CopySettingGroupToolStripButton.Click += new System.EventHandler(this.CopySettingGroup);
            // 
            // ShowFaultRecsToolStripButton
            // 
            this.ShowFaultRecsToolStripButton.Enabled = false;
            this.ShowFaultRecsToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("ShowFaultRecsToolStripButton.Image")));
            this.ShowFaultRecsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ShowFaultRecsToolStripButton.Name = "ShowFaultRecsToolStripButton";
            this.ShowFaultRecsToolStripButton.Size = new System.Drawing.Size(111, 22);
            this.ShowFaultRecsToolStripButton.Text = "Hide Faultrecords";
            this.ShowFaultRecsToolStripButton.Visible = false;
            // 
            // printToolStripButton
            // 
            this.printToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("printToolStripButton.Image")));
            this.printToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printToolStripButton.Name = "printToolStripButton";
            this.printToolStripButton.Size = new System.Drawing.Size(49, 22);
            this.printToolStripButton.Text = "Print";
            this.printToolStripButton.Click += new System.EventHandler(this.printToolStripButton_Click);
            // 
            // gettingStartedToolStripButton
            // 
            this.gettingStartedToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("gettingStartedToolStripButton.Image")));
            this.gettingStartedToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.gettingStartedToolStripButton.Name = "gettingStartedToolStripButton";
            this.gettingStartedToolStripButton.Size = new System.Drawing.Size(100, 22);
            this.gettingStartedToolStripButton.Text = "Getting started";
            this.gettingStartedToolStripButton.Click += new System.EventHandler(this.mnuGettingStarted_Click);
            // 
            // dlgOpenFile
            // 
            this.dlgOpenFile.DefaultExt = "xml";
            this.dlgOpenFile.Filter = "Xml files|*.xml";
            this.dlgOpenFile.Title = "Select file with SettingGroups and FaultRecs";
            this.dlgOpenFile.FileOk += new System.ComponentModel.CancelEventHandler(this.dlgOpenFile_FileOk);
            // 
            // chkShowOriginalValues
            // 
            this.chkShowOriginalValues.AutoSize = true;
            this.chkShowOriginalValues.Checked = true;
            this.chkShowOriginalValues.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowOriginalValues.Location = new System.Drawing.Point(26, 427);
            this.chkShowOriginalValues.Name = "chkShowOriginalValues";
            this.chkShowOriginalValues.Size = new System.Drawing.Size(125, 17);
            this.chkShowOriginalValues.TabIndex = 105;
            this.chkShowOriginalValues.Text = "Show Original values";
            this.chkShowOriginalValues.UseVisualStyleBackColor = true;
            this.chkShowOriginalValues.CheckedChanged += new System.EventHandler(this.chkShowOriginalValues_CheckedChanged);
            // 
            // Chart
            // 
            this.Chart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Chart.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Chart.DragPrecision = "0";
            this.Chart.LabelXAxis = "";
            this.Chart.LabelYAxis = "";
            this.Chart.Location = new System.Drawing.Point(242, 58);
            this.Chart.Name = "Chart";
            this.Chart.Size = new System.Drawing.Size(762, 645);
            this.Chart.TabIndex = 0;
            this.Chart.XMAX = 6000F;
            this.Chart.XMIN = 0F;
            this.Chart.YMAX = 6000F;
            this.Chart.YMIN = 0F;
            this.Chart.ChartChangedEvent += new EditableChartTester.ChartChangedHandler(this.EditableChart_ChartChangedEvent);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 730);
            this.Controls.Add(this.chkShowOriginalValues);
            this.Controls.Add(this.toolBar);
            this.Controls.Add(this.grpSettingGroups);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.Chart);
            this.Controls.Add(this.grpFltRecs);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "Differential Characteristics Tool";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.grpSettingGroups.ResumeLayout(false);
            this.grpSettingGroups.PerformLayout();
            this.grpFltRecs.ResumeLayout(false);
            this.grpFltRecs.PerformLayout();
            this.pnlFaultsVer1.ResumeLayout(false);
            this.pnlFaultTexts.ResumeLayout(false);
            this.pnlFaultTexts.PerformLayout();
            this.pnlPhases.ResumeLayout(false);
            this.pnlPhases.PerformLayout();
            this.pnlFaultsVer2.ResumeLayout(false);
            this.pnlFaultsVer2.PerformLayout();
            this.pnlFaultBoxes.ResumeLayout(false);
            this.pnlFaultBoxes.PerformLayout();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
