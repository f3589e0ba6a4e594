namespace SQLEngine.SqlServer
{
    class Program
    {
        /// <summary>
        /// This entry point has no body, so running the program produces no SQL.
        /// </summary>
        static void Main(string[] args)
        {
        }
    }
}
