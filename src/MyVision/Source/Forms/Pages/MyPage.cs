/*
 * A tab page that also holds a reference to a user control.
 */
using System.Windows.Forms;

namespace MyVision.Forms.Pages
{
    public class MyPage : TabPage
    {
        public UserControl UserControl;
    }
}
