// Stand-in for DevExpress.XtraEditors.Repository (DevExpress WinForms editor settings), written for this project.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository {
    // Settings of an editor; shared by a standalone editor (its Properties) or by grid columns and bar items.
    public class RepositoryItem : Component, ISupportInitialize {
        bool readOnly;
        public RepositoryItem() {
            Appearance.Changed += (s, e) => OnPropertiesChanged();
            AppearanceReadOnly.Changed += (s, e) => OnPropertiesChanged();
        }
        public string Name { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// AppearanceFocused is never applied to an editor in this stub.
        /// </summary>
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();

        public event EventHandler PropertiesChanged;
        protected void OnPropertiesChanged() { PropertiesChanged?.Invoke(this, EventArgs.Empty); }
        public void BeginInit() { }
        public void EndInit() { OnPropertiesChanged(); }

        // Text shown for an edit value (grid cells use this too).
        public virtual string GetDisplayText(object value) { return DisplayFormat.Format(value); }
        // A new editor control working on this item (bar items and grid cells use it).
        public BaseEdit CreateEditor() {
            BaseEdit e = NewEditor();
            e.UseProperties(this);
            return e;
        }
        internal virtual BaseEdit NewEditor() { return new TextEdit(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem {
        string nullText = "";
        public MaskProperties Mask { get; } = new MaskProperties();
        public string NullText { get { return nullText; } set { nullText = value; OnPropertiesChanged(); } }
        public BorderStyles BorderStyle { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit {
        public RepositoryItemButtonEdit() { Buttons.Changed += (s, e) => OnPropertiesChanged(); }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
        public event ButtonPressedEventHandler ButtonPressed;
        public event ButtonPressedEventHandler ButtonClick;

        // Raises ButtonPressed and ButtonClick for a button of this editor; sender is the editor (or the grid).
        public void RaiseButtonClick(object sender, EditorButton button) {
            ButtonPressedEventArgs e = new ButtonPressedEventArgs(button);
            // DevExpress raises ButtonPressed when the button goes down and ButtonClick when it is
            // released, while here both fire in a row on one click.
            ButtonPressed?.Invoke(sender, e);
            ButtonClick?.Invoke(sender, e);
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit {
        /// <summary>
        /// ShowDropDown and ImmediatePopup have no effect here, since no editor in this stub opens
        /// a popup.
        /// </summary>
        public ShowDropDown ShowDropDown { get; set; } = ShowDropDown.SingleClick;
        public bool ImmediatePopup { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase {
        public RepositoryItemDateEdit() { DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "d"; }
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
        internal override BaseEdit NewEditor() { return new DateEdit(); }
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase {
        internal override BaseEdit NewEditor() { return new CalcEdit(); }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase {
        object dataSource;
        public object DataSource { get { return dataSource; } set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
        public int PopupWidth { get; set; }
        public PopupFilterMode PopupFilterMode { get; set; }

        // The DataSource row whose ValueMember equals the key, or null.
        public object GetDataSourceRowByKeyValue(object keyValue) {
            IEnumerable list = ListBindingHelper.GetList(dataSource) as IEnumerable;
            if (list == null || keyValue == null || keyValue is DBNull) return null;
            string key = Convert.ToString(keyValue);
            foreach (object row in list) {
                PropertyDescriptor p = TypeDescriptor.GetProperties(row)[ValueMember ?? ""];
                if (p != null && Convert.ToString(p.GetValue(row)) == key) return row;
            }
            return null;
        }

        public override string GetDisplayText(object value) {
            if (value == null || value is DBNull) return NullText;
            object row = GetDataSourceRowByKeyValue(value);
            if (row == null) return Convert.ToString(value);
            PropertyDescriptor p = TypeDescriptor.GetProperties(row)[DisplayMember ?? ""];
            return p == null ? Convert.ToString(value) : DisplayFormat.Format(p.GetValue(row));
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        internal override BaseEdit NewEditor() { return new LookUpEdit(); }
    }

    /// <summary>
    /// With no NewEditor override, CreateEditor gives a plain TextEdit for this item, not a lookup
    /// editor with a popup grid.
    /// </summary>
    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase {
        public DevExpress.XtraGrid.Views.Grid.GridView View { get; set; }
        public System.Drawing.Size PopupFormSize { get; set; }
        public System.Drawing.Size PopupFormMinSize { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem {
        string caption = "";
        public string Caption { get { return caption; } set { caption = value; OnPropertiesChanged(); } }
        internal override BaseEdit NewEditor() { return new CheckEdit(); }
    }
}
