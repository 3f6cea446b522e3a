using MyVision.Forms.Pages.SettingPage;
using System.Windows.Forms;

namespace MyVision.Forms.Pages
{
    partial class SettingEditPage
    {
        private System.ComponentModel.IContainer components = null;
        private TabControl tabSetting;

        private void InitializeComponent()
        {
            tabSetting = new TabControl { Name = "tabSetting", Dock = DockStyle.Fill };
            tabSetting.TabPages.Add("CSV");
            tabSetting.TabPages.Add("Layout");
            tabSetting.TabPages[0].Controls.Add(new CsvPage { Name = "csvPage", Dock = DockStyle.Fill });
            tabSetting.TabPages[1].Controls.Add(new LayoutPage { Name = "layoutPage", Dock = DockStyle.Fill });
            Controls.Add(tabSetting);
        }
    }
}
