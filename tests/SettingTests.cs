using MyVision.Forms.Pages;
using MyVision.Forms.Pages.SettingPage;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MyVision.Tests
{
    public class SettingTests
    {
        private static T Find<T>(Control page, string name) where T : Control
        {
            // Searches nested children; [0] throws when no control has the name.
            return (T)page.Controls.Find(name, true)[0];
        }

        [Fact]
        public void RunSettingPageSavesToAndLoadsFromJsonThroughControlStateManager()
        {
            var path = Path.GetTempFileName();
            var saved = new RunSettingPage();
            var cbo = Find<ComboBox>(saved, "cboRunMode");
            cbo.Items.Add("Step");
            // An item added at runtime and selected, so the saved state must carry the item list,
            // not just the index.
            cbo.SelectedIndex = 2;
            Find<TextBox>(saved, "txtImageDir").Text = "/images";
            Find<CheckBox>(saved, "chkSaveImage").Checked = true;
            saved.SaveControlsState(Find<TableLayoutPanel>(saved, "tlpRunSetting"));
            saved.SaveToJson(path);

            var loaded = new RunSettingPage();
            var manager = new ControlStateManager(loaded);
            var tlp = manager.GetControl<TableLayoutPanel>("tlpRunSetting");
            manager.GetControl<TextBox>("txtImageDir").Text = "changed";
            // A missing file must not throw, and the next load must leave the edited text alone.
            loaded.LoadFromJson(path + ".missing");
            loaded.LoadControlsState(tlp);
            Assert.Equal("changed", manager.GetTextBoxValue("txtImageDir"));
            loaded.LoadFromJson(path);
            loaded.LoadControlsState(tlp);
            File.Delete(path);
            Assert.Equal("/images", manager.GetTextBoxValue("txtImageDir"));
            Assert.True(manager.GetCheckBoxState("chkSaveImage"));
            var state = manager.GetComboBoxState("cboRunMode");
            Assert.Equal(new object[] { "Auto", "Manual", "Step" }, state.Items);
            Assert.Equal(2, state.SelectedIndex);
            tlp.Controls.Add(new TextBox { Name = "txtLate" });
            // The name map does not see controls added later until RefreshControlMap.
            Assert.Null(manager.GetControl<TextBox>("txtLate"));
            manager.RefreshControlMap();
            Assert.NotNull(manager.GetControl<TextBox>("txtLate"));
            // Unknown names give null or -1 rather than throwing.
            Assert.Null(manager.GetComboBoxState("unknown"));
            Assert.Equal(-1, manager.GetComboBoxSelectedIndex("unknown"));
        }

        [Fact]
        public void CsvSettingControlReadsBackItsValues()
        {
            var control = new CsvSettingControl();
            Assert.Equal("", control.ProcessName);
            Assert.Empty(control.Others);
            var others = new ConcurrentDictionary<string, string> { ["Width"] = "12.5", ["Result"] = "OK" };
            control.ProcessName = "Measure";
            control.Others = others;
            Assert.Equal("Measure", control.ProcessName);
            // Sorted because ConcurrentDictionary enumeration order is not defined.
            Assert.Equal(others.OrderBy(pair => pair.Key), control.Others.OrderBy(pair => pair.Key));
        }
    }
}
