using System.Windows.Forms;

namespace MyVision.Forms.Pages
{
    partial class ProcessControl
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblTitle;
        private ProcessRun.Controls.MyHalconViewer myHalconViewer;

        private void InitializeComponent()
        {
            lblTitle = new Label { Name = "lblTitle", Dock = DockStyle.Top };
            myHalconViewer = new ProcessRun.Controls.MyHalconViewer { Name = "myHalconViewer", Dock = DockStyle.Fill };
            Controls.Add(myHalconViewer);
            Controls.Add(lblTitle);
            Size = new System.Drawing.Size(320, 260);
        }
    }
}
