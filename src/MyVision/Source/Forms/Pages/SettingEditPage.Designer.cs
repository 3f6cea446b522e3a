namespace MyVision.Forms.Pages
{
    partial class SettingEditPage
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            Name = "SettingEditPage";
        }
    }
}
