namespace PdfSplitterandMerger
{
    partial class splash
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // splash
            // 
            this.ClientSize = new System.Drawing.Size(300, 100);
            this.Name = "splash";
            this.Text = "PDF Splitter and Merger";
            this.ResumeLayout(false);
        }
    }
}
