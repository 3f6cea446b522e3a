/*
 * Keeps the flow panel of ProcessControl panels in step with ProcessRunBll.ProcessBlls, keyed by
 * process name. AddProcess registers a new ProcessBll, subscribes to its log and model events, and
 * adds a panel named after the process. DeleteProcess undoes each of those steps. ProcessRunBll
 * must be set before any of these methods run.
 */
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

        /// <summary>
        /// Receives messages with a severity. If it is null, messages are dropped.
        /// </summary>
        public Action<string, LogInfoType> LogInfo;

        /// <summary>
        /// Detaches the handlers from the run object and from every process still in the
        /// dictionary.
        /// </summary>
        public void RemoveAllHandler()
        {
            _processRunBll.ProcessRunModelChanged -= OnModelChanged;
            foreach (var item in _processRunBll.ProcessBlls.Values)
            {
                item.LogNotify -= log;
                item.Models.ModelChanged -= OnModelChanged;
            }
        }

        /// <summary>
        /// Forwards process log text to LogInfo as INFO.
        /// </summary>
        private void log(string msg)
        {
            LogInfo?.Invoke(msg, LogInfoType.INFO);
        }

        private void OnModelChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The dictionary add comes first, so a duplicate name only logs a WARN and creates no
        /// events or panel.
        /// </summary>
        public void AddProcess(string ProcessName, string Descript)
        {
            ProcessBll processBll = new ProcessBll();
            if (!_processRunBll.ProcessBlls.TryAdd(ProcessName, processBll))
            {
                LogInfo?.Invoke($"Process {ProcessName} already exists", LogInfoType.WARN);
                return;
            }
            processBll.LogNotify += log;
            processBll.Models.ModelChanged += OnModelChanged;
            // The panel's Name must equal the process name, because DeleteProcess finds it by that
            // key.
            ProcessControl processControl = new ProcessControl { Name = ProcessName };
            processControl.SetTitle($"{ProcessName} - {Descript}");
            flpProcess.Controls.Add(processControl);
        }

        public void DeleteProcess(string ProcessName)
        {
            // An unknown name logs a WARN and leaves the panel list untouched.
            if (!_processRunBll.ProcessBlls.TryRemove(ProcessName, out ProcessBll processBll))
            {
                LogInfo?.Invoke($"Process {ProcessName} does not exist", LogInfoType.WARN);
                return;
            }
            processBll.LogNotify -= log;
            processBll.Models.ModelChanged -= OnModelChanged;
            Control processControl = flpProcess.Controls[ProcessName];
            flpProcess.Controls.Remove(processControl);
            // Removing a control from the collection does not dispose it, so it is disposed here.
            processControl.Dispose();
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
