/*
 * Dialog with no logic of its own beyond building its designer controls and disposing the
 * designer's component container.
 */
using System.Collections.Concurrent;
using System.Windows.Forms;

namespace MyVision.Forms.Pages
{
    public partial class ProcessInputsSelectForm : Form
    {
        public ProcessInputsSelectForm()
        {
            InitializeComponent();
        }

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
