using MyVision;
using ProcessRun.BLL;
using ProcessRun.Controls;
using ProcessRun.Models;
using System;
using System.Collections.Concurrent;
using System.Runtime;
using System.Windows.Forms;

namespace MyVision.Forms.Pages
{
    public partial class ProcessPage : UserControl
    {
        public ProcessPage()
        {
            InitializeComponent();
        }

        private ProcessRunBll _processRunBll;

        public ProcessRunBll ProcessRunBll
        {
            get
            {
                return _processRunBll;
            }
            set
            {
                _processRunBll = value;
            }
        }

        public Action<string, LogInfoType> LogInfo;

        public void RemoveAllHandler()
        {
            _processRunBll.ProcessRunModelChanged -= test;
            foreach (var item in _processRunBll.ProcessBlls.Values)
            {
                item.LogNotify -= log;
                item.Models.ModelChanged -= test;
            }
        }

        private void log(string msg)
        {
            LogInfo?.Invoke(msg, LogInfoType.INFO);
        }

        private void test(object sender, EventArgs e)
        {
        }

        public void AddProcess(string ProcessName, string Descript)
        {

        }

        public void DeleteProcess(string ProcessName)
        {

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
