// Stand-in for the parameter fields of the DTM framework library (DTGLabelTextUnit, DTGLblCmbUnit,
// DTGLabel and their bases) and for DTGCtrlItemHandler, which binds a window's fields to the data set:
// a field shows its label (a resource id), the value of its item and the item's unit; an edit marks it
// modified and is the item's shadow value, which a record sends to the device until the edit is
// committed or discarded; the item handler commits (writes to the data set), discards and reports the edits.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>A control that shows data-set items or resource texts once an item handler binds it.</summary>
    internal interface IBoundControl
    {
        void Bind(AppletItemManager store, IResource resource);

        void Unbind();
    }

    /// <summary>A field whose item the user can edit.</summary>
    internal interface IField : IBoundControl
    {
        string ObjectName { get; }

        bool Modified { get; }

        bool Valid { get; }

        GeneralCodes Commit();

        void Discard();
    }

    internal static class ItemText
    {
        /// <summary>An item's value as shown: the text of its choice, or the number with the given decimals.</summary>
        public static string Format(AppletItemManager store, IResource resource, string name, short precision)
        {
            object value = store.GetValue(name);
            ItemDescription d = store.Describe(name);
            if (value == null)
            {
                return string.Empty;
            }
            if (d != null && d.Choices.Count > 0)
            {
                long key = Convert.ToInt64(value, CultureInfo.InvariantCulture);
                return d.Choices.Where(c => c.Key == key).Select(c => resource.GetTextFromResource(c.Value)).FirstOrDefault() ?? string.Empty;
            }
            if ((value is float || value is double) && precision > 0)
            {
                return Convert.ToDouble(value, CultureInfo.InvariantCulture).ToString("F" + precision, CultureInfo.InvariantCulture);
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>The unit shown beside a field: its unit item's choice, its unit resource, or the unit of its item.</summary>
        public static string Unit(AppletItemManager store, IResource resource, string name, string unitName, string unitTextId, string current)
        {
            if (!string.IsNullOrEmpty(unitName) && store.Describe(unitName) != null)
            {
                return Format(store, resource, unitName, 0);
            }
            if (!string.IsNullOrEmpty(unitTextId))
            {
                return resource.GetTextFromResource(unitTextId);
            }
            ItemDescription d = string.IsNullOrEmpty(name) ? null : store.Describe(name);
            return d != null && !string.IsNullOrEmpty(d.Unit) ? d.Unit : current;
        }
    }

    /// <summary>
    /// What the text and combo fields share: label, input, unit and tool tip, and the binding of the
    /// input to an item once an item handler binds the field.
    /// </summary>
    public abstract class DTGFieldBase : UserControl, IField
    {
        protected readonly Label label = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
        protected readonly Label unit = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
        protected readonly ToolTip toolTip = new ToolTip();
        protected AppletItemManager store;
        protected IResource resource;
        private readonly Control input;
        private string captionLabel;
        private bool showing;

        protected DTGFieldBase(Control input)
        {
            this.input = input;
            label.SetBounds(0, 0, 150, 21);
            input.SetBounds(150, 0, 100, 21);
            unit.SetBounds(255, 0, 60, 21);
            Controls.AddRange(new Control[] { label, input, unit });
        }

        public ContentAlignment AlignmentLabel { set { label.TextAlign = value; } }

        public ContentAlignment AlignmentUnit { set { unit.TextAlign = value; } }

        /// <summary>Resource id of the label text.</summary>
        public string CaptionLabel
        {
            get { return captionLabel; }
            set { captionLabel = value; label.Text = value; }
        }

        /// <summary>The unit text shown beside the value.</summary>
        public string CaptionUnit
        {
            get { return unit.Text; }
            set { unit.Text = value; }
        }

        public string LabelTextId { get; set; }

        public short LeftLabel { set { label.Left = value; } }

        public short LeftUnit { set { unit.Left = value; } }

        /// <summary>Name of the item that holds the unit of the value.</summary>
        public string ObjectNameUnit { get; set; }

        public bool RegisterStatusUnit { get; set; }

        public bool ShowIcon { get; set; }

        public bool SuppressResize { get; set; }

        public string ToolTipIcon { get; set; }

        public string ToolTipText { set { toolTip.SetToolTip(input, value); } }

        public string UnitTextId { get; set; }

        public bool VisibleLabel { set { label.Visible = value; } }

        public bool VisibleUnit { set { unit.Visible = value; } }

        public short WidthLabel { set { label.Width = value; } }

        public short WidthUnit { set { unit.Width = value; } }

        /// <summary>The item whose value the field shows and edits.</summary>
        public abstract string ObjectName { get; }

        public bool Modified { get; private set; }

        public abstract bool Valid { get; }

        /// <summary>The edited value as the field holds it.</summary>
        protected abstract object EditValue { get; }

        void IBoundControl.Bind(AppletItemManager itemStore, IResource res)
        {
            if (string.IsNullOrEmpty(ObjectName))
            {
                return;
            }
            store = itemStore;
            resource = res;
            label.Text = res.GetTextFromResource(string.IsNullOrEmpty(LabelTextId) ? CaptionLabel : LabelTextId);
            store.ItemChanged += OnItemChanged;
            Show();
        }

        void IBoundControl.Unbind()
        {
            if (store != null)
            {
                store.ItemChanged -= OnItemChanged;
                Edit(false);
                store = null;
            }
        }

        public GeneralCodes Commit()
        {
            GeneralCodes code = store.PutValue(ObjectName, EditValue);
            Show();
            return code;
        }

        public void Discard()
        {
            Show();
        }

        /// <summary>Shows the item's current value in the input.</summary>
        protected abstract void ShowValue();

        /// <summary>Whether a change of the named item changes what the field shows.</summary>
        protected virtual bool Shows(string name)
        {
            return name == ObjectName || name == ObjectNameUnit;
        }

        /// <summary>Called by the input on every change: a change by the user is an edit.</summary>
        protected void InputChanged()
        {
            Edit(store != null && !showing);
        }

        private void OnItemChanged(string name)
        {
            if (Shows(name))
            {
                Show();
            }
        }

        private void Show()
        {
            showing = true;
            ShowValue();
            CaptionUnit = ItemText.Unit(store, resource, ObjectName, ObjectNameUnit, UnitTextId, CaptionUnit);
            showing = false;
            Edit(false);
        }

        /// <summary>Marks the field modified and holds its value as the item's shadow value, or drops both.</summary>
        private void Edit(bool modified)
        {
            Modified = modified;
            if (store != null)
            {
                store.PutEdit(ObjectName, modified ? EditValue : null);
            }
        }
    }

    public abstract class DTGIntermediateTextBox : DTGFieldBase
    {
        protected readonly TextBox textBox;
        protected short precision;

        protected DTGIntermediateTextBox() : this(new TextBox())
        {
        }

        private DTGIntermediateTextBox(TextBox textBox) : base(textBox)
        {
            this.textBox = textBox;
            textBox.TextChanged += (s, e) => InputChanged();
        }

        public bool AcceptsReturn { set { textBox.AcceptsReturn = value; } }

        public AutoCompleteMode AutoCompleteMode { set { textBox.AutoCompleteMode = value; } }

        public AutoCompleteSource AutoCompleteSource { set { textBox.AutoCompleteSource = value; } }

        public Color BackColorControl { set { textBox.BackColor = value; } }

        public CharacterCasing CharacterCasing { set { textBox.CharacterCasing = value; } }

        public bool HideSelection { set { textBox.HideSelection = value; } }

        public short LeftText { set { textBox.Left = value; } }

        public string[] Lines { set { textBox.Lines = value; } }

        public int MaxLength { set { textBox.MaxLength = value; } }

        public bool Multiline { set { textBox.Multiline = value; } }

        public char PasswordChar { set { textBox.PasswordChar = value; } }

        public bool ReadOnly
        {
            get { return textBox.ReadOnly; }
            set { textBox.ReadOnly = value; }
        }

        public ScrollBars ScrollBars { set { textBox.ScrollBars = value; } }

        public ParameterIcon SetIcon { get; set; }

        /// <summary>Decimal places of a shown floating point value.</summary>
        public short SetPrecision { set { precision = value; } }

        public HorizontalAlignment TextAlign { set { textBox.TextAlign = value; } }

        public short TextWidth { set { textBox.Width = value; } }

        public bool UseSystemPasswordChar { set { textBox.UseSystemPasswordChar = value; } }

        public bool WordWrap { set { textBox.WordWrap = value; } }

        public override string Text
        {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }
    }

    public class DTGLabelTextUnit : DTGIntermediateTextBox
    {
        public short CycleTimeText { get; set; }

        public short CycleTimeUnit { get; set; }

        public string MaxLimt { get; set; }

        public string MinLimt { get; set; }

        public string ObjectNameDispVal { get; set; }

        /// <summary>Name of the item whose value the field shows and edits.</summary>
        public string ObjectNameText { get; set; }

        public bool RegisterStatusText { get; set; }

        public override string ObjectName
        {
            get { return ObjectNameText; }
        }

        /// <summary>A number within the field's and the item's limits, or any text for a text item.</summary>
        public override bool Valid
        {
            get
            {
                ItemDescription d = store.Describe(ObjectNameText);
                if (d == null || d.Type == DataTypeId.String || d.Type == DataTypeId.BinStr)
                {
                    return true;
                }
                double number;
                double limit;
                return double.TryParse(textBox.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out number)
                    && !(double.TryParse(MinLimt, NumberStyles.Float, CultureInfo.InvariantCulture, out limit) && number < limit)
                    && !(double.TryParse(MaxLimt, NumberStyles.Float, CultureInfo.InvariantCulture, out limit) && number > limit)
                    && !(d.Min != null && number < d.Min) && !(d.Max != null && number > d.Max);
            }
        }

        protected override object EditValue
        {
            get { return textBox.Text; }
        }

        protected override void ShowValue()
        {
            textBox.Text = ItemText.Format(store, resource, ObjectNameText, precision);
        }
    }

    public abstract class DTGIntermediateComboBox : DTGFieldBase
    {
        protected readonly ComboBox combo;

        protected DTGIntermediateComboBox() : this(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList })
        {
        }

        private DTGIntermediateComboBox(ComboBox combo) : base(combo)
        {
            this.combo = combo;
            combo.Width = 150;
            unit.Left = 305;
            combo.SelectedIndexChanged += (s, e) => InputChanged();
        }

        public AutoCompleteMode AutoCompleteMode { set { combo.AutoCompleteMode = value; } }

        public AutoCompleteSource AutoCompleteSource { set { combo.AutoCompleteSource = value; } }

        public Color BackColorControl { set { combo.BackColor = value; } }

        public int ComboWidth { set { combo.Width = value; } }

        public object DataSource { get; set; }

        public DrawMode DrawMode { set { combo.DrawMode = value; } }

        public int DropDownHeight { set { combo.DropDownHeight = value; } }

        public ComboBoxStyle DropDownStyle { set { combo.DropDownStyle = value; } }

        public int DropDownWidth { set { combo.DropDownWidth = value; } }

        /// <summary>False shows the value without letting the user change it.</summary>
        public bool Editable { set { combo.Enabled = value; } }

        public FlatStyle FlatStyle { set { combo.FlatStyle = value; } }

        public IFormatProvider FormatInfo { get; set; }

        public bool FormattingEnabled { set { combo.FormattingEnabled = value; } }

        public bool IntegralHeight { set { combo.IntegralHeight = value; } }

        public int ItemHeight { set { combo.ItemHeight = value; } }

        public short LeftCombo { set { combo.Left = value; } }

        public int MaxDropDownItems { set { combo.MaxDropDownItems = value; } }

        public int MaxLength { set { combo.MaxLength = value; } }

        public int SelectedIndex { set { combo.SelectedIndex = value < combo.Items.Count ? value : -1; } }

        public object SelectedItem { get; set; }

        public object SelectedValue { get; set; }

        public ComboParameterIcon SetIcon { get; set; }

        public bool Sorted { set { combo.Sorted = value; } }

        /// <summary>The text of the selected choice.</summary>
        public override string Text
        {
            get { return combo.Text; }
            set { }
        }
    }

    public class DTGLblCmbUnit : DTGIntermediateComboBox
    {
        private const string ObjectLimit = "&&ObjectLimit&&";

        private List<long> keys = new List<long>();

        public short CycleTimeCombo { get; set; }

        /// <summary>Name of the enumerated item whose choices the combo box lists.</summary>
        public string ObjectNameCombo { get; set; }

        public bool RegisterStatusCombo { get; set; }

        public override string ObjectName
        {
            get { return ObjectNameCombo; }
        }

        public override bool Valid
        {
            get { return combo.SelectedIndex >= 0; }
        }

        protected override object EditValue
        {
            get { return combo.SelectedIndex >= 0 ? (object)keys[combo.SelectedIndex] : null; }
        }

        protected override bool Shows(string name)
        {
            return base.Shows(name) || name == ObjectLimit + ObjectNameCombo;
        }

        /// <summary>
        /// Lists the item's choices (those whose entry in the item's "&amp;&amp;ObjectLimit&amp;&amp;"
        /// mask is not 0, when a mask was put) and selects the current value.
        /// </summary>
        protected override void ShowValue()
        {
            ItemDescription d = store.Describe(ObjectNameCombo);
            var mask = store.GetValue(ObjectLimit + ObjectNameCombo) as int[];
            List<KeyValuePair<long, string>> choices = d == null ? new List<KeyValuePair<long, string>>()
                : d.Choices.Where((c, i) => mask == null || mask.Length == 0 || (i < mask.Length && mask[i] != 0)).ToList();
            keys = choices.Select(c => c.Key).ToList();
            combo.Items.Clear();
            combo.Items.AddRange(choices.Select(c => (object)resource.GetTextFromResource(c.Value)).ToArray());
            object value = store.GetValue(ObjectNameCombo);
            combo.SelectedIndex = value == null ? -1 : keys.IndexOf(Convert.ToInt64(value, CultureInfo.InvariantCulture));
        }
    }

    /// <summary>A read-only label showing an item's value, or a resource text.</summary>
    public class DTGLabel : Label, IBoundControl
    {
        private AppletItemManager store;
        private IResource resource;
        private short precision;

        public string Caption { set { Text = value; } }

        public string LabelTextID { get; set; }

        public string ObjectNameLabel { get; set; }

        public short SetPrecision { set { precision = value; } }

        public string ToolTipTextID { get; set; }

        void IBoundControl.Bind(AppletItemManager itemStore, IResource res)
        {
            resource = res;
            if (!string.IsNullOrEmpty(LabelTextID))
            {
                Text = res.GetTextFromResource(LabelTextID);
            }
            if (!string.IsNullOrEmpty(ObjectNameLabel))
            {
                store = itemStore;
                store.ItemChanged += OnItemChanged;
                OnItemChanged(ObjectNameLabel);
            }
        }

        void IBoundControl.Unbind()
        {
            if (store != null)
            {
                store.ItemChanged -= OnItemChanged;
                store = null;
            }
        }

        private void OnItemChanged(string name)
        {
            if (name == ObjectNameLabel)
            {
                Text = ItemText.Format(store, resource, ObjectNameLabel, precision);
            }
        }
    }

    /// <summary>Binds every DTG control of a window to the data set and handles the window's edits.</summary>
    public class DTGCtrlItemHandler : Control
    {
        private readonly List<IBoundControl> bound = new List<IBoundControl>();
        private AppletItemManager store;
        private IResource host;

        public bool RegisterStatus { get; set; }

        public void Register(IAppletItemManager mgr, IResource host)
        {
            store = (AppletItemManager)mgr;
            this.host = host;
            Collect((Control)host);
            foreach (IBoundControl control in bound)
            {
                control.Bind(store, host);
            }
        }

        public void UnRegister()
        {
            foreach (IBoundControl control in bound)
            {
                control.Unbind();
            }
            bound.Clear();
        }

        public DataState ControlDataModifiedStatus()
        {
            List<IField> modified = bound.OfType<IField>().Where(f => f.Modified).ToList();
            if (modified.Any(f => !f.Valid))
            {
                return DataState.DATA_NOT_INVALID;
            }
            return modified.Count > 0 ? DataState.VALID_DATA_MODIFIED : DataState.VALID_DATA_NOT_MODIFIED;
        }

        /// <summary>Writes every valid edit to the data set and reports it to the frame's audit trail.</summary>
        public void CommitDataChanges()
        {
            foreach (IField field in bound.OfType<IField>().Where(f => f.Modified && f.Valid).ToList())
            {
                string from = Convert.ToString(store.GetValue(field.ObjectName), CultureInfo.InvariantCulture);
                if (field.Commit() == GeneralCodes.OK)
                {
                    host.PerformAuditTrailVariableEvent(field.ObjectName, from, Convert.ToString(store.GetValue(field.ObjectName), CultureInfo.InvariantCulture));
                }
            }
        }

        public void DiscardDataChanges()
        {
            foreach (IField field in bound.OfType<IField>().Where(f => f.Modified).ToList())
            {
                field.Discard();
            }
        }

        private void Collect(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                var boundControl = control as IBoundControl;
                if (boundControl != null)
                {
                    bound.Add(boundControl);
                }
                Collect(control);
            }
        }
    }
}
