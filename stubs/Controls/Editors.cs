// Stand-in for the BRITEREX.BaseControlWF editors with a caption label (OLabelTextBox, OLabelNumericUpDown,
// OLabelDateTimePicker, OLabelComboBox, OLabelMultiComboBox) and OMemoEdit, on plain WinForms editors:
// TextBox, NumericUpDown, DateTimePicker, ComboBox and a CheckedListBox in a drop-down.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BRITEREX.BaseControlWF
{
    /// <summary>A caption label (LabelText, LabelWidth) on the left, an editor, and an optional control on the right.</summary>
    public abstract class OLabelControlBase : UserControl
    {
        private readonly Label _label = new Label { TextAlign = ContentAlignment.MiddleLeft, AutoSize = false };
        private readonly Control _editor;
        private readonly Control _right;
        private int _labelWidth = 65;

        protected OLabelControlBase(Control editor, Control right = null)
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            _editor = editor;
            _right = right;
            Controls.Add(_editor);
            if (_right != null) Controls.Add(_right);
            Controls.Add(_label);
            Size = new Size(250, 28);
        }

        public string LabelText
        {
            get { return _label.Text; }
            set { _label.Text = value; }
        }

        public int LabelWidth
        {
            get { return _labelWidth; }
            set { _labelWidth = value; PerformLayout(); }
        }

        /// <summary>Width of the control on the right of the editor.</summary>
        protected virtual int RightWidth => 0;

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int top = Math.Max(0, (Height - _editor.Height) / 2);
            _label.SetBounds(0, 0, _labelWidth, Height);
            _editor.SetBounds(_labelWidth, top, Math.Max(10, Width - _labelWidth - RightWidth), _editor.Height);
            if (_right != null) _right.SetBounds(Width - RightWidth, top, RightWidth, _editor.Height);
        }

        /// <summary>Text of a property of a list item; names is a comma list of properties, their values joined by a space.</summary>
        protected static string ItemText(object item, string names)
        {
            if (item == null || string.IsNullOrEmpty(names)) return item?.ToString() ?? "";
            var properties = TypeDescriptor.GetProperties(item);
            return string.Join(" ", names.Split(',').Select(n => Convert.ToString(properties[n.Trim()]?.GetValue(item))));
        }
    }

    /// <summary>Caption plus text box; Value is its text.</summary>
    public class OLabelTextBox : OLabelControlBase
    {
        private readonly TextBox _textBox;

        public OLabelTextBox() : this(new TextBox()) { }

        private OLabelTextBox(TextBox textBox) : base(textBox)
        {
            _textBox = textBox;
        }

        public string Value
        {
            get { return _textBox.Text; }
            set { _textBox.Text = value; }
        }
    }

    /// <summary>Caption plus number box plus unit label (NumericUpDownUnit, LabelUnitWidth wide).</summary>
    public class OLabelNumericUpDown : OLabelControlBase
    {
        private readonly NumericUpDown _number;
        private readonly Label _unit;
        private int _unitWidth;

        public OLabelNumericUpDown() : this(new NumericUpDown { Maximum = 999999999999m }, new Label { TextAlign = ContentAlignment.MiddleLeft }) { }

        private OLabelNumericUpDown(NumericUpDown number, Label unit) : base(number, unit)
        {
            _number = number;
            _unit = unit;
        }

        protected override int RightWidth => _unitWidth;

        public decimal Value
        {
            get { return _number.Value; }
            set { _number.Value = Math.Min(_number.Maximum, Math.Max(_number.Minimum, value)); }
        }

        public int DecimalPlaces
        {
            get { return _number.DecimalPlaces; }
            set { _number.DecimalPlaces = value; }
        }

        public decimal Increment
        {
            get { return _number.Increment; }
            set { _number.Increment = value; }
        }

        public decimal Maximum
        {
            get { return _number.Maximum; }
            set { _number.Maximum = value; }
        }

        public bool ThousandsSeparator
        {
            get { return _number.ThousandsSeparator; }
            set { _number.ThousandsSeparator = value; }
        }

        public string NumericUpDownUnit
        {
            get { return _unit.Text; }
            set { _unit.Text = value; }
        }

        public int LabelUnitWidth
        {
            get { return _unitWidth; }
            set { _unitWidth = value; PerformLayout(); }
        }

        public bool MaxAllow { get; set; }
        public bool AllowPaste { get; set; }
        public int WatermarkWidth { get; set; }
    }

    /// <summary>Caption plus date picker. Value stays within MinDate..MaxDate; DateIntegerValue is yyyymmdd.</summary>
    public class OLabelDateTimePicker : OLabelControlBase
    {
        private readonly DateTimePicker _picker;

        public OLabelDateTimePicker() : this(new DateTimePicker()) { }

        private OLabelDateTimePicker(DateTimePicker picker) : base(picker)
        {
            _picker = picker;
            _picker.ValueChanged += (s, e) => ValueChanged?.Invoke(this, e);
        }

        public event EventHandler ValueChanged;

        public DateTime Value
        {
            get { return _picker.Value.Date; }
            set
            {
                if (value < _picker.MinDate) value = _picker.MinDate;
                if (value > _picker.MaxDate) value = _picker.MaxDate;
                _picker.Value = value;
            }
        }

        public int DateIntegerValue
        {
            get { return Value.Year * 10000 + Value.Month * 100 + Value.Day; }
            set { Value = new DateTime(value / 10000, value / 100 % 100, value % 100); }
        }

        public DateTime MinDate
        {
            get { return _picker.MinDate; }
            set
            {
                if (_picker.Value < value) _picker.Value = value <= _picker.MaxDate ? value : _picker.MaxDate;
                _picker.MinDate = value;
            }
        }

        public DateTime MaxDate
        {
            get { return _picker.MaxDate; }
            set
            {
                if (_picker.Value > value) _picker.Value = value >= _picker.MinDate ? value : _picker.MinDate;
                _picker.MaxDate = value;
            }
        }

        /// <summary>The business day the calendar calls today.</summary>
        public DateTime Today { get; set; }

        public string CustomFormat
        {
            get { return _picker.CustomFormat; }
            set { _picker.CustomFormat = value; }
        }

        public DateTimePickerFormat Format
        {
            get { return _picker.Format; }
            set { _picker.Format = value; }
        }

        public bool AllowEmpty { get; set; }
        public DateTime NullValue { get; set; }
        public int Radius { get; set; }
    }

    /// <summary>
    /// Caption plus drop-down list of DataSource's items, shown by VisibleColumnNames; Value is the selected item's
    /// KeyName property as text ("" when none). ValueChanged fires when the selection changes, also when DataSource
    /// is replaced. Subclasses fill it by setting KeyName, VisibleColumnNames and DataSource.
    /// </summary>
    public class OLabelComboBox : OLabelControlBase
    {
        private readonly ComboBox _combo;
        private readonly List<object> _items = new List<object>();
        private object _dataSource;
        private bool _loading;

        public OLabelComboBox() : this(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }) { }

        private OLabelComboBox(ComboBox combo) : base(combo)
        {
            _combo = combo;
            _combo.SelectedIndexChanged += (s, e) =>
            {
                if (!_loading) OnValueChanged();
            };
        }

        public event EventHandler ValueChanged;

        public string KeyName { get; set; }

        public string VisibleColumnNames { get; set; }

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                LoadItems();
                OnValueChanged();
            }
        }

        public int ItemIndex
        {
            get { return _combo.SelectedIndex; }
            set { _combo.SelectedIndex = value >= 0 && value < _items.Count ? value : -1; }
        }

        public string Value
        {
            get { return ItemIndex < 0 ? "" : ItemText(_items[ItemIndex], KeyName); }
        }

        public override string Text
        {
            get { return _combo.Text; }
            set { ItemIndex = string.IsNullOrEmpty(value) ? -1 : _combo.FindStringExact(value); }
        }

        /// <summary>Reads DataSource again, keeping the selected key when it is still there.</summary>
        public override void Refresh()
        {
            string before = Value;
            LoadItems();
            if (Value != before) OnValueChanged();
            base.Refresh();
        }

        protected virtual void OnValueChanged() => ValueChanged?.Invoke(this, EventArgs.Empty);

        private void LoadItems()
        {
            string key = Value;
            _loading = true;
            _combo.Items.Clear();
            _items.Clear();
            foreach (object item in _dataSource as IEnumerable ?? new object[0])
            {
                _items.Add(item);
                _combo.Items.Add(ItemText(item, VisibleColumnNames));
            }
            _combo.SelectedIndex = key == "" ? -1 : _items.FindIndex(i => ItemText(i, KeyName) == key);
            _loading = false;
        }
    }

    /// <summary>
    /// Caption plus a box whose drop-down window (the ▼ button or a click on the box) lists DataSource's items, shown by
    /// VisibleColumnNames, with tick boxes. Value is the ticked items' KeyName values joined by "," ("" when none);
    /// setting Value ticks those keys. ValueChanged fires on every change. CheckedList is the list the user ticks.
    /// </summary>
    public class OLabelMultiComboBox : OLabelControlBase
    {
        private readonly TextBox _box;
        private readonly Form _dropDown;
        private readonly List<object> _items = new List<object>();
        private readonly List<bool> _ticked = new List<bool>();
        private object _dataSource;
        private bool _loading;

        public OLabelMultiComboBox() : this(new TextBox { ReadOnly = true, BackColor = SystemColors.Window }, new Button { Text = "▼", TabStop = false }) { }

        private OLabelMultiComboBox(TextBox box, Button button) : base(box, button)
        {
            _box = box;
            CheckedList = new CheckedListBox { CheckOnClick = true, BorderStyle = BorderStyle.FixedSingle };
            CheckedList.ItemCheck += (s, e) =>
            {
                _ticked[e.Index] = e.NewValue == CheckState.Checked;
                if (!_loading) OnValueChanged();
            };
            CheckedList.Dock = DockStyle.Fill;
            _dropDown = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual };
            _dropDown.Controls.Add(CheckedList);
            _dropDown.Deactivate += (s, e) => _dropDown.Hide();
            box.Click += (s, e) => ShowDropDown();
            button.Click += (s, e) => ShowDropDown();
        }

        public event EventHandler ValueChanged;

        /// <summary>The list of items that the user ticks.</summary>
        public CheckedListBox CheckedList { get; }

        public string KeyName { get; set; }

        public string VisibleColumnNames { get; set; }

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                Refresh();
            }
        }

        public string Value
        {
            get { return string.Join(",", _items.Where((item, i) => _ticked[i]).Select(item => ItemText(item, KeyName))); }
            set
            {
                string before = Value;
                var keys = new HashSet<string>((value ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
                _loading = true;
                for (int i = 0; i < _items.Count; i++) Tick(i, keys.Contains(ItemText(_items[i], KeyName)));
                _loading = false;
                if (Value != before) OnValueChanged();
            }
        }

        public SelectionMode ComboBoxSelectionMode { get; set; }
        public ComboBoxStyle DropDowStyle { get; set; }
        public string ErrorMessage { get; set; }

        protected override int RightWidth => 22;

        /// <summary>Reads DataSource again, keeping the ticks of keys that are still there.</summary>
        public override void Refresh()
        {
            string before = Value;
            var keys = new HashSet<string>(before.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
            _loading = true;
            CheckedList.Items.Clear();
            _items.Clear();
            _ticked.Clear();
            foreach (object item in _dataSource as IEnumerable ?? new object[0])
            {
                _items.Add(item);
                _ticked.Add(false);
                CheckedList.Items.Add(ItemText(item, VisibleColumnNames));
                Tick(_items.Count - 1, keys.Contains(ItemText(item, KeyName)));
            }
            _loading = false;
            ShowTicked();
            if (Value != before) OnValueChanged();
            base.Refresh();
        }

        private void Tick(int index, bool ticked)
        {
            CheckedList.SetItemChecked(index, ticked);
            _ticked[index] = ticked;
        }

        protected virtual void OnValueChanged()
        {
            ShowTicked();
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void ShowTicked()
        {
            _box.Text = string.Join(",", _items.Where((item, i) => _ticked[i]).Select(item => ItemText(item, VisibleColumnNames)));
        }

        private void ShowDropDown()
        {
            var size = new Size(_box.Width + RightWidth, Math.Min(240, Math.Max(1, CheckedList.Items.Count) * (Font.Height + 4) + 6));
            _dropDown.Bounds = new Rectangle(_box.PointToScreen(new Point(0, _box.Height)), size);
            _dropDown.Font = Font;
            _dropDown.Show(FindForm());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _dropDown.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A multi-line text box.</summary>
    public class OMemoEdit : TextBox
    {
        public OMemoEdit()
        {
            Multiline = true;
        }

        /// <summary>0 means no limit.</summary>
        public new int MaxLength
        {
            get { return base.MaxLength; }
            set { base.MaxLength = value == 0 ? 32767 : value; }
        }

        public Font AppearanceFont
        {
            get { return Font; }
            set { Font = value; }
        }

        public DevExpress.XtraEditors.Controls.BorderStyles NewBorderStyle { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseOptimizedRendering { get; set; }
    }
}
