/*
 * Writes SQL arithmetic expressions and function calls into the builder's Writer from operand
 * strings that are already SQL text. Each arithmetic method wraps its output in parentheses, so a
 * built result can be passed back in as an operand and keep its grouping, as Main does with Add
 * inside Multiply.
 */
namespace SQLEngine.SqlServer
{
    class BinaryExpressionBuilder : SqlServerQueryBuilder, IBinaryExpressionNopBuilder
    {
        /// <summary>
        /// Each method returns this builder, and its text comes from Build. Calling two methods on
        /// one builder appends both to the same writer with nothing between them.
        /// </summary>
        public IBinaryExpressionNopBuilder Add(string left, string right)
        {
            this.Writer.Write("(");
            this.Writer.Write(left);
            this.Writer.WriteOperator("+");
            this.Writer.Write(right);
            this.Writer.Write(")");
            return this;
        }

        /// <summary>
        /// In the unary form the operator comes before the single operand, so Negate("Price")
        /// writes an opening parenthesis, the minus operator, Price, then a closing parenthesis.
        /// </summary>
        public IBinaryExpressionNopBuilder Negate(string expression)
        {
            this.Writer.Write("(");
            this.Writer.WriteOperator("-");
            this.Writer.Write(expression);
            this.Writer.Write(")");
            return this;
        }

        public IBinaryExpressionNopBuilder Subtract(string left, string right)
        {
            this.Writer.Write("(");
            this.Writer.Write(left);
            this.Writer.WriteOperator("-");
            this.Writer.Write(right);
            this.Writer.Write(")");
            return this;
        }

        public IBinaryExpressionNopBuilder Divide(string left, string right)
        {
            this.Writer.Write("(");
            this.Writer.Write(left);
            this.Writer.WriteOperator("/");
            this.Writer.Write(right);
            this.Writer.Write(")");
            return this;
        }

        public IBinaryExpressionNopBuilder Multiply(string left, string right)
        {
            this.Writer.Write("(");
            this.Writer.Write(left);
            this.Writer.WriteOperator("*");
            this.Writer.Write(right);
            this.Writer.Write(")");
            return this;
        }

        public IBinaryExpressionNopBuilder Call(string functionName, params string[] parameters)
        {
            // The call is not wrapped in extra parentheses, and the parameters go through
            // WriteJoined with " , " between them.
            this.Writer.Write(functionName);

            this.Writer.Write("(");

            this.Writer.WriteJoined(parameters, " , ", false);

            this.Writer.Write(")");

            return this;
        }
    }
}
