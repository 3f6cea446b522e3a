/*
 * Page with no logic beyond building its designer controls and disposing the designer's component
 * container.
 */
using System.Collections.Concurrent;
using System.Windows.Forms;

namespace MyVision.Forms.Pages.SettingPage
{
    public partial class LayoutPage : UserControl
    {
        public LayoutPage()
        {
            InitializeComponent();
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
