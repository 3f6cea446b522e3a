/*
 * Panel for one process that shows a title and a Halcon image viewer. Callers set the caption with
 * SetTitle, push images with ShowHoImage and empty the view with ClearObj.
 */
using HalconDotNet;
using ProcessRun.Models;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;

namespace MyVision.Forms.Pages
{
    public partial class ProcessControl : UserControl
    {
        public ProcessControl()
        {
            InitializeComponent();
        }

        public void SetTitle(string title)
        {
            lblTitle.Text = title;
        }
        
        public void ClearObj()
        {
            myHalconViewer.ClearObj();
        }

        /// <summary>
        /// Fits the view to everything displayed after adding the image, so a new image appears
        /// whole whatever the earlier zoom.
        /// </summary>
        public void ShowHoImage(HObject ho_image)
        {
            myHalconViewer.ShowHoImage(ho_image);
            myHalconViewer.FramAllObj();
        }

        /// <summary>
        /// Always returns true with an empty message, so callers checking the result see success.
        /// </summary>
        public bool Run(out string msg)
        {
            msg = "";
            return true;
        }

        /// <summary>
        /// Frees the designer's component container before the base class disposes the control.
        /// </summary>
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
