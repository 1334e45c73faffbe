// Stand-in for DevExpress.XtraEditors.Controls and .Mask (DevExpress WinForms editor parts), written for this project.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors {
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum PopupFilterMode { Default, StartsWith, Contains }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
}

namespace DevExpress.XtraEditors.Mask {
    public enum MaskType { None, Numeric, DateTime, RegEx, Simple }

    /// <summary>
    /// Nothing reads these settings in this stub, so no input mask is enforced, unlike DevExpress.
    /// </summary>
    public class MaskProperties {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls {
    public enum ButtonPredefines { Glyph, Down, Combo, Ellipsis, Delete, Close, OK, Plus, Minus, Search, Left, Right }
    public enum ShowDropDown { Never, SingleClick, DoubleClick }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public class EditorButton {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip,
            object tag, object superTip, bool enableImageTransparency) {
            // The imageLocation, appearance, superTip and enableImageTransparency arguments are
            // accepted but dropped in this stub.
            Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft;
            Image = image; Shortcut = shortcut; ToolTip = toolTip; Tag = tag;
        }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public Image Image { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
    }

    public class EditorButtonCollection : Collection<EditorButton> {
        public event EventHandler Changed;
        public void AddRange(EditorButton[] buttons) { foreach (EditorButton b in buttons) Add(b); }
        protected override void InsertItem(int index, EditorButton item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class ButtonPressedEventArgs : EventArgs {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class LookUpColumnInfo {
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, int width, string caption) { FieldName = fieldName; Width = width; Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString,
            bool visible, HorzAlignment alignment) {
            FieldName = fieldName; Caption = caption; Width = width; FormatType = formatType; FormatString = formatString;
            Visible = visible; Alignment = alignment;
        }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public bool Visible { get; set; } = true;
        public HorzAlignment Alignment { get; set; }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo> {
        public void AddRange(LookUpColumnInfo[] columns) { foreach (LookUpColumnInfo c in columns) Add(c); }
    }
}
