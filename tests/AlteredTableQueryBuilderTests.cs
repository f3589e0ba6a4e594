/*
 * Checks the SQL text that the ALTER TABLE builder chain produces for the Orders table: dropping a
 * column or a constraint, changing a column type with and without a schema, and renaming a column.
 */
using Xunit;

namespace SQLEngine.SqlServer.Tests
{
    public class AlteredTableQueryBuilderTests
    {
        /// <summary>
        /// Creates the builder through GetDefault and sets the table to Orders with the given
        /// schema, which may be null.
        /// </summary>
        private static AlteredTableQueryBuilder Orders(string schemaName)
        {
            var alteredTableQueryBuilder = AbstractQueryBuilder.GetDefault<AlteredTableQueryBuilder>();

            alteredTableQueryBuilder.TableName = "Orders";
            alteredTableQueryBuilder.SchemaName = schemaName;

            return alteredTableQueryBuilder;
        }

        [Fact]
        public void DropColumnWritesTheStatement()
        {
            Assert.Equal("ALTER TABLE sales.Orders DROP COLUMN Notes", Orders("sales").DropColumn("Notes").Build());
        }

        [Fact]
        public void DropConstraintWritesTheStatement()
        {
            Assert.Equal("ALTER TABLE sales.Orders DROP CONSTRAINT FK_Orders_Customers", Orders("sales").DropConstraint("FK_Orders_Customers").Build());
        }

        /// <summary>
        /// The null case checks that the schema prefix and its dot are left out entirely.
        /// </summary>
        [Theory]
        [InlineData(null, "ALTER TABLE Orders ALTER COLUMN Price decimal(10,2)")]
        [InlineData("sales", "ALTER TABLE sales.Orders ALTER COLUMN Price decimal(10,2)")]
        public void AlterColumnWritesTheStatementWithAndWithoutSchema(string schemaName, string expectedSql)
        {
            Assert.Equal(expectedSql, Orders(schemaName).AlterColumn("Price").Type("decimal(10,2)").Build());
        }

        [Fact]
        public void RenameColumnWritesSpRename()
        {
            // The rename expects the whole sales.Orders.Notes path inside one quoted argument.
            Assert.Equal("EXEC sp_rename 'sales.Orders.Notes', 'Remarks', 'COLUMN'", Orders("sales").RenameColumn("Notes").To("Remarks").Build());
        }
    }
}
