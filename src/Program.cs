using System;
using System.Windows.Forms;

namespace RED615Tool
{
    /// <summary>
    /// The start of the program.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The arguments are an optional file to open and an optional standard ("ANSI").
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(args));
        }
    }
}
