/*
 * Contract for a type that yields its SQL text through Build.
 */
namespace SQLEngine.SqlServer
{
    interface IBinaryExpressionNopBuilder
    {
        string Build();
    }
}
