/*
 * Produces an ALTER TABLE ... ALTER COLUMN statement from ColumnName and the type set through
 * Type, which returns the builder so calls can be chained.
 */
namespace SQLEngine.SqlServer
{
    class AlterTableAlterColumnQueryBuilder : AlterTableQueryBuilder
    {
        private string columnType;

        public string ColumnName { get; set; }

        public AlterTableAlterColumnQueryBuilder Type(string type)
        {
            this.columnType = type;
            return this;
        }

        public override string Build()
        {
            return this.AlterTable("ALTER COLUMN " + this.ColumnName + " " + this.columnType);
        }
    }
}
