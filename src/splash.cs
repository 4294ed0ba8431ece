/*
 * Splits one PDF into listed pages or merges several PDFs into one, using PdfSharp. Each button
 * hands run a deferred job; run shows the open then the save dialog, runs the job only if both
 * return OK, and reports the target or the error text in a message box.
 */
using System;
using System.Windows.Forms;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace PdfSplitterandMerger
{
    public partial class splash : Form
    {
        public splash()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Writes to target the pages of source that the page list names, in that order.
        /// </summary>
        public static void splitPdf(string source, string pages, string target)
        {
            if (pages.Trim() == "")
                throw new Exception("Enter the pages to split, such as 1,3-5,9-7.");
            int[] pageNumbers = Misc.getPageNumbers(pages);
            if (pageNumbers == null)
                throw new Exception("The page list \"" + pages + "\" is not valid.");
            PdfDocument input = openPdf(source);
            PdfDocument output = new PdfDocument();
            foreach (int page in pageNumbers)
            {
                if (page < 1 || page > input.PageCount)
                    throw new Exception("Page " + page + " is not in " + source + ", which has " + input.PageCount + " pages.");
                // Pages is 0-based but the list is 1-based: for "3,1-2", indexes 2, 0, 1 are
                // copied.
                output.AddPage(input.Pages[page - 1]);
            }
            // Saving only after every range check means a bad page leaves no target file.
            output.Save(target);
        }

        /// <summary>
        /// Writes to target every page of each source, file after file.
        /// </summary>
        public static void mergePdf(string[] sources, string target)
        {
            PdfDocument output = new PdfDocument();
            foreach (string source in sources)
                foreach (PdfPage page in openPdf(source).Pages)
                    output.AddPage(page);
            output.Save(target);
        }

        static PdfDocument openPdf(string path)
        {
            try
            {
                // Import mode lets pages of this document be added to another one.
                return PdfReader.Open(path, PdfDocumentOpenMode.Import);
            }
            catch (Exception ex)
            {
                // The path is prefixed so the message box names the failing file.
                throw new Exception(path + ": " + ex.Message);
            }
        }

        private void btnSplit_Click(object sender, EventArgs e)
        {
            // The lambda reads the dialog file names only when run calls it, after both dialogs
            // have closed.
            run(() => splitPdf(openFileDialog.FileName, txtPages.Text, saveFileDialog.FileName));
        }

        private void btnMerge_Click(object sender, EventArgs e)
        {
            // Multiselect is set before run shows the dialog and reset after, so split still picks
            // a single file.
            openFileDialog.Multiselect = true;
            run(() => mergePdf(openFileDialog.FileNames, saveFileDialog.FileName));
            openFileDialog.Multiselect = false;
        }

        private void run(Action job)
        {
            if (openFileDialog.ShowDialog() != DialogResult.OK || saveFileDialog.ShowDialog() != DialogResult.OK)
                return;
            try
            {
                job();
                MessageBox.Show("Written: " + saveFileDialog.FileName, Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
