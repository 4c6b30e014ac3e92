/// <summary>
///Represents the connection and commands used to retrieve and save data.
///</summary>
[global::System.ComponentModel.ToolboxItem(true)]
[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
[global::System.ComponentModel.DataObjectAttribute(true)]
[global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesig" +
    "ner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
public sealed partial class TableAdapter : global::System.ComponentModel.Component {
    private global::System.Data.OleDb.OleDbDataAdapter adapter;
    
    private global::System.Data.OleDb.OleDbConnection connection;
    
    private global::System.Data.OleDb.OleDbTransaction transaction;
    
    private global::System.Data.OleDb.OleDbCommand[] commandCollection;
    
    private bool clearBeforeFill;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TableAdapter() {
        SetClearBeforeFill(true);
    }
    
    private void SetClearBeforeFill(bool value) {
        clearBeforeFill = value;
    }
}
