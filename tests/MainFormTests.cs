using MyVision.Forms;
using MyVision.Forms.Pages;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MyVision.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void StartHoldsThePagesInMyPageTabs()
        {
            using (var form = new MainForm())
            {
                // Cast throws unless every tab is a MyPage, so this also checks that AddPage wraps
                // each page.
                var tabs = ((TabControl)form.Controls.Find("tabPages", true)[0]).TabPages.Cast<MyPage>().ToList();
                Assert.Equal(new[] { "Process", "Run Setting", "Setting" }, tabs.Select(tab => tab.Text));
                Assert.IsType<ProcessPage>(tabs[0].UserControl);
                Assert.IsType<RunSettingPage>(tabs[1].UserControl);
                Assert.IsType<SettingEditPage>(tabs[2].UserControl);
                Assert.Single(tabs[2].Controls.Find("csvSettingControl", true));
                Assert.Single(tabs[2].Controls.Find("layoutSettingControl", true));
                // Each page must also be a child control of its tab, not only referenced.
                Assert.All(tabs, tab => Assert.Contains(tab.UserControl, tab.Controls.Cast<Control>()));
            }
        }
    }
}
