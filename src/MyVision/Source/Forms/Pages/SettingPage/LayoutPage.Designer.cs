namespace MyVision.Forms.Pages.SettingPage
{
    partial class LayoutPage
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            Name = "LayoutPage";
        }
    }
}
