// Stand-in for DevExpress.XtraGrid.Views.BandedGrid (DevExpress WinForms banded grid), written for this project.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid {
    public class BandedGridColumn : GridColumn { }

    // A band only groups columns; the grid shows the column headers.
    public class GridBand {
        public string Name { get; set; } = "";
        public string Caption { get; set; } = "";
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public Collection<BandedGridColumn> Columns { get; } = new Collection<BandedGridColumn>();
    }

    public class GridBandCollection : Collection<GridBand> {
        public void AddRange(GridBand[] bands) { foreach (GridBand b in bands) Add(b); }
    }

    public class BandedGridView : GridView {
        public GridBandCollection Bands { get; } = new GridBandCollection();
        public int BandPanelRowHeight { get; set; } = -1;

        // Bands in VisibleIndex order, each with its shown columns.
        internal override List<GridColumn> VisibleColumns {
            get { return Bands.OrderBy(b => b.VisibleIndex).SelectMany(b => b.Columns.Where(c => c.Visible)).Cast<GridColumn>().ToList(); }
        }
    }
}
