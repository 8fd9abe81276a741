using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace RED615Tool.Tests
{
    /// <summary>
    /// Starts MainForm as Program does and reaches its controls and handlers.
    /// </summary>
    static class Ui
    {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>
        /// The shipped data folder.
        /// </summary>
        public static readonly string Data = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../data"));

        public static readonly string SavedFiles = Path.Combine(Data, "Differential Characteristics Tool", "SavedFiles");

        /// <summary>
        /// The form as Program builds it, with PCMDATADIR at the shipped data folder, shown.
        /// </summary>
        public static MainForm Start(params string[] args)
        {
            Environment.SetEnvironmentVariable("PCMDATADIR", Data);
            MainForm form = new MainForm(args);
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, Private).GetValue(o);
        }

        public static string Text(object o, string field)
        {
            return Get<Control>(o, field).Text;
        }

        public static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, Private).Invoke(o, args);
        }

        /// <summary>
        /// Types into a box and leaves it, as its Leave handler sees it.
        /// </summary>
        public static void Type(MainForm form, string box, string text, string leaveHandler)
        {
            TextBox t = Get<TextBox>(form, box);
            t.Text = text;
            Call(form, leaveHandler, t, EventArgs.Empty);
        }

        /// <summary>
        /// Runs act and answers each modal window that opens meanwhile: reply, or closing it,
        /// ends it. Gives back the message (of a message box) or the title of each.
        /// </summary>
        public static List<string> Answer(Action act, Action<Form> reply = null)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                List<Form> open = new List<Form>();
                foreach (Form f in Application.OpenForms) open.Add(f);
                foreach (Form f in open)
                {
                    if (!f.Modal || !f.Visible) continue;
                    FieldInfo message = f.GetType().GetField("msgbox_text", Private);
                    texts.Add(message != null ? (string)message.GetValue(f) : f.Text);
                    if (reply != null) reply(f); else f.Close();
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }

        /// <summary>
        /// Presses the left button at a chart value, moves by (dx, dy) pixels and lets go.
        /// </summary>
        public static void Drag(Control chart, PointF value, int dx, int dy)
        {
            Point p = Pixel(chart, value);
            Mouse(chart, "OnMouseDown", p.X, p.Y);
            Mouse(chart, "OnMouseMove", p.X + dx, p.Y + dy);
            Mouse(chart, "OnMouseUp", p.X + dx, p.Y + dy);
        }

        private static void Mouse(Control chart, string handler, int x, int y)
        {
            Call(chart, handler, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        /// <summary>
        /// Where the chart draws a value.
        /// </summary>
        public static Point Pixel(Control chart, PointF value)
        {
            return Point.Round((PointF)Call(chart, "ToPixel", value));
        }

        /// <summary>
        /// The chart as drawn now.
        /// </summary>
        public static Bitmap Draw(Control chart)
        {
            Bitmap bmp = new Bitmap(chart.Width, chart.Height);
            chart.DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
            return bmp;
        }

        /// <summary>
        /// How many pixels of the chart, as drawn now, have this colour.
        /// </summary>
        public static int Pixels(Control chart, Color color)
        {
            int count = 0;
            using (Bitmap bmp = Draw(chart))
            {
                for (int x = 0; x < bmp.Width; x++)
                    for (int y = 0; y < bmp.Height; y++)
                        if (bmp.GetPixel(x, y).ToArgb() == color.ToArgb()) count++;
            }
            return count;
        }

        /// <summary>
        /// A version-1 file of IED type RET whose slope section 3 is fixed (min = max), with one
        /// group and these fault records.
        /// </summary>
        public static string Version1File(string records)
        {
            string path = Path.Combine(Path.GetTempPath(), "red615-" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(path, "<DifferentialCharacteristics Version=\"1\" IedType=\"RET\"><Limits>"
                + "<HighOpValue Min=\"200\" Max=\"4000\"/><LowOpValue Min=\"10\" Max=\"200\"/>"
                + "<EndSection1 Min=\"0\" Max=\"200\"/><EndSection2 Min=\"100\" Max=\"1000\"/>"
                + "<SlopeSection2 Min=\"10\" Max=\"50\"/><SlopeSection3 Min=\"150\" Max=\"150\"/></Limits>"
                + "<SettingGroups><SettingGroup Name=\"G1\" HighOpValue=\"900\" LowOpValue=\"25\" EndSection1=\"60\""
                + " EndSection2=\"200\" SlopeSection2=\"25\" SlopeSection3=\"150\"/></SettingGroups>"
                + "<FaultRecords>" + records + "</FaultRecords></DifferentialCharacteristics>");
            return path;
        }
    }
}
