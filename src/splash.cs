using System;
using System.Windows.Forms;

namespace PdfSplitterandMerger
{
    public partial class splash : Form
    {
        public splash()
        {
            InitializeComponent();
        }
    }
}
