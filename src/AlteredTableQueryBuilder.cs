/*
 * Produces single-purpose ALTER TABLE builders from one table-level builder. Each method gets a
 * builder of the matching kind from AbstractQueryBuilder.GetDefault, passes it the column or
 * constraint name, and copies this builder's TableName and SchemaName into it. The caller then
 * completes and builds the returned builder, so TableName and SchemaName must be set here before
 * any of these methods is called.
 */
namespace SQLEngine.SqlServer
{
    class AlteredTableQueryBuilder : AlterTableQueryBuilder
    {
        public AlterTableDropColumnQueryBuilder DropColumn(string columnName)
        {
            // Table and schema are read when the method is called, so changing TableName or
            // SchemaName later does not change a builder already returned.
            var alterTableDropColumnQueryBuilder = AbstractQueryBuilder.GetDefault<AlterTableDropColumnQueryBuilder>();

            alterTableDropColumnQueryBuilder.ColumnName = columnName;
            alterTableDropColumnQueryBuilder.TableName = this.TableName;
            alterTableDropColumnQueryBuilder.SchemaName = this.SchemaName;

            return alterTableDropColumnQueryBuilder;
        }

        public AlterTableDropConstraintQueryBuilder DropConstraint(string constraintName)
        {
            // A constraint drop carries only the constraint name, with no column set.
            var alterTableDropConstraintQueryBuilder = AbstractQueryBuilder.GetDefault<AlterTableDropConstraintQueryBuilder>();

            alterTableDropConstraintQueryBuilder.ConstraintName = constraintName;
            alterTableDropConstraintQueryBuilder.TableName = this.TableName;
            alterTableDropConstraintQueryBuilder.SchemaName = this.SchemaName;

            return alterTableDropConstraintQueryBuilder;
        }

        public AlterTableAlterColumnQueryBuilder AlterColumn(string columnName)
        {
            var alterTableAlterColumnQueryBuilder = AbstractQueryBuilder.GetDefault<AlterTableAlterColumnQueryBuilder>();

            alterTableAlterColumnQueryBuilder.ColumnName = columnName;
            alterTableAlterColumnQueryBuilder.TableName = this.TableName;
            alterTableAlterColumnQueryBuilder.SchemaName = this.SchemaName;

            return alterTableAlterColumnQueryBuilder;
        }

        public AlterTableRenameColumnQueryBuilder RenameColumn(string columnName)
        {
            // Only the current column name is set here; the new name is given afterwards through
            // To on the returned builder, as Main does.
            var alterTableRenameColumnQueryBuilder = AbstractQueryBuilder.GetDefault<AlterTableRenameColumnQueryBuilder>();

            alterTableRenameColumnQueryBuilder.ColumnName = columnName;
            alterTableRenameColumnQueryBuilder.TableName = this.TableName;
            alterTableRenameColumnQueryBuilder.SchemaName = this.SchemaName;
            return alterTableRenameColumnQueryBuilder;
        }



    }
}
