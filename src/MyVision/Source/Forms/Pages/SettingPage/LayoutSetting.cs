/*
 * Serializable class of string properties describing one layout. Most of these names match the
 * read-only properties of LayoutSettingControl, but SaveImageHead and ImageTitle have no
 * counterpart there.
 */
using HalconDotNet;
using MyVision;
using MyVision.Forms.Pages.SettingPage;
using System;

namespace MyVision.Forms.Pages.SettingPage
{
    [Serializable]
    public class Layout
    {
        public string Title { get; set; }
        public string ProcessName { get; set; }
        public string InputImage { get; set; }
        public string SaveImageDir { get; set; }
        public string SaveImageHead { get; set; }
        public string ImageTitle { get; set; }
        public string RecordImage1 { get; set; }
        public string RecordImage2 { get; set; }
        public string RecordImage3 { get; set; }
    }
}
