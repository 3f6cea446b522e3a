using MyVision.Forms.Pages;
using ProcessRun.BLL;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MyVision.Tests
{
    /// <summary>
    /// xUnit creates a new instance for each test, so every test starts with a fresh page holding
    /// Locate and Measure.
    /// </summary>
    public class ProcessTests
    {
        private readonly List<string> _logs = new List<string>();
        private readonly ProcessPage _page = new ProcessPage { ProcessRunBll = new ProcessRunBll() };

        public ProcessTests()
        {
            _page.LogInfo = (msg, type) => _logs.Add($"{type}: {msg}");
            _page.AddProcess("Locate", "find the part");
            _page.AddProcess("Measure", "gauge the width");
        }

        private Control.ControlCollection Processes => _page.Controls.Find("flpProcess", true)[0].Controls;

        private string[] Names => Processes.Cast<Control>().Select(control => control.Name).ToArray();

        [Fact]
        public void AddedProcessesShowLogAndWarnOnAGivenName()
        {
            var locate = _page.ProcessRunBll.ProcessBlls["Locate"];
            // Calling LogNotify directly shows that AddProcess routed this process's logs to
            // LogInfo as INFO.
            locate.LogNotify("found");
            // Reusing a name keeps the first process and its control and only logs a warning,
            // hence the order and count checks below.
            _page.AddProcess("Locate", "again");
            Assert.Equal(new[] { "Locate", "Measure" }, Names);
            Assert.Equal("Measure - gauge the width", Processes[1].Controls.Find("lblTitle", true)[0].Text);
            Assert.Same(locate, _page.ProcessRunBll.ProcessBlls["Locate"]);
            Assert.Equal(2, _page.ProcessRunBll.ProcessBlls.Count);
            Assert.Equal("INFO: found", _logs[0]);
            Assert.StartsWith("WARN", _logs[1]);
        }

        [Fact]
        public void DeletedProcessAndRemovedHandlersNoLongerLog()
        {
            var locate = _page.ProcessRunBll.ProcessBlls["Locate"];
            var measure = _page.ProcessRunBll.ProcessBlls["Measure"];
            var control = Processes["Locate"];
            _page.DeleteProcess("Locate");
            // A second delete of a name that is gone must not throw; the only line logged in this
            // test is a warning.
            _page.DeleteProcess("Locate");
            // Null-conditional because deletion may leave LogNotify unset; either way nothing may
            // be logged.
            locate.LogNotify?.Invoke("gone");
            Assert.True(control.IsDisposed);
            Assert.Equal(new[] { "Measure" }, Names);
            Assert.Equal(new[] { "Measure" }, _page.ProcessRunBll.ProcessBlls.Keys);
            _page.RemoveAllHandler();
            measure.LogNotify?.Invoke("after");
            Assert.StartsWith("WARN", _logs.Single());
        }

        [Fact]
        public void InputsEditMappingsReadBackAndNullEmptiesEveryGroup()
        {
            var control = new ProcessInputsEditControl();
            var inputs = new List<Tuple<string, string>> { Tuple.Create("Image", "grab"), Tuple.Create("Threshold", "128") };
            var outputs = new List<string> { "Region", "Area" };
            // Groups left out must read back as empty lists; the indexer below throws if a key is
            // absent.
            control.dicInputsMapping = new ConcurrentDictionary<string, List<Tuple<string, string>>> { ["grpInput2"] = inputs, ["grpInput7"] = inputs };
            control.dicOutputsMapping = new ConcurrentDictionary<string, List<string>> { ["grpOutput1"] = outputs, ["grpOutput10"] = outputs };
            for (int i = 1; i <= 10; i++)
            {
                Assert.Equal(i == 2 || i == 7 ? inputs : new List<Tuple<string, string>>(), control.dicInputsMapping[$"grpInput{i}"]);
                Assert.Equal(i == 1 || i == 10 ? outputs : new List<string>(), control.dicOutputsMapping[$"grpOutput{i}"]);
            }
            // Null resets every group to an empty list rather than leaving the dictionary null.
            control.dicInputsMapping = null;
            control.dicOutputsMapping = null;
            Assert.All(control.dicInputsMapping.Values, Assert.Empty);
            Assert.All(control.dicOutputsMapping.Values, Assert.Empty);
        }

        [Fact]
        public void OutputsSelectOkSetsTheChosenOutputOnly()
        {
            using (var form = new ProcessOutputsSelectForm(new[] { "Region", "Area" }))
            {
                form.Show();
                var btnOK = (Button)form.Controls.Find("btnOK", true)[0];
                // With nothing selected, OK leaves SelectedOutput null.
                btnOK.PerformClick();
                Assert.Null(form.SelectedOutput);
                ((ListBox)form.Controls.Find("lstOutputs", true)[0]).SelectedIndex = 1;
                btnOK.PerformClick();
                Assert.Equal("Area", form.SelectedOutput);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.False(form.Visible);
            }
        }
    }
}
