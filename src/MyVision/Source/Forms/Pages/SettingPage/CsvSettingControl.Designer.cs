using System.Windows.Forms;

namespace MyVision.Forms.Pages.SettingPage
{
    partial class CsvSettingControl
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox grpProcess;
        private ListBox lstOthers;

        private void InitializeComponent()
        {
            grpProcess = new GroupBox { Name = "grpProcess", Dock = DockStyle.Fill };
            lstOthers = new ListBox { Name = "lstOthers", Dock = DockStyle.Fill };
            grpProcess.Controls.Add(lstOthers);
            Controls.Add(grpProcess);
        }
    }
}
