using System.Windows.Forms;

namespace MyVision.Forms.Pages
{
    partial class ProcessInputsEditControl
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            var tlpMapping = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            lblInput = new Label { Name = "lblInput", Text = "Inputs" };
            lblOutput = new Label { Name = "lblOutput", Text = "Outputs" };
            tlpMapping.Controls.Add(lblInput);
            tlpMapping.Controls.Add(lblOutput);
            for (int i = 1; i <= 10; i++)
            {
                tlpMapping.Controls.Add(new GroupBox { Name = $"grpInput{i}", Text = $"Input {i}" });
                tlpMapping.Controls.Add(new GroupBox { Name = $"grpOutput{i}", Text = $"Output {i}" });
            }
            Controls.Add(tlpMapping);
        }
    }
}
