using MyVision.Forms.Pages;
using ProcessRun.BLL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MyVision.Tests
{
    public class ProcessPageTests
    {
        private readonly List<Tuple<string, LogInfoType>> _logs = new List<Tuple<string, LogInfoType>>();
        private readonly ProcessPage _page;

        public ProcessPageTests()
        {
            _page = new ProcessPage { ProcessRunBll = new ProcessRunBll() };
            _page.LogInfo = (msg, type) => _logs.Add(Tuple.Create(msg, type));
            _page.AddProcess("Locate", "find the part");
            _page.AddProcess("Measure", "gauge the width");
        }

        private Control.ControlCollection Processes => _page.Controls.Find("flpProcess", true)[0].Controls;

        [Fact]
        public void AddedProcessesShowAndLog()
        {
            Assert.Equal(new[] { "Locate", "Measure" }, Processes.Cast<Control>().Select(control => control.Name));
            var title = Processes[1].Controls.Find("lblTitle", true)[0].Text;
            Assert.Contains("Measure", title);
            Assert.Contains("gauge the width", title);
            Assert.Equal(2, _page.ProcessRunBll.ProcessBlls.Count);
            _page.ProcessRunBll.ProcessBlls["Locate"].LogNotify?.Invoke("found");
            Assert.Equal(Tuple.Create("found", LogInfoType.INFO), _logs.Single());
        }

        [Fact]
        public void AddingANameAgainWarnsAndAddsNothing()
        {
            var locate = _page.ProcessRunBll.ProcessBlls["Locate"];
            _page.AddProcess("Locate", "again");
            Assert.Equal(LogInfoType.WARN, _logs.Single().Item2);
            Assert.Equal(2, Processes.Count);
            Assert.Same(locate, _page.ProcessRunBll.ProcessBlls["Locate"]);
        }

        [Fact]
        public void DeletedProcessAndRemovedHandlersNoLongerLog()
        {
            var locate = _page.ProcessRunBll.ProcessBlls["Locate"];
            var measure = _page.ProcessRunBll.ProcessBlls["Measure"];
            var control = Processes["Locate"];
            _page.DeleteProcess("Locate");
            Assert.True(control.IsDisposed);
            Assert.Equal(new[] { "Measure" }, Processes.Cast<Control>().Select(c => c.Name));
            Assert.Equal(new[] { "Measure" }, _page.ProcessRunBll.ProcessBlls.Keys);
            locate.LogNotify?.Invoke("gone");
            _page.DeleteProcess("Locate");
            Assert.Equal(LogInfoType.WARN, _logs.Single().Item2);
            _page.RemoveAllHandler();
            measure.LogNotify?.Invoke("after");
            Assert.Single(_logs);
        }
    }
}
