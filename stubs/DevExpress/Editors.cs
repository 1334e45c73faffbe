// Stand-in for DevExpress.XtraEditors (DevExpress WinForms editors, buttons, labels, forms), written for this project.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
    static class Tips {
        static ToolTip tip;
        public static void Set(Control c, string text) {
            if (tip == null) tip = new ToolTip();
            tip.SetToolTip(c, text);
        }
    }

    public class XtraForm : Form {
        public XtraForm() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class SimpleButton : Button {
        string toolTip;
        ImageLocation imageLocation;
        public SimpleButton() {
            ImageAlign = ContentAlignment.MiddleLeft;
            TextImageRelation = TextImageRelation.ImageBeforeText;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// ButtonStyle is stored but never changes how the button is drawn in this stub.
        /// </summary>
        public BorderStyles ButtonStyle { get; set; }
        public string ToolTip { get { return toolTip; } set { toolTip = value; Tips.Set(this, value); } }
        public ImageLocation ImageLocation {
            get { return imageLocation; }
            set {
                imageLocation = value;
                string n = value == ImageLocation.Default ? "MiddleLeft" : value.ToString();
                ImageAlign = (ContentAlignment)Enum.Parse(typeof(ContentAlignment), n);
                TextImageRelation = n.EndsWith("Left") ? TextImageRelation.ImageBeforeText : n.EndsWith("Right") ? TextImageRelation.TextBeforeImage
                    : n == "TopCenter" ? TextImageRelation.ImageAboveText : n == "BottomCenter" ? TextImageRelation.TextAboveImage : TextImageRelation.Overlay;
            }
        }
    }

    public class LabelControl : Label {
        string toolTip;
        LabelAutoSizeMode autoSizeMode;
        public LabelControl() {
            AutoSize = true;
            Appearance.Changed += (s, e) => {
                Appearance.ApplyTo(this);
                HorzAlignment h = Appearance.TextOptions.HAlignment;
                TextAlign = h == HorzAlignment.Center ? ContentAlignment.TopCenter : h == HorzAlignment.Far ? ContentAlignment.TopRight : ContentAlignment.TopLeft;
            };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode {
            get { return autoSizeMode; }
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }
        public string ToolTip { get { return toolTip; } set { toolTip = value; Tips.Set(this, value); } }
        // Vertical: the width stays, the height follows the wrapped text.
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified) {
            if (autoSizeMode == LabelAutoSizeMode.Vertical) height = TextRenderer.MeasureText(Text, Font, new Size(width, int.MaxValue), TextFormatFlags.WordBreak).Height + Padding.Vertical;
            base.SetBoundsCore(x, y, width, height, specified);
        }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitHeight(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); FitHeight(); }
        void FitHeight() { if (autoSizeMode == LabelAutoSizeMode.Vertical) SetBoundsCore(Left, Top, Width, Height, BoundsSpecified.Height); }
    }

    public class PanelControl : Panel, ISupportInitialize {
        BorderStyles borderStyle;
        public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public new BorderStyles BorderStyle {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitterControl : Splitter { }

    // Base of the editors: a control around one WinForms control (Inner), configured by Properties.
    public class BaseEdit : Control {
        RepositoryItem props;
        string toolTip;
        protected Control Inner;
        public BaseEdit() { Size = new Size(100, 20); }
        protected virtual RepositoryItem CreateProperties() { return new RepositoryItem(); }
        public RepositoryItem Properties { get { if (props == null) UseProperties(CreateProperties()); return props; } }
        internal void UseProperties(RepositoryItem p) {
            if (props != null) props.PropertiesChanged -= PropsChanged;
            props = p;
            p.PropertiesChanged += PropsChanged;
            ApplyProperties();
        }
        void PropsChanged(object sender, EventArgs e) { ApplyProperties(); }
        // Inner is set in the subclass constructor; its double clicks count as the editor's.
        protected void SetInner(Control c) {
            Inner = c;
            c.Dock = DockStyle.Fill;
            Controls.Add(c);
            c.DoubleClick += (s, e) => OnDoubleClick(e);
        }
        protected virtual void ApplyProperties() {
            Properties.Appearance.ApplyTo(Inner);
            if (Properties.ReadOnly) Properties.AppearanceReadOnly.ApplyTo(Inner);
        }
        public virtual object EditValue { get; set; }
        public event EventHandler EditValueChanged;
        protected void OnEditValueChanged() { EditValueChanged?.Invoke(this, EventArgs.Empty); }
        public override string Text { get { return Inner != null ? Inner.Text : base.Text; } set { if (Inner != null) Inner.Text = value; else base.Text = value; } }
        public string ToolTip { get { return toolTip; } set { toolTip = value; Tips.Set(Inner, value); } }
    }

    public class TextEdit : BaseEdit {
        protected readonly TextBox Box = new TextBox();
        object editValue;
        bool showing;
        public TextEdit() {
            SetInner(Box);
            Box.TextChanged += (s, e) => { if (!showing) OnTextTyped(Box.Text); };
        }
        protected override RepositoryItem CreateProperties() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }
        protected override void ApplyProperties() {
            base.ApplyProperties();
            Box.ReadOnly = Properties.ReadOnly;
            Box.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D;
        }
        public override object EditValue {
            get { return editValue; }
            set { SetValue(value); ShowText(); }
        }
        protected virtual string DisplayText {
            get { return editValue == null || editValue is DBNull ? Properties.NullText : Properties.GetDisplayText(editValue); }
        }
        protected void SetValue(object v) { editValue = v; OnEditValueChanged(); }
        protected void ShowText() { showing = true; Box.Text = DisplayText; showing = false; }
        public void SelectAll() { Box.SelectAll(); }
        // The user (or Text) changed the text.
        protected virtual void OnTextTyped(string text) { SetValue(text); }
    }

    public class MemoEdit : TextEdit {
        public MemoEdit() { Box.Multiline = true; Box.ScrollBars = ScrollBars.Vertical; }
        protected override RepositoryItem CreateProperties() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }

    // Text box with the EditorButtons of Properties.Buttons beside it; clicking one raises ButtonClick.
    public class ButtonEdit : TextEdit {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        public event ButtonPressedEventHandler ButtonClick { add { Properties.ButtonClick += value; } remove { Properties.ButtonClick -= value; } }
        public event ButtonPressedEventHandler ButtonPressed { add { Properties.ButtonPressed += value; } remove { Properties.ButtonPressed -= value; } }
        protected override void ApplyProperties() {
            base.ApplyProperties();
            // HideTextEditor and DisableTextEditor both only make the box read-only here, while
            // DevExpress HideTextEditor hides the text box altogether.
            Box.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
            for (int i = Controls.Count - 1; i >= 0; i--) if (Controls[i] != Box) Controls[i].Dispose();
            foreach (EditorButton eb in Properties.Buttons) {
                EditorButton b = eb;
                Button btn = new Button { Width = b.Width > 0 ? b.Width : 20, Image = b.Image, Enabled = b.Enabled, Visible = b.Visible,
                    Text = b.Image != null ? b.Caption : Glyph(b), Dock = b.IsLeft ? DockStyle.Left : DockStyle.Right, TabStop = false };
                // One click raises ButtonPressed and then ButtonClick, and EditorButton.Shortcut
                // gets no key handling in this stub.
                btn.Click += (s, e) => Properties.RaiseButtonClick(this, b);
                if (!string.IsNullOrEmpty(b.ToolTip)) Tips.Set(btn, b.ToolTip);
                Controls.Add(btn);
            }
            Box.BringToFront();
        }
        static string Glyph(EditorButton b) {
            if (!string.IsNullOrEmpty(b.Caption)) return b.Caption;
            switch (b.Kind) {
                case ButtonPredefines.Combo: case ButtonPredefines.Down: return "▼";
                case ButtonPredefines.Delete: case ButtonPredefines.Close: return "×";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.OK: return "✓";
                case ButtonPredefines.Left: return "◄";
                case ButtonPredefines.Right: return "►";
                default: return "…";
            }
        }
    }

    // EditValue is the ValueMember of a DataSource row; the text shows its DisplayMember.
    public class LookUpEdit : ButtonEdit {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }
        protected override void ApplyProperties() {
            base.ApplyProperties();
            if (EditValue != null) ShowText();
        }
        /// <summary>
        /// No drop-down list exists in this stub, unlike DevExpress, which pops up the DataSource
        /// rows; only text exactly equal to a row's DisplayMember picks a value, and any other text
        /// leaves EditValue unchanged.
        /// </summary>
        protected override void OnTextTyped(string text) {
            IEnumerable list = ListBindingHelper.GetList(Properties.DataSource) as IEnumerable;
            if (list == null) return;
            foreach (object row in list) {
                PropertyDescriptorCollection pc = TypeDescriptor.GetProperties(row);
                PropertyDescriptor d = pc[Properties.DisplayMember ?? ""], v = pc[Properties.ValueMember ?? ""];
                if (d != null && v != null && Convert.ToString(d.GetValue(row)) == text) { SetValue(v.GetValue(row)); return; }
            }
        }
    }

    // EditValue is a decimal (or null); the text shows it with DisplayFormat.
    public class CalcEdit : ButtonEdit {
        /// <summary>
        /// No calculator pops up here, unlike DevExpress; the value comes only from typed text or
        /// EditValue.
        /// </summary>
        public CalcEdit() { Box.TextAlign = HorizontalAlignment.Right; Box.Leave += (s, e) => ShowText(); }
        protected override RepositoryItem CreateProperties() { return new RepositoryItemCalcEdit(); }
        public new RepositoryItemCalcEdit Properties { get { return (RepositoryItemCalcEdit)base.Properties; } }
        public override object EditValue {
            get { return base.EditValue; }
            set { base.EditValue = value == null || value is DBNull || (value is string && ((string)value).Trim() == "") ? null : (object)Convert.ToDecimal(value); }
        }
        public decimal Value { get { return EditValue == null ? 0m : (decimal)EditValue; } set { EditValue = value; } }
        protected override void OnTextTyped(string text) {
            decimal d;
            if (text.Trim() == "") SetValue(null);
            else if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) SetValue(d);
        }
    }

    // Date picker; EditValue is a DateTime or null (shown empty).
    public class DateEdit : BaseEdit {
        /// <summary>
        /// The editor here is a WinForms DateTimePicker, not the DevExpress calendar popup, and a
        /// date outside its MinDate to MaxDate range is clamped on screen while EditValue keeps the
        /// given date.
        /// </summary>
        readonly DateTimePicker picker = new DateTimePicker();
        object editValue;
        bool showing;
        public DateEdit() {
            SetInner(picker);
            picker.ValueChanged += (s, e) => { if (!showing) { editValue = picker.Value; ShowFormat(); OnEditValueChanged(); } };
            ShowFormat();
        }
        protected override RepositoryItem CreateProperties() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }
        protected override void ApplyProperties() {
            base.ApplyProperties();
            picker.Enabled = !Properties.ReadOnly;
            ShowFormat();
        }
        public override object EditValue {
            get { return editValue; }
            set {
                DateTime d;
                if (value is DateTime) editValue = value;
                else if (value is string && DateTime.TryParse((string)value, out d)) editValue = d;
                else editValue = null;
                if (editValue != null) {
                    showing = true;
                    d = (DateTime)editValue;
                    picker.Value = d < picker.MinDate ? picker.MinDate : d > picker.MaxDate ? picker.MaxDate : d;
                    showing = false;
                }
                ShowFormat();
                OnEditValueChanged();
            }
        }
        void ShowFormat() {
            string f = Properties.DisplayFormat.FormatString ?? "";
            picker.Format = editValue != null && f.Length <= 1 ? DateTimePickerFormat.Short : DateTimePickerFormat.Custom;
            picker.CustomFormat = editValue == null ? " " : f;
        }
    }

    public class CheckEdit : BaseEdit {
        readonly CheckBox box = new CheckBox();
        public CheckEdit() {
            SetInner(box);
            box.CheckedChanged += (s, e) => OnEditValueChanged();
        }
        protected override RepositoryItem CreateProperties() { return new RepositoryItemCheckEdit(); }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
        protected override void ApplyProperties() {
            base.ApplyProperties();
            box.Text = Properties.Caption;
            box.AutoCheck = !Properties.ReadOnly;
        }
        public bool Checked { get { return box.Checked; } set { box.Checked = value; } }
        public override object EditValue {
            get { return box.Checked; }
            set { box.Checked = value != null && !(value is DBNull) && Convert.ToBoolean(value); }
        }
    }
}
