/*
 * ControlStateManager walks a container's control tree once and maps every control by Name. Its
 * typed getters then read text, check state or combo box contents through that map, returning null
 * or -1 when the name is absent or the control is a different type. ComboBoxState is a plain
 * property bag holding a snapshot of a combo box. The map is a snapshot, so controls added later
 * are invisible until RefreshControlMap runs.
 */
using MyVision.Forms.Pages.SettingPage;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection.Emit;
using System.Windows.Forms;

namespace MyVision.Forms.Pages
{
    public class ControlStateManager
    {
        // 可变控件映射
        private Dictionary<string, Control> _controlMap;
        /// <summary>
        /// Root whose descendants are mapped. It is kept so RefreshControlMap can rebuild the map.
        /// </summary>
        private Control _container;

        public ControlStateManager(Control container)
        {
            _container = container;
            RefreshControlMap();
        }

        // 获取指定控件的类型化引用
        public T GetControl<T>(string name) where T : Control
        {
            // A name that exists but belongs to a different control type yields null, through the
            // as cast.
            return _controlMap.TryGetValue(name, out var control)
                ? control as T
                : null;
        }

        // 获取 TextBox 内容
        public string GetTextBoxValue(string name)
        {
            return GetControl<TextBox>(name)?.Text;
        }

        // 获取 CheckBox 状态
        public bool? GetCheckBoxState(string name)
        {
            return GetControl<CheckBox>(name)?.Checked;
        }

        // 获取 ComboBox 当前文本
        public string GetComboBoxText(string comboBoxName)
        {
            return GetControl<ComboBox>(comboBoxName)?.Text;
        }

        // 获取 ComboBox 当前选中索引
        public int GetComboBoxSelectedIndex(string comboBoxName)
        {
            var comboBox = GetControl<ComboBox>(comboBoxName);
            // Returns -1 both when no such combo box exists and when nothing is selected.
            return comboBox?.SelectedIndex ?? -1;
        }
        // 获取 ComboBox 的所有项目
        public List<object> GetComboBoxItems(string comboBoxName)
        {
            var comboBox = GetControl<ComboBox>(comboBoxName);
            // Copies the items into a new list. Returns null if the combo box is not found.
            return comboBox?.Items.Cast<object>().ToList();
        }
        // 获取 ComboBox 的完整状态
        public ComboBoxState GetComboBoxState(string comboBoxName)
        {
            if (GetControl<ComboBox>(comboBoxName) is ComboBox comboBox)
            {
                return new ComboBoxState
                {
                    Items = comboBox.Items.Cast<object>().ToList(),
                    SelectedIndex = comboBox.SelectedIndex,
                    SelectedItem = comboBox.SelectedItem,
                    Text = comboBox.Text
                };
            }
            return null;
        }
        // 强制刷新控件映射（动态控件变化时使用）
        public void RefreshControlMap()
        {
            _controlMap = new Dictionary<string, Control>();
            AddToControlMap(_container);
        }

        private void AddToControlMap(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                // The map is filled depth-first with parents before children, so when two controls
                // share a name, the one reached later wins.
                _controlMap[control.Name] = control;
                AddToControlMap(control);
            }
        }
    }
    /// <summary>
    /// Has settable public properties only, so JSON can round-trip it. RunSettingPage relies on
    /// this when it loads settings.
    /// </summary>
    public class ComboBoxState
    {
        public List<object> Items { get; set; }
        public int SelectedIndex { get; set; }
        public object SelectedItem { get; set; }
        public string Text { get; set; }
    }
}
