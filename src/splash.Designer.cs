namespace PdfSplitterandMerger
{
    partial class splash
    {
        private void InitializeComponent()
        {
            this.lblPages = new System.Windows.Forms.Label();
            this.txtPages = new System.Windows.Forms.TextBox();
            this.btnSplit = new System.Windows.Forms.Button();
            this.btnMerge = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // lblPages
            // 
            this.lblPages.AutoSize = true;
            this.lblPages.Location = new System.Drawing.Point(12, 15);
            this.lblPages.Name = "lblPages";
            this.lblPages.Text = "Pages:";
            // 
            // txtPages
            // 
            this.txtPages.Location = new System.Drawing.Point(60, 12);
            this.txtPages.Name = "txtPages";
            this.txtPages.Size = new System.Drawing.Size(130, 20);
            // 
            // btnSplit
            // 
            this.btnSplit.Location = new System.Drawing.Point(200, 10);
            this.btnSplit.Name = "btnSplit";
            this.btnSplit.Size = new System.Drawing.Size(85, 23);
            this.btnSplit.Text = "Split...";
            this.btnSplit.Click += new System.EventHandler(this.btnSplit_Click);
            // 
            // btnMerge
            // 
            this.btnMerge.Location = new System.Drawing.Point(200, 50);
            this.btnMerge.Name = "btnMerge";
            this.btnMerge.Size = new System.Drawing.Size(85, 23);
            this.btnMerge.Text = "Merge...";
            this.btnMerge.Click += new System.EventHandler(this.btnMerge_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "PDF files (*.pdf)|*.pdf";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "PDF files (*.pdf)|*.pdf";
            // 
            // splash
            // 
            this.ClientSize = new System.Drawing.Size(300, 100);
            this.Controls.Add(this.lblPages);
            this.Controls.Add(this.txtPages);
            this.Controls.Add(this.btnSplit);
            this.Controls.Add(this.btnMerge);
            this.Name = "splash";
            this.Text = "PDF Splitter and Merger";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblPages;
        private System.Windows.Forms.TextBox txtPages;
        private System.Windows.Forms.Button btnSplit;
        private System.Windows.Forms.Button btnMerge;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
    }
}
