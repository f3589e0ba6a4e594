/*
 * Checks the text of arithmetic and function-call expressions built by the expression builder.
 */
using Xunit;

namespace SQLEngine.SqlServer.Tests
{
    public class BinaryExpressionBuilderTests
    {
        private static BinaryExpressionBuilder Expression()
        {
            return AbstractQueryBuilder.GetDefault<BinaryExpressionBuilder>();
        }

        [Fact]
        public void ArithmeticIsParenthesizedWithSpacelessOperators()
        {
            // Each arithmetic result is wrapped in parentheses with no spaces around the operator;
            // operands are written as passed, so nested operands carry their own parentheses.
            Assert.Equal("(a+b)", Expression().Add("a", "b").Build());
            Assert.Equal("((a+b)*c)", Expression().Multiply("(a+b)", "c").Build());
            Assert.Equal("(-x)", Expression().Negate("x").Build());
            Assert.Equal("(a-(-x))", Expression().Subtract("a", "(-x)").Build());
            Assert.Equal("(a/b)", Expression().Divide("a", "b").Build());
        }

        [Fact]
        public void CallJoinsArgumentsAndWritesEmptyListWithoutThem()
        {
            // Arguments are joined by a space-comma-space separator, and a call with no arguments
            // still writes empty parentheses.
            Assert.Equal("COALESCE(a , 0)", Expression().Call("COALESCE", "a", "0").Build());
            Assert.Equal("GETDATE()", Expression().Call("GETDATE").Build());
        }
    }
}
