// Stand-in for DevExpress.XtraBars (DevExpress WinForms toolbars), written for this project.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars {
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    public class ItemClickEventArgs : EventArgs {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemAppearances {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    // A bar item is shown by one ToolStripItem (Link) on its bar's ToolStrip.
    public class BarItem : Component {
        internal readonly ToolStripItem Link;
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility;
        Image glyph;
        BarItemPaintStyle paintStyle;
        BarItemLinkAlignment alignment;
        protected BarItem(ToolStripItem link) {
            Link = link;
            ItemAppearance.Normal.Changed += (s, e) => UpdateLink();
        }
        public string Name { get; set; }
        public int Id { get; set; }
        public string Caption { get { return caption; } set { caption = value; UpdateLink(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; UpdateLink(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; UpdateLink(); } }
        public Image Glyph { get { return glyph; } set { glyph = value; UpdateLink(); } }
        public BarItemPaintStyle PaintStyle { get { return paintStyle; } set { paintStyle = value; UpdateLink(); } }
        public BarItemLinkAlignment Alignment { get { return alignment; } set { alignment = value; UpdateLink(); } }
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
        public event ItemClickEventHandler ItemClick;
        public void PerformClick() { ItemClick?.Invoke(this, new ItemClickEventArgs(this)); }

        protected virtual void UpdateLink() {
            Link.Text = caption;
            Link.Image = glyph;
            Link.Enabled = enabled;
            // OnlyInCustomizing and OnlyInRuntime both leave the item shown in this stub, while
            // DevExpress hides an OnlyInCustomizing item outside customization mode.
            Link.Visible = visibility != BarItemVisibility.Never;
            Link.Alignment = alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            // Standard shows glyph and caption together here, while DevExpress shows only the
            // glyph for a Standard item on a toolbar when one is set.
            Link.DisplayStyle = paintStyle == BarItemPaintStyle.Caption || glyph == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
            if (ItemAppearance.Normal.Options.UseFont && ItemAppearance.Normal.Font != null) Link.Font = ItemAppearance.Normal.Font;
        }
    }

    public class BarButtonItem : BarItem {
        public BarButtonItem() : base(new ToolStripButton()) { Link.Click += (s, e) => PerformClick(); }
    }

    // Caption label plus the editor made for Edit (a date picker for RepositoryItemDateEdit).
    public class BarEditItem : BarItem {
        readonly Panel panel;
        readonly Label label = new Label { Dock = DockStyle.Left, AutoSize = true, TextAlign = ContentAlignment.MiddleLeft };
        RepositoryItem edit;
        BaseEdit editor;
        object editValue;
        int editWidth = 100;
        public BarEditItem() : this(new Panel { Height = 22 }) { }
        BarEditItem(Panel p) : base(new ToolStripControlHost(p) { AutoSize = false }) {
            panel = p;
            panel.Controls.Add(label);
            UpdateLink();
        }
        public RepositoryItem Edit {
            get { return edit; }
            set {
                edit = value;
                editor?.Dispose();
                editor = value?.CreateEditor();
                if (editor == null) return;
                editor.Dock = DockStyle.Fill;
                if (editValue != null) editor.EditValue = editValue;
                panel.Controls.Add(editor);
                editor.BringToFront();
            }
        }
        public object EditValue {
            get { return editor != null ? editor.EditValue : editValue; }
            set { editValue = value; if (editor != null) editor.EditValue = value; }
        }
        public int EditWidth { get { return editWidth; } set { editWidth = value; UpdateLink(); } }
        protected override void UpdateLink() {
            if (panel == null) return;
            label.Text = Caption;
            if (ItemAppearance.Normal.Options.UseFont && ItemAppearance.Normal.Font != null) label.Font = ItemAppearance.Normal.Font;
            Link.Enabled = Enabled;
            Link.Visible = Visibility != BarItemVisibility.Never;
            Link.Size = new Size(label.PreferredWidth + editWidth, 22);
            panel.MinimumSize = Link.Size; // Mono's ToolStrip lays a hosted control out at its minimum size
        }
    }

    public class LinkPersistInfo {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    /// <summary>
    /// None of these options changes the ToolStrip in this stub, unlike DevExpress, where they
    /// control the bar's layout and customization.
    /// </summary>
    public class BarOptions {
        public bool AllowQuickCustomization { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class Bar {
        internal ToolStrip ToolStrip;
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        public BarOptions OptionsBar { get; } = new BarOptions();
    }

    public class BarDockControl : Control { }

    // At EndInit each bar becomes a ToolStrip in the dock control of its side (or on Form).
    public class BarManager : Component, ISupportInitialize {
        public BarManager() { }
        public BarManager(IContainer container) { container.Add(this); }
        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public Control Form { get; set; }
        public Bar MainMenu { get; set; }
        public int MaxItemId { get; set; }
        public void BeginInit() { }
        public void EndInit() {
            foreach (Bar bar in Bars) {
                if (bar.ToolStrip != null) continue;
                ToolStrip ts = bar.ToolStrip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, Text = bar.Text };
                foreach (LinkPersistInfo l in bar.LinksPersistInfo) {
                    if (l.BeginGroup) ts.Items.Add(new ToolStripSeparator());
                    ts.Items.Add(l.Item.Link);
                }
                // Left, Right, None and Standalone bars all go to the top here, and DockRow and
                // DockCol are ignored, while DevExpress docks bars on each side and orders them by
                // row and column.
                DockStyle side = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
                BarDockControl dc = DockControls.Find(c => c.Dock == side);
                if (dc == null) { Form?.Controls.Add(ts); continue; }
                dc.Controls.Add(ts);
                dc.Height = ts.Height;
                ts.SizeChanged += (s, e) => dc.Height = ts.Height;
            }
        }
    }
}
