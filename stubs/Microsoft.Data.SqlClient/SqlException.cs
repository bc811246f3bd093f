// Stand-in for Microsoft.Data.SqlClient's SqlException (see README): carries the message of
// PostgreSQL or of the failed connection.
using System.Data.Common;

namespace Microsoft.Data.SqlClient;

public sealed class SqlException : DbException
{
    internal SqlException(string message, Exception innerException) : base(message, innerException)
    {
    }
}
