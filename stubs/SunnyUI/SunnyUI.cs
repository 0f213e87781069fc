// Stand-in for the SunnyUI control library (namespace Sunny.UI), which no package registry here
// serves. It is built on plain Windows Forms and holds only the types and members that calsalary's
// files use; looks and themes are left out, and the designer-only properties are plain values.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Sunny.UI
{
    public enum UIStyle { Custom }

    public enum UIDateType { Date, YearMonth }

    public static class UILocalize
    {
        public static string InfoTitle = "提示";
    }

    public static class UIMessageDialog
    {
        /// <summary>Modal message; true when the user answers OK.</summary>
        public static bool ShowMessageDialog(string message, string title, bool showCancelButton, UIStyle style)
        {
            return MessageBox.Show(message, title, showCancelButton ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK) == DialogResult.OK;
        }
    }

    /// <summary>
    /// A form with the tips and questions that pages and dialogs show.
    /// </summary>
    public class UIForm : Form
    {
        public UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }

        public void ShowWarningTip(string text, int delay = 1000, bool floating = true) => ShowTip(text, Color.FromArgb(220, 155, 40), delay);
        public void ShowErrorTip(string text, int delay = 1000, bool floating = true) => ShowTip(text, Color.FromArgb(230, 80, 80), delay);
        public void ShowSuccessTip(string text, int delay = 1000, bool floating = true) => ShowTip(text, Color.FromArgb(110, 190, 40), delay);
        public void ShowInfoNotifier(string text, bool isDialog = false, int timeout = 2000) => ShowTip(text, Color.FromArgb(80, 160, 255), timeout);
        public void ShowErrorNotifier(string text, bool isDialog = false, int timeout = 2000) => ShowTip(text, Color.FromArgb(230, 80, 80), timeout);

        /// <summary>Modal yes/no question; true on yes.</summary>
        public bool ShowAskDialog(string text, bool showMask = false)
        {
            return MessageBox.Show(text, UILocalize.InfoTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>A small window with the text that closes itself after the delay.</summary>
        static void ShowTip(string text, Color color, int delay)
        {
            Form tip = new Form
            {
                Text = text,
                FormBorderStyle = FormBorderStyle.None,
                StartPosition = FormStartPosition.CenterScreen,
                ShowInTaskbar = false,
                TopMost = true,
                BackColor = color,
                Size = new Size(380, 60)
            };
            tip.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, ForeColor = Color.White });
            Timer timer = new Timer { Interval = Math.Max(delay, 1) };
            timer.Tick += (s, e) => { timer.Dispose(); tip.Close(); };
            timer.Start();
            tip.Show();
        }
    }

    /// <summary>
    /// A page shown inside the main window.
    /// </summary>
    public class UIPage : UIForm
    {
        public UIPage()
        {
            TopLevel = false;
            FormBorderStyle = FormBorderStyle.None;
            Dock = DockStyle.Fill;
        }

        public bool AllowShowTitle { get; set; }
        public bool ShowTitle { get; set; }
        public int PageIndex { get; set; }
        public int Symbol { get; set; }

        /// <summary>Called each time the page is shown.</summary>
        public virtual void Init()
        {
        }
    }

    /// <summary>
    /// A modal dialog whose OK button closes it only when CheckData accepts the input.
    /// </summary>
    public class UIEditForm : UIForm
    {
        protected UIPanel pnlBtm = new UIPanel { Dock = DockStyle.Bottom, Height = 55 };
        protected UIButton btnOK = new UIButton { Text = "确定", Size = new Size(100, 35) };
        protected UIButton btnCancel = new UIButton { Text = "取消", Size = new Size(100, 35) };

        public UIEditForm()
        {
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            pnlBtm.Controls.Add(btnOK);
            pnlBtm.Controls.Add(btnCancel);
            // The buttons keep to the right end of the bottom panel.
            pnlBtm.Resize += (s, e) =>
            {
                btnOK.Location = new Point(pnlBtm.Width - 230, 10);
                btnCancel.Location = new Point(pnlBtm.Width - 115, 10);
            };
            Controls.Add(pnlBtm);
            btnOK.Click += (s, e) =>
            {
                if (CheckData())
                {
                    DialogResult = DialogResult.OK;
                }
            };
            btnCancel.Click += (s, e) => DialogResult = DialogResult.Cancel;
        }

        protected virtual bool CheckData()
        {
            return true;
        }

        /// <summary>Applies the theme; plain Windows Forms has none to apply.</summary>
        public void Render()
        {
        }
    }

    public class UIPanel : Panel
    {
        public UIStyle Style { get; set; }
    }

    public class UILabel : Label
    {
        public UILabel()
        {
            ForeColor = Color.FromArgb(48, 48, 48);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            DrawCaption(this, e.Graphics, TextAlign);
        }

        /// <summary>
        /// Draws the control's text, clipped to it; Mono leaves out a caption taller than its
        /// control.
        /// </summary>
        internal static void DrawCaption(Control control, Graphics graphics, ContentAlignment align)
        {
            string name = align.ToString();
            StringFormat format = new StringFormat
            {
                Alignment = name.EndsWith("Left") ? StringAlignment.Near : name.EndsWith("Right") ? StringAlignment.Far : StringAlignment.Center,
                LineAlignment = name.StartsWith("Top") ? StringAlignment.Near : name.StartsWith("Bottom") ? StringAlignment.Far : StringAlignment.Center
            };
            using (Brush brush = new SolidBrush(control.ForeColor))
            {
                graphics.DrawString(control.Text, control.Font, brush, control.ClientRectangle, format);
            }
        }

        public UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UIButton : Button
    {
        public UIButton()
        {
            BackColor = Color.FromArgb(80, 160, 255);
            ForeColor = Color.White;
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(Enabled ? BackColor : Color.LightGray);
            UILabel.DrawCaption(this, e.Graphics, ContentAlignment.MiddleCenter);
        }

        public UIStyle Style { get; set; }
        public Font TipsFont { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UILine : Control
    {
        public UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.DrawLine(Pens.SteelBlue, 0, Height / 2, Width, Height / 2);
        }
    }

    public class UIDataGridView : DataGridView
    {
        public UIDataGridView()
        {
            BackgroundColor = Color.White;
        }

        /// <summary>
        /// Binds again on each set, so that columns find the properties of rows that a binding
        /// source first bound while empty has gained since.
        /// </summary>
        public new object DataSource
        {
            get => base.DataSource;
            set
            {
                base.DataSource = null;
                base.DataSource = value;
            }
        }

        /// <summary>
        /// A button cell shows its value, or else its column's NullValue, as its caption, clipped
        /// to the cell; Mono leaves out both.
        /// </summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (!e.Handled && e.RowIndex >= 0 && e.ColumnIndex >= 0 && Columns[e.ColumnIndex] is DataGridViewButtonColumn column)
            {
                e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
                StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
                e.Graphics.DrawString(Convert.ToString(e.Value ?? column.DefaultCellStyle.NullValue), e.CellStyle.Font, Brushes.Black, e.CellBounds, format);
                e.Handled = true;
            }
        }

        public bool ExcelStyle { get; set; }
        public Color ScrollBarBackColor { get; set; }
        public int SelectedIndex { get; set; }
        public bool ShowGridLine { get; set; }
        public Color StripeOddColor { get; set; }
        public int RowHeight { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    /// <summary>
    /// A text box; Integer and Double boxes take only numbers.
    /// </summary>
    public class UITextBox : TextBox
    {
        public enum UIEditType { String, Integer, Double }

        public UIEditType Type { get; set; }
        public int DecimalPlaces { get; set; }
        public int DecLength { get; set; }
        public bool ButtonStyleInherited { get; set; }
        public bool ShowText { get; set; }
        public Color FillColor { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            bool number = char.IsDigit(e.KeyChar) || e.KeyChar == '-' || (Type == UIEditType.Double && e.KeyChar == '.');
            e.Handled = Type != UIEditType.String && !number && !char.IsControl(e.KeyChar);
            base.OnKeyPress(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            // A number box is not left without a number in it.
            if (Type != UIEditType.String && !double.TryParse(Text, out _))
            {
                Text = "0";
            }
            base.OnLostFocus(e);
        }
    }

    /// <summary>
    /// A drop-down list that takes focus through its inner editor. Nothing is selected after the
    /// data source is set, and clearing the text clears the selection.
    /// </summary>
    public class UIComboBox : UserControl
    {
        // A binding context of its own binds the items as soon as they are set, before the box
        // is shown.
        readonly ComboBox box = new ComboBox { Dock = DockStyle.Fill, BindingContext = new BindingContext() };

        public UIComboBox()
        {
            Controls.Add(box);
            box.GotFocus += (s, e) => base.OnGotFocus(e);
            box.LostFocus += (s, e) => base.OnLostFocus(e);
            box.TextChanged += (s, e) =>
            {
                if (box.Text == "")
                {
                    box.SelectedIndex = -1;
                }
            };
        }

        public object DataSource
        {
            get => box.DataSource;
            set
            {
                box.DataSource = value;
                box.SelectedIndex = -1;
            }
        }

        public string DisplayMember { get => box.DisplayMember; set => box.DisplayMember = value; }
        public string ValueMember { get => box.ValueMember; set => box.ValueMember = value; }
        public object SelectedItem { get => box.SelectedItem; set => box.SelectedItem = value; }
        public object SelectedValue { get => box.SelectedValue; set => box.SelectedValue = value; }
        public override string Text { get => box.Text; set => box.Text = value; }
        public int DropDownWidth { get => box.DropDownWidth; set => box.DropDownWidth = value; }
        public bool ShowFilter { get; set; }
        public int ItemHeight { get; set; }
        public int SymbolDropDown { get; set; }
        public int SymbolNormal { get; set; }
        public int SymbolSize { get; set; }
        public Color FillColor { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public string Watermark { get; set; }
        /// <summary>Room for a drop-down symbol, which this stand-in does not draw.</summary>
        public new Padding Padding { get; set; }
        public UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }

        public int FindString(string s)
        {
            return box.FindString(s);
        }

        /// <summary>Focus goes on to the inner editor, whose focus events the box raises as its own.</summary>
        protected override void OnGotFocus(EventArgs e)
        {
            box.Focus();
        }

        protected override void OnLostFocus(EventArgs e)
        {
        }
    }

    /// <summary>
    /// A date box with a drop-down calendar. Value is read from Text by DateFormat and written
    /// back to it; a Text that is no date leaves the last value.
    /// </summary>
    public class UIDatePicker : UserControl
    {
        public delegate void OnDateTimeChanged(object sender, DateTime value);

        public event OnDateTimeChanged ValueChanged;

        readonly TextBox box = new TextBox { Dock = DockStyle.Fill };
        readonly Button drop = new Button { Dock = DockStyle.Right, Width = 28, Text = "▼", ForeColor = Color.Black };
        DateTime value = DateTime.Today;

        public UIDatePicker()
        {
            Controls.Add(box);
            Controls.Add(drop);
            box.Text = value.ToString(dateFormat);
            drop.Click += (s, e) => ShowCalendar();
            string entered = "";
            box.Enter += (s, e) => entered = box.Text;
            // A date typed into the box counts as a change when the box is left.
            box.Leave += (s, e) =>
            {
                if (Text != " ")
                {
                    DateTime typed = Value;
                    box.Text = entered;
                    Value = typed;
                }
            };
        }

        string dateFormat = "yyyy-MM-dd";

        /// <summary>Shows the value in the new format.</summary>
        public string DateFormat
        {
            get => dateFormat;
            set
            {
                dateFormat = value;
                box.Text = this.value.ToString(value);
            }
        }

        public UIDateType ShowType { get; set; }
        public bool ShowToday { get; set; } = true;
        public int MaxLength { get => box.MaxLength; set => box.MaxLength = value; }
        /// <summary>A blank box reads as " ", the text for no date.</summary>
        public override string Text { get => box.Text.Trim() == "" ? " " : box.Text; set => box.Text = value; }
        public int SymbolDropDown { get; set; }
        public int SymbolNormal { get; set; }
        public Color FillColor { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        /// <summary>Room for a drop-down symbol, which this stand-in does not draw.</summary>
        public new Padding Padding { get; set; }
        public UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }

        public DateTime Value
        {
            get => DateTime.TryParseExact(box.Text, DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d) ? d : value;
            set
            {
                bool changed = box.Text != value.ToString(DateFormat);
                this.value = value;
                box.Text = value.ToString(DateFormat);
                if (changed)
                {
                    ValueChanged?.Invoke(this, Value);
                }
            }
        }

        void ShowCalendar()
        {
            MonthCalendar calendar = new MonthCalendar { MaxSelectionCount = 1, ShowToday = ShowToday };
            calendar.SetDate(Value);
            ToolStripDropDown popup = new ToolStripDropDown { Padding = Padding.Empty };
            popup.Items.Add(new ToolStripControlHost(calendar));
            calendar.DateSelected += (s, e) =>
            {
                Value = e.Start;
                popup.Close();
            };
            popup.Show(this, 0, Height);
        }
    }

    /// <summary>
    /// Previous, page-number and next buttons for TotalCount rows in pages of PageSize. Setting
    /// ActivePage raises PageChanged.
    /// </summary>
    public class UIPagination : UserControl
    {
        public delegate void OnPageChangeEventHandler(object sender, object pagingSource, int pageIndex, int count);

        public event OnPageChangeEventHandler PageChanged;

        readonly Button[] buttons = new Button[7];
        int activePage = 1, totalCount, pageSize = 20;

        public UIPagination()
        {
            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
            for (int i = 0; i < buttons.Length; i++)
            {
                Button button = buttons[i] = new Button { Size = new Size(40, 28), Margin = new Padding(1) };
                button.Click += (s, e) => ActivePage = (int)button.Tag;
                bar.Controls.Add(button);
            }
            Controls.Add(bar);
            ShowPages();
        }

        public int TotalCount { get => totalCount; set { totalCount = value; ShowPages(); } }
        public int PageSize { get => pageSize; set { pageSize = value; ShowPages(); } }
        public int PageCount => Math.Max(1, (totalCount + pageSize - 1) / pageSize);

        public int ActivePage
        {
            get => activePage;
            set
            {
                activePage = Math.Max(1, Math.Min(value, PageCount));
                ShowPages();
                PageChanged?.Invoke(this, null, activePage, pageSize);
            }
        }

        public Color FillColor { get; set; }
        public Color FillColor2 { get; set; }
        public Color RectColor { get; set; }
        public ToolStripStatusLabelBorderSides RectSides { get; set; }
        public bool ShowText { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public Rectangle ZoomScaleRect { get; set; }

        void ShowPages()
        {
            int first = Math.Max(1, Math.Min(activePage - 2, PageCount - 4));
            for (int i = 1; i <= 5; i++)
            {
                int page = first + i - 1;
                buttons[i].Text = page.ToString();
                buttons[i].Tag = page;
                buttons[i].Visible = page <= PageCount;
                buttons[i].Enabled = page != activePage;
            }
            buttons[0].Text = "<";
            buttons[0].Tag = activePage - 1;
            buttons[0].Enabled = activePage > 1;
            buttons[6].Text = ">";
            buttons[6].Tag = activePage + 1;
            buttons[6].Enabled = activePage < PageCount;
        }
    }
}
