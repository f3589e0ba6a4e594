/*
 * Gives each query builder its own SqlWriter buffer; by default Build returns the text written
 * there so far.
 */
namespace SQLEngine
{
    abstract class AbstractQueryBuilder
    {
        protected SqlWriter Writer { get; } = new SqlWriter();

        public static T GetDefault<T>() where T : AbstractQueryBuilder, new()
        {
            return new T();
        }

        public virtual string Build()
        {
            return this.Writer.ToString();
        }
    }
}
