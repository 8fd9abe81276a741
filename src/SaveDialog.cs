/*
 * A small fixed dialog asks for a name, with the text box filled with a default and an OK and a
 * Cancel button. The caller shows it, then reads Canceled and FileName. Each button's DialogResult
 * closes the dialog when it is shown modally, and that result is what Canceled tests.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace RED615Tool
{
    /// <summary>
    /// Asks for a name, filled with a default one.
    /// </summary>
    public class SaveDialog : System.Windows.Forms.Form
    {
        private TextBox txtName;
        private Button btnOk;
        private Button btnCancel;

        /// <summary>
        /// Constructor. The window opens at the given screen location.
        /// </summary>
        public SaveDialog(string defaultName, Point screenLocation)
        {
            ResourceManager resourceManager = new ResourceManager("RED615Tool.Dyn_Red615ToolHelp", Assembly.GetExecutingAssembly());
            this.txtName = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtName.Location = new System.Drawing.Point(12, 12);
            this.txtName.Size = new System.Drawing.Size(250, 20);
            // The default is only a starting text, so the user may replace it or clear it
            // entirely.
            this.txtName.Text = defaultName;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(106, 44);
            this.btnOk.Text = "OK";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(187, 44);
            this.btnCancel.Text = "Cancel";
            // Enter presses OK and Esc presses Cancel, so the dialog can be closed from the
            // keyboard.
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(274, 79);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            // Manual makes the window open at screenLocation, not at a default place.
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Location = screenLocation;
            this.Text = resourceManager.GetString("saveDialogTitle");
        }

        /// <summary>
        /// True unless the dialog was closed with OK.
        /// </summary>
        public bool Canceled
        {
            get
            {
                // Cancel, Esc and closing the window all count as canceled, and so does reading
                // this before the dialog has been shown.
                return DialogResult != DialogResult.OK;
            }
        }

        /// <summary>
        /// The name typed.
        /// </summary>
        public string FileName
        {
            get
            {
                // The text is returned as typed: it is not trimmed or checked and may be empty.
                return txtName.Text;
            }
        }
    }
}
