// Stand-in for the ProcessRun library (runs HALCON procedures; no registry serves it): only the members MyVision calls.
// MyHalconViewer stands in for HALCON's display window and draws nothing.
using HalconDotNet;
using ProcessRun.Models;
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Windows.Forms;

namespace ProcessRun.BLL
{
    public class ProcessRunBll
    {
        public ConcurrentDictionary<string, ProcessBll> ProcessBlls { get; } = new ConcurrentDictionary<string, ProcessBll>();
        public event EventHandler ProcessRunModelChanged;
    }

    public class ProcessBll
    {
        // A process reports a log line through it.
        public Action<string> LogNotify;
        public ProcessModels Models { get; } = new ProcessModels();
    }
}

namespace ProcessRun.Models
{
    public class ProcessModels
    {
        public event EventHandler ModelChanged;
    }
}

namespace ProcessRun.Controls
{
    public class MyHalconViewer : UserControl
    {
        private HObject _hoObj;

        public MyHalconViewer() => BackColor = Color.Black;

        public void ShowHoImage(HObject ho_image) => _hoObj = ho_image;

        public void ClearObj() => _hoObj = null;

        public void FramAllObj() => Invalidate();
    }
}
