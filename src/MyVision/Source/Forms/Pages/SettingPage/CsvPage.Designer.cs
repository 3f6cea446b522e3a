namespace MyVision.Forms.Pages.SettingPage
{
    partial class CsvPage
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            Name = "CsvPage";
        }
    }
}
