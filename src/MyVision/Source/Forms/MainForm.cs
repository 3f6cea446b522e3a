using MyVision.Forms.Pages;
using ProcessRun.BLL;
using System;
using System.Windows.Forms;

namespace MyVision.Forms
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
            ProcessPage processPage = new ProcessPage { ProcessRunBll = new ProcessRunBll(), LogInfo = ShowLog };
            AddPage("Process", processPage);
            AddPage("Run Setting", new RunSettingPage());
            AddPage("Setting", new SettingEditPage { LogInfo = ShowLog });
            // On close, unhook the process handlers so later process reports no longer reach this
            // form's log.
            FormClosing += (sender, e) => processPage.RemoveAllHandler();
        }

        private void AddPage(string title, UserControl page)
        {
            page.Dock = DockStyle.Fill;
            MyPage myPage = new MyPage { Text = title, UserControl = page };
            // Kept in UserControl and also added as a child; the start test checks both.
            myPage.Controls.Add(page);
            tabPages.TabPages.Add(myPage);
        }

        private void ShowLog(string msg, LogInfoType type)
        {
            lstLog.Items.Add($"{DateTime.Now:HH:mm:ss} [{type}] {msg}");
        }
    }
}
