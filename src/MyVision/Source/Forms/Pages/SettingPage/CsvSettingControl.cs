/*
 * Edits a process name and a set of key/value pairs. The name is kept in the group box Tag and
 * shown as its caption. The pairs are kept as a DataTable in the list box Tag, with one display
 * line per pair.
 */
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
            // Initial values are set so the getters never read a null Tag.
            ProcessName = "";
            Others = new ConcurrentDictionary<string, string>();
        }

        public string ProcessName
        {
            get => grpProcess.Tag.ToString();
            set
            {
                grpProcess.Tag = value;
                grpProcess.Text = value;
            }
        }

        public ConcurrentDictionary<string, string> Others
        {
            get
            {
                ConcurrentDictionary<string, string> cd = new ConcurrentDictionary<string, string>();
                // Reads from the table, not from the display lines. If two rows share a key, the
                // later row wins.
                foreach (DataRow dr in ((DataTable)lstOthers.Tag).Rows)
                    cd[dr[0].ToString()] = dr[1].ToString();
                return cd;
            }
            set
            {
                // Rebuilds both the table and the display lines. For example, the pair a → 1
                // becomes a row (a, 1) and the line "a: 1".
                DataTable dt = new DataTable();
                dt.Columns.Add("Key");
                dt.Columns.Add("Value");
                lstOthers.Items.Clear();
                foreach (var item in value)
                {
                    dt.Rows.Add(item.Key, item.Value);
                    lstOthers.Items.Add($"{item.Key}: {item.Value}");
                }
                lstOthers.Tag = dt;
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
