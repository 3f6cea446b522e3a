/*
 * Persists the values of the run-setting panel's text boxes, check boxes and combo boxes to a JSON
 * file. On load, the file is read into _controlsState and then applied to the controls. On save,
 * the controls are read into _controlsState and then written to the file. State is keyed by
 * control name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ProcessRun.Controls;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using static System.Net.Mime.MediaTypeNames;

namespace MyVision.Forms.Pages
{
    public partial class RunSettingPage : UserControl
    {
        /// <summary>
        /// Values are a string for a text box, a bool? for a check box and a ComboBoxState for a
        /// combo box.
        /// </summary>
        private ConcurrentDictionary<string, object> _controlsState = new ConcurrentDictionary<string, object>();

        public RunSettingPage()
        {
            InitializeComponent();
            // The file must be read before it is applied, so the saved values reach the controls
            // on first display.
            Load += (sender, e) => { LoadFromJson(); LoadControlsState(tlpRunSetting); };
            btnSave.Click += (sender, e) => { SaveControlsState(tlpRunSetting); SaveToJson(); };
        }

        public void SaveControlsState(TableLayoutPanel tablePanel)
        {
            ControlStateManager manager = new ControlStateManager(tablePanel);
            // Only the panel's direct children are saved. Controls nested inside child containers
            // are skipped, even though the manager maps them.
            foreach (Control control in tablePanel.Controls)
            {
                if (control is TextBox)
                    _controlsState[control.Name] = manager.GetTextBoxValue(control.Name);
                else if (control is CheckBox)
                    _controlsState[control.Name] = manager.GetCheckBoxState(control.Name);
                else if (control is ComboBox)
                    _controlsState[control.Name] = manager.GetComboBoxState(control.Name);
            }
        }

        public void LoadControlsState(TableLayoutPanel tablePanel)
        {
            ControlStateManager manager = new ControlStateManager(tablePanel);
            // Entries whose name matches no control, or a control of another type, are skipped.
            foreach (var state in _controlsState)
            {
                Control control = manager.GetControl<Control>(state.Key);
                if (control is TextBox textBox)
                    textBox.Text = (string)state.Value;
                else if (control is CheckBox checkBox)
                    checkBox.Checked = (bool)state.Value;
                else if (control is ComboBox comboBox && state.Value is ComboBoxState comboBoxState)
                {
                    comboBox.Items.Clear();
                    comboBox.Items.AddRange(comboBoxState.Items.ToArray());
                    // The saved index must be between -1 and the restored item count minus one, or
                    // setting it throws.
                    comboBox.SelectedIndex = comboBoxState.SelectedIndex;
                }
            }
        }

        public void SaveToJson(string filePath = "")
        {
            // Overwrites the whole file with all stored entries.
            File.WriteAllText(JsonPath(filePath), JsonConvert.SerializeObject(_controlsState, Formatting.Indented));
        }

        public void LoadFromJson(string filePath = "")
        {
            filePath = JsonPath(filePath);
            if (!File.Exists(filePath))
                return;
            // JSON objects are turned into ComboBoxState. Other values are stored as Json.NET
            // returns them for an object target.
            foreach (var state in JsonConvert.DeserializeObject<Dictionary<string, object>>(File.ReadAllText(filePath)))
                _controlsState[state.Key] = state.Value is JObject jObject ? jObject.ToObject<ComboBoxState>() : state.Value;
        }

        private static string JsonPath(string filePath)
        {
            // An empty string selects RunSetting.json in the application's base directory.
            return filePath == "" ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RunSetting.json") : filePath;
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
