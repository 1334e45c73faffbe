// Stand-in for PluginInterface._static (the shell's button images and grid mouse check), written for this project.
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace PluginInterface {
    public static class _static {
        public static ResourceManager rm = new BlankImages();

        public static bool _MouseCheck(MouseEventArgs e, GridView view) {
            var hit = view.CalcHitInfo(e.Location);
            return hit.InRow && hit.RowHandle >= 0;
        }

        // Every image name gives a blank 16x16 placeholder.
        class BlankImages : ResourceManager {
            public override object GetObject(string name) {
                return new Bitmap(16, 16);
            }

            public override object GetObject(string name, CultureInfo culture) {
                return new Bitmap(16, 16);
            }
        }
    }
}
