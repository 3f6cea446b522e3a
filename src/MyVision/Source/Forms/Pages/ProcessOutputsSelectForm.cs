using System.Windows.Forms;

namespace MyVision.Forms.Pages
{
    public partial class ProcessOutputsSelectForm : Form
    {
        public ProcessOutputsSelectForm()
        {
            InitializeComponent();
        }

        public string SelectedOutput;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
