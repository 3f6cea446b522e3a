using System.Windows.Forms;

namespace MyVision.Forms.Pages.SettingPage
{
    partial class LayoutPage
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            Controls.Add(new LayoutSettingControl { Name = "layoutSettingControl", Dock = DockStyle.Fill });
        }
    }
}
