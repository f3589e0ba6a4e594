/*
 * Renames a column through an sp_rename call rather than ALTER TABLE, quoting the schema-qualified
 * table.column path, the new name set by To, and the COLUMN object type.
 */
namespace SQLEngine.SqlServer
{
    class AlterTableRenameColumnQueryBuilder : AlterTableQueryBuilder
    {
        private string newColumnName;

        public string ColumnName { get; set; }

        public AlterTableRenameColumnQueryBuilder To(string newColumnName)
        {
            this.newColumnName = newColumnName;
            return this;
        }

        public override string Build()
        {
            return "EXEC sp_rename '" + this.QualifiedTableName + "." + this.ColumnName + "', '" + this.newColumnName + "', 'COLUMN'";
        }
    }
}
