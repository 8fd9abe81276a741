/*
 * Builds the whole window in the constructor, with no designer file: one label docked to fill the
 * client area lists the program's steps, with the saved-files folder placed on its own indented
 * line. The window is sized first and then pushed against the right edge at the top of the screen,
 * with its title taken from the embedded resource table.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace RED615Tool
{
    /// <summary>
    /// Shows a new user the steps of the program.
    /// </summary>
    public class GettingStartedDialog : System.Windows.Forms.Form
    {
        private Label lblSteps;

        /// <summary>
        /// Constructor. The window is placed at the top right of the working area whose size is
        /// given.
        /// </summary>
        public GettingStartedDialog(string savedFilesFolder, Point workingAreaSize)
        {
            ResourceManager resourceManager = new ResourceManager("RED615Tool.Dyn_Red615ToolHelp", Assembly.GetExecutingAssembly());
            this.lblSteps = new System.Windows.Forms.Label();
            this.lblSteps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSteps.Padding = new System.Windows.Forms.Padding(6);
            // Environment.NewLine breaks the text into rows, and the label wraps nothing itself,
            // so each step keeps its own row.
            this.lblSteps.Text = "1. Open a file (File > Open). The saved files are in:" + Environment.NewLine
                + "   " + savedFilesFolder + Environment.NewLine
                + "2. Choose a setting group. Its user defined and original values fill the boxes." + Environment.NewLine
                + "3. Edit the user defined values by typing them, or by dragging the end of section 1," + Environment.NewLine
                + "   the end of section 2 or the high operate line on the chart." + Environment.NewLine
                + "4. Compare with the original curve (Show Original values)." + Environment.NewLine
                + "5. Choose a fault record to draw it on the chart." + Environment.NewLine
                + "6. Save the result with File > Save as." + Environment.NewLine
                + "7. Print the chart with File > Print.";
            // The client size must be set before Location below, because that placement reads
            // Width, which includes the borders.
            this.ClientSize = new System.Drawing.Size(520, 170);
            this.Controls.Add(this.lblSteps);
            // Without Manual, the form ignores Location and picks its own start position.
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            // Only the X of the given size is used. The window's right edge meets X, and its top
            // sits at 0.
            this.Location = new Point(workingAreaSize.X - Width, 0);
            this.Text = resourceManager.GetString("gettingStarted");
        }
    }
}
