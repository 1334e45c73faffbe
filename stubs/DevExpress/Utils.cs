// Stand-in for DevExpress.Utils (DevExpress WinForms appearance and format helpers), written for this project.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils {
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class AppearanceOptions {
        internal AppearanceObject owner;
        bool useBackColor, useForeColor, useFont, useTextOptions, useBorderColor;
        public bool UseBackColor { get { return useBackColor; } set { useBackColor = value; owner?.OnChanged(); } }
        public bool UseForeColor { get { return useForeColor; } set { useForeColor = value; owner?.OnChanged(); } }
        public bool UseFont { get { return useFont; } set { useFont = value; owner?.OnChanged(); } }
        public bool UseTextOptions { get { return useTextOptions; } set { useTextOptions = value; owner?.OnChanged(); } }
        public bool UseBorderColor { get { return useBorderColor; } set { useBorderColor = value; owner?.OnChanged(); } }
    }

    public class TextOptions {
        internal AppearanceObject owner;
        HorzAlignment hAlignment;
        VertAlignment vAlignment;
        WordWrap wordWrap;
        public HorzAlignment HAlignment { get { return hAlignment; } set { hAlignment = value; owner?.OnChanged(); } }
        public VertAlignment VAlignment { get { return vAlignment; } set { vAlignment = value; owner?.OnChanged(); } }
        public WordWrap WordWrap { get { return wordWrap; } set { wordWrap = value; owner?.OnChanged(); } }
    }

    // Setting a colour or font also switches its Use* option on, as DevExpress does.
    public class AppearanceObject {
        Color backColor = Color.Empty, foreColor = Color.Empty, borderColor = Color.Empty;
        Font font;
        public AppearanceObject() {
            Options = new AppearanceOptions { owner = this };
            TextOptions = new TextOptions { owner = this };
        }
        public event EventHandler Changed;
        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        public AppearanceOptions Options { get; }
        public TextOptions TextOptions { get; }
        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = !value.IsEmpty; } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = !value.IsEmpty; } }
        public Color BackColor2 { get; set; } = Color.Empty;
        public Color BorderColor { get { return borderColor; } set { borderColor = value; Options.UseBorderColor = !value.IsEmpty; } }
        public Font Font { get { return font; } set { font = value; Options.UseFont = value != null; } }

        // Puts the used colours, font and alignment on a WinForms control.
        internal void ApplyTo(Control c) {
            // Only back colour, fore colour and font reach the control here; text alignment, word
            // wrap, border colour and BackColor2 are stored but change nothing on it, whereas
            // DevExpress controls use them when painting.
            if (Options.UseBackColor && !backColor.IsEmpty) c.BackColor = backColor;
            if (Options.UseForeColor && !foreColor.IsEmpty) c.ForeColor = foreColor;
            if (Options.UseFont && font != null) c.Font = font;
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class KeyShortcut {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class FormatInfo {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        // Text of a value as shown with this format; null and DBNull give "".
        public string Format(object value) {
            if (value == null || value is DBNull) return "";
            string f = FormatString ?? "";
            if (FormatType == FormatType.None) return Convert.ToString(value);
            if (f == "" && FormatType == FormatType.DateTime) f = "d";
            if (f == "") return Convert.ToString(value);
            string s = value as string;
            if (s != null && FormatType == FormatType.Numeric && decimal.TryParse(s, out decimal d)) value = d;
            if (s != null && FormatType == FormatType.DateTime && DateTime.TryParse(s, out DateTime dt)) value = dt;
            try {
                if (f.Contains("{0")) return string.Format(f, value);
                IFormattable fm = value as IFormattable;
                return fm != null ? fm.ToString(f, null) : Convert.ToString(value);
            } catch (FormatException) {
                return Convert.ToString(value);
            }
        }
    }
}
