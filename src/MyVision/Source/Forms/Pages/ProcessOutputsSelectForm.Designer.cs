using System.Windows.Forms;

namespace MyVision.Forms.Pages
{
    partial class ProcessOutputsSelectForm
    {
        private System.ComponentModel.IContainer components = null;
        private ListBox lstOutputs;
        private Button btnOK;

        private void InitializeComponent()
        {
            lstOutputs = new ListBox { Name = "lstOutputs", Dock = DockStyle.Fill };
            btnOK = new Button { Name = "btnOK", Text = "OK", Dock = DockStyle.Bottom };
            btnOK.Click += btnOK_Click;
            Controls.Add(lstOutputs);
            Controls.Add(btnOK);
            Text = "Select output";
        }
    }
}
