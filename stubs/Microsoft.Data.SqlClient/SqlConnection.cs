// Stand-in for Microsoft.Data.SqlClient's SqlConnection (see README): SQL Server does not run here,
// so the connection opens PostgreSQL through Npgsql. Only the members the project calls.
using System.Data;
using System.Data.Common;
using Npgsql;

namespace Microsoft.Data.SqlClient;

public sealed class SqlConnection : IDisposable
{
    public SqlConnection() : this(string.Empty)
    {
    }

    /// <summary>
    /// Takes the SQL Server form "Data Source=host,port;Initial Catalog=db;User ID=…;Password=…";
    /// other keys are ignored.
    /// </summary>
    public SqlConnection(string connectionString)
    {
        DbConnectionStringBuilder given = new() { ConnectionString = connectionString };
        DataSource = Value(given, "Data Source");
        string[] hostAndPort = DataSource.Split(',');

        NpgsqlConnectionStringBuilder target = new()
        {
            Host = hostAndPort[0].Trim(),
            Database = Value(given, "Initial Catalog"),
            Username = Value(given, "User ID"),
            Password = Value(given, "Password"),
        };

        if (hostAndPort.Length > 1)
        {
            target.Port = int.Parse(hostAndPort[1].Trim());
        }

        // Npgsql refuses a connection string without a host at once; SQL Server's client only on Open.
        Connection = target.Host.Length == 0 ? new NpgsqlConnection() : new NpgsqlConnection(target.ConnectionString);
    }

    public string DataSource { get; }

    public string Database => Connection.Database;

    public ConnectionState State => Connection.State;

    internal NpgsqlConnection Connection { get; }

    public void Open()
    {
        try
        {
            Connection.Open();
        }
        catch (Exception e)
        {
            throw new SqlException(e.Message, e);
        }
    }

    public void Close() => Connection.Close();

    public void Dispose() => Connection.Dispose();

    private static string Value(DbConnectionStringBuilder builder, string key) =>
        builder.TryGetValue(key, out object? value) ? Convert.ToString(value) ?? string.Empty : string.Empty;
}
