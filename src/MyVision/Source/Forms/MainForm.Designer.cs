using System.Windows.Forms;

namespace MyVision.Forms
{
    partial class MainForm
    {
        private TabControl tabPages;
        private ListBox lstLog;

        private void InitializeComponent()
        {
            tabPages = new TabControl { Name = "tabPages", Dock = DockStyle.Fill };
            lstLog = new ListBox { Name = "lstLog", Dock = DockStyle.Bottom, Height = 120 };
            Controls.Add(tabPages);
            Controls.Add(lstLog);
            ClientSize = new System.Drawing.Size(1024, 700);
            Text = "MyVision";
        }
    }
}
