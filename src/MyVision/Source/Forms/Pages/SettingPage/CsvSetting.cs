/*
 * Serializable pair of a process name and a list of further strings.
 */
using HalconDotNet;
using MyVision;
using MyVision.Forms.Pages.SettingPage;
using System;
using System.Collections.Generic;

namespace MyVision.Forms.Pages.SettingPage
{
    [Serializable]
    public class CsvSetting
    {
        public string ProcessName { get; set; }
        public List<string> Others;
    }
}
