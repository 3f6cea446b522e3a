using System.Windows.Forms;

namespace MyVision.Forms.Pages
{
    partial class ProcessPage
    {
        private System.ComponentModel.IContainer components = null;
        private FlowLayoutPanel flpProcess;

        private void InitializeComponent()
        {
            flpProcess = new FlowLayoutPanel { Name = "flpProcess", Dock = DockStyle.Fill, AutoScroll = true };
            Controls.Add(flpProcess);
        }
    }
}
