using System;
using System.Windows.Forms;

namespace PdfSplitterandMerger
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The splash form is the main form; the application ends when it closes.
            Application.Run(new splash());
        }
    }
}
