/*
 * Writes an ALTER TABLE statement that drops the constraint named by ConstraintName from the
 * qualified table.
 */
namespace SQLEngine.SqlServer
{
    class AlterTableDropConstraintQueryBuilder : AlterTableQueryBuilder
    {
        public string ConstraintName { get; set; }

        public override string Build()
        {
            return this.AlterTable("DROP CONSTRAINT " + this.ConstraintName);
        }
    }
}
