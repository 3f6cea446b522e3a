using System.Windows.Forms;

namespace MyVision.Forms.Pages.SettingPage
{
    partial class LayoutSettingControl
    {
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tlpLayout;
        private RadioButton rdb;
        private TextBox txtTitle;
        private ComboBox cboProcess;
        private ComboBox cboInputImage;
        private TextBox txtSaveImageDir;
        private ComboBox cboRecordImage1;
        private ComboBox cboRecordImage2;
        private ComboBox cboRecordImage3;

        private void InitializeComponent()
        {
            tlpLayout = new TableLayoutPanel { Name = "tlpLayout", Dock = DockStyle.Fill, ColumnCount = 2 };
            AddRow("Selected", rdb = new RadioButton { Name = "rdb" });
            AddRow("Title", txtTitle = new TextBox { Name = "txtTitle" });
            AddRow("Process", cboProcess = new ComboBox { Name = "cboProcess" });
            AddRow("Input image", cboInputImage = new ComboBox { Name = "cboInputImage" });
            AddRow("Save image directory", txtSaveImageDir = new TextBox { Name = "txtSaveImageDir" });
            AddRow("Record image 1", cboRecordImage1 = new ComboBox { Name = "cboRecordImage1" });
            AddRow("Record image 2", cboRecordImage2 = new ComboBox { Name = "cboRecordImage2" });
            AddRow("Record image 3", cboRecordImage3 = new ComboBox { Name = "cboRecordImage3" });
            Controls.Add(tlpLayout);
        }

        private void AddRow(string label, Control control)
        {
            control.Dock = DockStyle.Fill;
            tlpLayout.Controls.Add(new Label { Text = label, AutoSize = true });
            tlpLayout.Controls.Add(control);
        }
    }
}
