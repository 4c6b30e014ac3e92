/// <summary>
///TableAdapterManager is used to coordinate TableAdapters in the dataset to enable Hierarchical Update scenarios
///</summary>
[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapterManager")]
[global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerDesigner, Microsoft" +
    ".VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
[global::System.ComponentModel.ToolboxItem(true)]
public sealed partial class TableAdapterManager : global::System.ComponentModel.Component {
    private UpdateOrderOption updateOrder;
    
    private TableAdapter tableAdapter;
    
    private bool backupDataSetBeforeUpdate;
    
    private global::System.Data.IDbConnection connection;
    
    public TableAdapterManager() {
    }
    
    /// <summary>
    ///Update Order Option
    ///</summary>
    public enum UpdateOrderOption {
        InsertUpdateDelete = 0,
        UpdateInsertDelete = 1,
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
    private sealed partial class RelationRowComparer : global::System.Collections.Generic.IComparer<global::System.Data.DataRow> {
        private global::System.Data.DataRelation relation;
        
        private int sortOrderMultiplier;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal RelationRowComparer(global::System.Data.DataRelation relation, bool desc) {
            this.relation = relation;
            if (desc) {
                sortOrderMultiplier = -1;
            }
            else {
                sortOrderMultiplier = 1;
            }
        }
        
        /// <summary>
        /// Follows the relation up to the root row, counting the steps in distance.
        /// </summary>
        private global::System.Data.DataRow GetRoot(global::System.Data.DataRow row, out int distance) {
            global::System.Data.DataRow root = row;
            distance = 0;
            global::System.Data.DataRow parent = row.GetParentRow(relation, global::System.Data.DataRowVersion.Default);
            while (parent != null && !object.ReferenceEquals(parent, row)) {
                root = parent;
                distance++;
                parent = root.GetParentRow(relation, global::System.Data.DataRowVersion.Default);
            }
            return root;
        }
        
        /// <summary>
        /// Performs comparison of two data rows using specified data relation.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Compare(global::System.Data.DataRow x, global::System.Data.DataRow y) {
            if (object.ReferenceEquals(x, y)) {
                return 0;
            }
            if ((x == null)) {
                return (-1);
            }
            if ((y == null)) {
                return 1;
            }
            int xParentIx = 0;
            global::System.Data.DataRow xParent = GetRoot(x, out xParentIx);
            int yParentIx = 0;
            global::System.Data.DataRow yParent = GetRoot(y, out yParentIx);
            if (object.ReferenceEquals(xParent, yParent)) {
                return sortOrderMultiplier * xParentIx.CompareTo(yParentIx);
            }
            int xRootIx = xParent.Table.Rows.IndexOf(xParent);
            int yRootIx = yParent.Table.Rows.IndexOf(yParent);
            if (xRootIx < yRootIx) {
                return (-1);
            }
            else {
                return 1;
            }
        }
    }
}
