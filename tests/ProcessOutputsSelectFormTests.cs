using MyVision.Forms.Pages;
using System.Windows.Forms;
using Xunit;

namespace MyVision.Tests
{
    public class ProcessOutputsSelectFormTests
    {
        [Fact]
        public void OkSetsTheChosenOutputOnly()
        {
            using (var form = new ProcessOutputsSelectForm(new[] { "Region", "Area" }))
            {
                form.Show();
                var btnOK = (Button)form.Controls.Find("btnOK", true)[0];
                btnOK.PerformClick();
                Assert.Null(form.SelectedOutput);
                Assert.True(form.Visible);
                ((ListBox)form.Controls.Find("lstOutputs", true)[0]).SelectedIndex = 1;
                btnOK.PerformClick();
                Assert.Equal("Area", form.SelectedOutput);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.False(form.Visible);
            }
        }
    }
}
