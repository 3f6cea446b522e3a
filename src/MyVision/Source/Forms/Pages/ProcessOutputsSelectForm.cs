/*
 * Dialog that lists the given output names and reports the one chosen.
 */
using System;
using System.Windows.Forms;

namespace MyVision.Forms.Pages
{
    public partial class ProcessOutputsSelectForm : Form
    {
        public ProcessOutputsSelectForm(string[] outputs)
        {
            InitializeComponent();
            // The array is copied into the list box in order, so the list shows the names as
            // given.
            lstOutputs.Items.AddRange(outputs);
        }

        public string SelectedOutput;

        /// <summary>
        /// With nothing selected the click is ignored and the dialog stays open. Otherwise
        /// SelectedOutput is set before the dialog closes with OK.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lstOutputs.SelectedItem == null)
                return;
            SelectedOutput = lstOutputs.SelectedItem.ToString();
            DialogResult = DialogResult.OK;
            Close();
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
