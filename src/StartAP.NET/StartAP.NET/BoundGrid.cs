// BoundGrid: a DataGridView whose Rows.Remove of a row bound to a DataTable deletes that row of the data, as
// Windows Forms on .NET does. Mono's DataGridView only drops the grid's own row object and keeps showing the
// data by position, and drops the selection with the current row, so the views that drop old versions or
// empty rows would lose the wrong rows there.
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

public class BoundGrid : DataGridView
{
    protected override DataGridViewRowCollection CreateRowsInstance()
    {
        return new BoundRows(this);
    }

    private sealed class BoundRows : DataGridViewRowCollection
    {
        public BoundRows(DataGridView grid) : base(grid)
        {
        }

        public override void Remove(DataGridViewRow row)
        {
            DataRowView item = row.DataBoundItem as DataRowView;
            if (item == null)
            {
                base.Remove(row);
                return;
            }
            List<DataGridViewRow> selected = new List<DataGridViewRow>();
            foreach (DataGridViewRow other in DataGridView.SelectedRows)
            {
                if (other != row)
                {
                    selected.Add(other);
                }
            }
            item.Delete();
            DataGridView.ClearSelection();
            foreach (DataGridViewRow other in selected)
            {
                other.Selected = true;
            }
        }
    }
}
