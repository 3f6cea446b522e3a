/*
 * Exposes the layout editor's current inputs as read-only properties. Each read returns the live
 * value of its control, not a stored copy.
 */
using HalconDotNet;
using ProcessRun.BLL;
using ProcessRun.Controls;
using ProcessRun.Models;
using System.Collections.Concurrent;
using System.Windows.Forms;

namespace MyVision.Forms.Pages.SettingPage
{
    public partial class LayoutSettingControl : UserControl
    {
        public LayoutSettingControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True while this editor's radio button is checked.
        /// </summary>
        public bool isSelected { get => rdb.Checked; }
        public string Title { get => txtTitle.Text; }
        /// <summary>
        /// Combo box Text returns whatever is typed, even if it is not one of the items.
        /// </summary>
        public string ProcessName { get => cboProcess.Text; }
        public string InputImage { get => cboInputImage.Text; }
        public string SaveImageDir { get => txtSaveImageDir.Text; }
        public string RecordImage1 { get => cboRecordImage1.Text; }
        public string RecordImage2 { get => cboRecordImage2.Text; }
        public string RecordImage3 { get => cboRecordImage3.Text; }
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
