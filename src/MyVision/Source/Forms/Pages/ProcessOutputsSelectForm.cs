using System.Windows.Forms;

namespace MyVision.Forms.Pages
{
    public partial class ProcessOutputsSelectForm : Form
    {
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
