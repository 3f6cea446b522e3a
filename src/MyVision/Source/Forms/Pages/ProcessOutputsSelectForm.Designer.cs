namespace MyVision.Forms.Pages
{
    partial class ProcessOutputsSelectForm
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            Text = "Select output";
        }
    }
}
