// Stand-in for Microsoft.Data.SqlClient's SqlCommand (see README): runs the statement on
// PostgreSQL, rewritten from T-SQL by TSql. Only the members the project calls.
using System.Data.Common;
using Npgsql;

namespace Microsoft.Data.SqlClient;

public sealed class SqlCommand(string commandText, SqlConnection connection) : IDisposable
{
    private readonly NpgsqlCommand _command = new(TSql.ToPostgreSql(commandText), connection.Connection);

    public int CommandTimeout
    {
        get => _command.CommandTimeout;
        set => _command.CommandTimeout = value;
    }

    public DbDataReader ExecuteReader() => Run(_command.ExecuteReader);

    public object? ExecuteScalar() => Run(_command.ExecuteScalar);

    public int ExecuteNonQuery() => Run(_command.ExecuteNonQuery);

    public void Dispose() => _command.Dispose();

    // A statement the server refuses reaches the caller as SqlException, as it would from SQL Server.
    private static T Run<T>(Func<T> execute)
    {
        try
        {
            return execute();
        }
        catch (NpgsqlException e)
        {
            throw new SqlException(e.Message, e);
        }
    }
}
