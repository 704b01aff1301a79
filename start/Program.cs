/*
 * Runs the Windows Forms app on its main form, opening any document named on the command line.
 */
using System;
using System.Windows.Forms;

namespace Start
{
    public static class Program
    {
        /// <summary>Start.exe [document or part name]</summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            MainForm main = new MainForm();
            // Opening waits until the form is first shown; only the first argument is used.
            if (args.Length > 0) main.Shown += (s, e) => main.OpenDocument(args[0]);
            Application.Run(main);
        }
    }
}
