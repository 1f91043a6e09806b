// Stand-in for DevExpress XtraGrid (not served by NuGet), built on Windows Forms' DataGridView:
// only the members Form1 calls. The grid shows its main view's visible columns, read only.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
        public GridControl()
        {
            this.AutoGenerateColumns = false;
            // The stub grid is always read only, unlike DevExpress's GridView, which is editable
            // by default.
            this.ReadOnly = true;
            this.AllowUserToAddRows = false;
        }

        public BaseView MainView { get; set; }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        protected override void OnCreateControl()
        {
            // Visible and VisibleIndex are independent plain properties here, unlike DevExpress,
            // where hiding a column sets its VisibleIndex to -1.
            foreach (GridColumn column in ((GridView)this.MainView).Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                this.Columns.Add(new DataGridViewTextBoxColumn { Name = column.Name, HeaderText = column.Caption, DataPropertyName = column.FieldName });
            }
            base.OnCreateControl();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView
    {
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : BaseView, ISupportInitialize
    {
        public List<GridColumn> Columns { get; } = new List<GridColumn>();

        public GridControl GridControl { get; set; }

        public string Name { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public string Caption { get; set; }

        public string FieldName { get; set; }

        public string Name { get; set; }

        public bool Visible { get; set; }

        public int VisibleIndex { get; set; }
    }
}
