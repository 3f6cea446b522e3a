/*
 * Edits input and output mappings held as DataTables in the Tag of ten input group boxes and ten
 * output group boxes, found by the names grpInput1 to grpInput10 and grpOutput1 to grpOutput10.
 * The two dictionary properties convert between those tables and the dictionaries callers pass
 * around. Every getter and setter looks up all ten boxes by name, so each of these twenty controls
 * must exist, or indexing the Find result with [0] throws.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace MyVision.Forms.Pages
{
    public partial class ProcessInputsEditControl : UserControl
    {
        public ProcessInputsEditControl()
        {
            InitializeComponent();
            // Assigning null puts an empty DataTable in every group box Tag, so the getters never
            // cast a null Tag.
            dicInputsMapping = null;
            dicOutputsMapping = null;
        }

        /// <summary>
        /// The getter builds a new dictionary on each call from the tables' first two columns,
        /// keyed by group box name. Editing the returned lists does not change the tables.
        /// </summary>
        public ConcurrentDictionary<string, List<Tuple<string, string>>> dicInputsMapping
        {
            get
            {
                ConcurrentDictionary<string, List<Tuple<string, string>>> dic = new ConcurrentDictionary<string, List<Tuple<string, string>>>();
                for (int i = 1; i <= 10; i++)
                {
                    List<Tuple<string, string>> lst = new List<Tuple<string, string>>();
                    // Find searches nested children too. An empty table with no columns is fine
                    // here because its row loop never runs.
                    var dt = (DataTable)this.Controls.Find($"grpInput{i}", true)[0].Tag;
                    foreach (DataRow dr in dt.Rows)
                        lst.Add(new Tuple<string, string>(dr[0].ToString(), dr[1].ToString()));
                    dic[$"grpInput{i}"] = lst;
                }
                return dic;
            }
            set
            {
                // Any missing key gets an empty table. For example, a value holding only grpInput3
                // fills box 3 and clears boxes 1, 2 and 4 to 10.
                if (value != null)
                {
                    for (int i = 1; i <= 10; i++)
                    {
                        if (value.ContainsKey($"grpInput{i}"))
                            this.Controls.Find($"grpInput{i}", true)[0].Tag = Tuple2DataTable(value[$"grpInput{i}"]);
                        else
                            this.Controls.Find($"grpInput{i}", true)[0].Tag = new DataTable();
                    }
                }
                else
                {
                    for (int i = 1; i <= 10; i++)
                    {
                        this.Controls.Find($"grpInput{i}", true)[0].Tag = new DataTable();
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme as the inputs, but each table row holds a single string in column 0.
        /// </summary>
        public ConcurrentDictionary<string, List<string>> dicOutputsMapping
        {
            get
            {
                ConcurrentDictionary<string, List<string>> dic = new ConcurrentDictionary<string, List<string>>();
                for (int i = 1; i <= 10; i++)
                {
                    List<string> lst = new List<string>();
                    var dt = (DataTable)this.Controls.Find($"grpOutput{i}", true)[0].Tag;
                    foreach (DataRow dr in dt.Rows)
                        lst.Add(dr[0].ToString());
                    dic[$"grpOutput{i}"] = lst;
                }
                return dic;
            }
            set
            {
                if (value != null)
                {
                    for (int i = 1; i <= 10; i++)
                    {
                        if (value.ContainsKey($"grpOutput{i}"))
                            this.Controls.Find($"grpOutput{i}", true)[0].Tag = List2DataTable(value[$"grpOutput{i}"]);
                        else
                            this.Controls.Find($"grpOutput{i}", true)[0].Tag = new DataTable();
                    }
                }
                else
                {
                    for (int i = 1; i <= 10; i++)
                    {
                        this.Controls.Find($"grpOutput{i}", true)[0].Tag = new DataTable();
                    }
                }
            }
        }
        /// <summary>
        /// Builds a two-column table with one row per tuple, in list order, which is the shape the
        /// inputs getter reads back.
        /// </summary>
        private static DataTable Tuple2DataTable(List<Tuple<string, string>> lst)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Item1");
            dt.Columns.Add("Item2");
            foreach (var item in lst)
                dt.Rows.Add(item.Item1, item.Item2);
            return dt;
        }

        /// <summary>
        /// Builds a one-column table with one row per string, which is the shape the outputs getter
        /// reads back.
        /// </summary>
        private static DataTable List2DataTable(List<string> lst)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Item");
            foreach (var item in lst)
                dt.Rows.Add(item);
            return dt;
        }

        public Label lblInput;
        public Label lblOutput;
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
