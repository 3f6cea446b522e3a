namespace MyVision.Forms.Pages
{
    partial class RunSettingPage
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            Name = "RunSettingPage";
        }
    }
}
