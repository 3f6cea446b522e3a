using ProcessRun.BLL;
using ProcessRun.Models;
using System.Collections.Concurrent;
using System.Data;
using System.Windows.Forms;

namespace MyVision.Forms.Pages.SettingPage
{
    public partial class CsvSettingControl : UserControl
    {
        public CsvSettingControl()
        {
            InitializeComponent();
        }

        public string ProcessName
        {
            get => grpProcess.Tag.ToString();
        }

        public ConcurrentDictionary<string, string> Others
        {
            get
            {
                ConcurrentDictionary<string, string> cd = new ConcurrentDictionary<string, string>();
                foreach (DataRow dr in ((DataTable)lstOthers.Tag).Rows)
                    cd[dr[0].ToString()] = dr[1].ToString();
                return cd;
            }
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
