/*
 * Editing page with no logic of its own. It exposes a LogInfo callback for callers to set.
 */
using ProcessRun.BLL;
using ProcessRun.Models;
using System;
using System.Collections.Concurrent;
using System.Windows.Forms;

namespace MyVision.Forms.Pages
{
    public partial class SettingEditPage : UserControl
    {
        public SettingEditPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Takes a message and its severity. Nothing here invokes it.
        /// </summary>
        public Action<string, LogInfoType> LogInfo;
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
