/*
 * Writes an ALTER TABLE statement that drops the column named by ColumnName.
 */
namespace SQLEngine.SqlServer
{
    class AlterTableDropColumnQueryBuilder : AlterTableQueryBuilder
    {
        public string ColumnName { get; set; }

        public override string Build()
        {
            return this.AlterTable("DROP COLUMN " + this.ColumnName);
        }
    }
}
