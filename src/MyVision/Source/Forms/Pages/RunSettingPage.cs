using ProcessRun.Controls;
using System.Collections.Concurrent;
using System.Windows.Forms;
using static System.Net.Mime.MediaTypeNames;

namespace MyVision.Forms.Pages
{
    public partial class RunSettingPage : UserControl
    {
        public RunSettingPage()
        {
            InitializeComponent();
        }

        public void SaveControlsState(TableLayoutPanel tablePanel)
        {

        }

        public void LoadControlsState(TableLayoutPanel tablePanel)
        {

        }

        public void SaveToJson(string filePath = "")
        {

        }

        public void LoadFromJson(string filePath = "")
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
