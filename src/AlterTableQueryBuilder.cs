/*
 * Shared base that prefixes each subclass's step with ALTER TABLE and the table name, qualified by
 * the schema when one is set.
 */
namespace SQLEngine.SqlServer
{
    abstract class AlterTableQueryBuilder : SqlServerQueryBuilder
    {
        public string TableName { get; set; }

        public string SchemaName { get; set; }

        protected string QualifiedTableName
        {
            get
            {
                // A null or empty SchemaName gives Orders, while sales gives sales.Orders.
                return string.IsNullOrEmpty(this.SchemaName) ? this.TableName : this.SchemaName + "." + this.TableName;
            }
        }

        protected string AlterTable(string step)
        {
            return "ALTER TABLE " + this.QualifiedTableName + " " + step;
        }
    }
}
