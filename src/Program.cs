/*
 * Prints sample ALTER TABLE statements for dbo.Users, then arithmetic and function expressions
 * built with these builders.
 */
using System;

namespace SQLEngine.SqlServer
{
    class Program
    {
        static void Main(string[] args)
        {
            // One table-level builder serves all four statements, and each method copies schema
            // and table into the builder it returns, so both names are set first.
            var alteredTableQueryBuilder = AbstractQueryBuilder.GetDefault<AlteredTableQueryBuilder>();

            alteredTableQueryBuilder.SchemaName = "dbo";
            alteredTableQueryBuilder.TableName = "Users";

            Console.WriteLine(alteredTableQueryBuilder.DropColumn("MiddleName").Build());
            Console.WriteLine(alteredTableQueryBuilder.DropConstraint("DF_Users_IsActive").Build());
            Console.WriteLine(alteredTableQueryBuilder.AlterColumn("Email").Type("nvarchar(320)").Build());
            Console.WriteLine(alteredTableQueryBuilder.RenameColumn("Phone").To("PhoneNumber").Build());

            // The built Add text becomes Multiply's left operand, so the Price plus Tax group sits
            // inside the multiplication's own parentheses.
            var priceWithTax = AbstractQueryBuilder.GetDefault<BinaryExpressionBuilder>().Add("Price", "Tax").Build();

            Console.WriteLine(AbstractQueryBuilder.GetDefault<BinaryExpressionBuilder>().Multiply(priceWithTax, "Quantity").Build());
            Console.WriteLine(AbstractQueryBuilder.GetDefault<BinaryExpressionBuilder>().Call("COALESCE", "Discount", "0").Build());
        }
    }
}
