using Sunny.UI;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace BelriBex.view
{
    /// <summary>
    /// One labelled box per module key, in rows. Each label is named KEY + "Label" and reads its
    /// texts from the owner's resources; each box is named KEY + "Box".
    /// </summary>
    public class ParamPanel : Panel
    {
        private readonly Dictionary<string, UITextBox> boxes = new Dictionary<string, UITextBox>();
        private readonly TableLayoutPanel table = new TableLayoutPanel() { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2 };

        public ParamPanel()
        {
            AutoScroll = true;
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 190));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            Controls.Add(table);
        }

        /// <summary>
        /// Adds a row for each key; read-only boxes only show what the module reports.
        /// </summary>
        public void AddRows(ComponentResourceManager resources, IEnumerable<string> keys, bool readOnly)
        {
            foreach (string key in keys)
            {
                UILabel label = new UILabel() { Name = key + "Label", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
                resources.ApplyResources(label, label.Name);
                UITextBox box = new UITextBox() { Name = key + "Box", Dock = DockStyle.Fill, ReadOnly = readOnly };
                table.RowStyles.Add(new RowStyle(SizeType.Absolute, 30));
                table.Controls.Add(label, 0, table.RowCount);
                table.Controls.Add(box, 1, table.RowCount);
                table.RowCount++;
                boxes[key] = box;
            }
        }

        public void ParseDeviceInfo(string cmd, string data)
        {
            UITextBox box;
            if (boxes.TryGetValue(cmd, out box))
            {
                box.Text = data;
            }
        }

        /// <summary>
        /// The keys and texts of the filled boxes that are written back.
        /// </summary>
        public List<KeyValuePair<string, string>> GetValues()
        {
            return boxes.Where(item => !item.Value.ReadOnly && item.Value.Text.Length > 0)
                .Select(item => new KeyValuePair<string, string>(item.Key, item.Value.Text)).ToList();
        }

        /// <summary>
        /// "AT+KEY=value" for each filled box that is written back, without the line ending.
        /// </summary>
        public List<string> GetDeviceInfo()
        {
            return GetValues().Select(item => "AT+" + item.Key + "=" + item.Value).ToList();
        }
    }
}
