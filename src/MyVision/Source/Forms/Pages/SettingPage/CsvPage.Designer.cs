using System.Windows.Forms;

namespace MyVision.Forms.Pages.SettingPage
{
    partial class CsvPage
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            Controls.Add(new CsvSettingControl { Name = "csvSettingControl", Dock = DockStyle.Fill });
        }
    }
}
