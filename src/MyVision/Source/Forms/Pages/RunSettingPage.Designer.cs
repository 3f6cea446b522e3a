using System.Windows.Forms;

namespace MyVision.Forms.Pages
{
    partial class RunSettingPage
    {
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tlpRunSetting;
        private TextBox txtImageDir;
        private CheckBox chkSaveImage;
        private ComboBox cboRunMode;
        private Button btnSave;

        private void InitializeComponent()
        {
            tlpRunSetting = new TableLayoutPanel { Name = "tlpRunSetting", Dock = DockStyle.Fill, ColumnCount = 2 };
            txtImageDir = new TextBox { Name = "txtImageDir", Dock = DockStyle.Fill };
            chkSaveImage = new CheckBox { Name = "chkSaveImage" };
            cboRunMode = new ComboBox { Name = "cboRunMode", DropDownStyle = ComboBoxStyle.DropDownList };
            cboRunMode.Items.AddRange(new object[] { "Auto", "Manual" });
            btnSave = new Button { Name = "btnSave", Text = "Save" };
            tlpRunSetting.Controls.AddRange(new Control[] {
                new Label { Text = "Image directory", AutoSize = true }, txtImageDir,
                new Label { Text = "Save image", AutoSize = true }, chkSaveImage,
                new Label { Text = "Run mode", AutoSize = true }, cboRunMode, btnSave });
            Controls.Add(tlpRunSetting);
        }
    }
}
