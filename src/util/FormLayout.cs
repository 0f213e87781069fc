using Sunny.UI;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace calsalary.util
{
    /// <summary>
    /// Places the labelled fields of a dialog in two columns.
    /// </summary>
    static class FormLayout
    {
        public static void addField(Form form, string label, Control control, int index)
        {
            int x = 20 + index % 2 * 320;
            int y = 50 + index / 2 * 45;
            form.Controls.Add(new UILabel { Text = label, Location = new Point(x, y + 3), Size = new Size(120, 25) });
            control.Location = new Point(x + 125, y);
            control.Size = new Size(170, 29);
            form.Controls.Add(control);
        }

        /// <summary>
        /// A button in the filter row of a page.
        /// </summary>
        public static void addButton(Control page, string text, int x, EventHandler click)
        {
            UIButton button = new UIButton { Text = text, Location = new Point(x, 42), Size = new Size(85, 35) };
            button.Click += click;
            page.Controls.Add(button);
        }

        /// <summary>
        /// A read-only list grid with a column for each heading, bound to the property of the same
        /// index.
        /// </summary>
        public static UIDataGridView grid(string[] headers, string[] properties)
        {
            UIDataGridView grid = new UIDataGridView
            {
                AutoGenerateColumns = false,
                RowHeadersVisible = false,
                AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                BackgroundColor = Color.White,
                Location = new Point(8, 90),
                Size = new Size(930, 420)
            };
            for (int i = 0; i < headers.Length; i++)
            {
                grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = headers[i], DataPropertyName = properties[i], ReadOnly = true });
            }
            return grid;
        }
    }
}
