namespace MyVision.Forms.Pages
{
    partial class ProcessInputsSelectForm
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            Text = "Select inputs";
        }
    }
}
