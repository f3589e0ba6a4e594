/*
 * SQL Server level of the builder hierarchy, with no members of its own; the ALTER TABLE builders
 * derive from it.
 */
namespace SQLEngine.SqlServer
{
    abstract class SqlServerQueryBuilder : AbstractQueryBuilder
    {
    }
}
