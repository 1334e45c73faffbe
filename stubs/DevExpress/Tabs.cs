// Stand-in for DevExpress.XtraTab (DevExpress WinForms tab control), written for this project.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab {
    public class XtraTabControl : TabControl, ISupportInitialize {
        public XtraTabPage SelectedTabPage { get { return SelectedTab as XtraTabPage; } set { SelectedTab = value; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraTabPage : TabPage { }
}
