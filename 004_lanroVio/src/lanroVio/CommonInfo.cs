using System.Data;
using Microsoft.Data.SqlClient;

namespace lanroVio;

/// <summary>
/// The session the host hands to a plug-in's window, and the SQL helpers every window runs its
/// queries through.
/// </summary>
public static class CommonInfo
{
    public static string ConnectionString { get; set; } = string.Empty;

    public static string LoginName { get; set; } = string.Empty;

    public static string UserName { get; set; } = string.Empty;

    public static TypesOfLogin LoginType { get; set; }

    public static int SQLCommandTimeout { get; set; } = 30;

    public static string ModuleName { get; set; } = string.Empty;

    public static string MachineID { get; set; } = Environment.MachineName;

    public static string LicenceNo { get; set; } = string.Empty;

    /// <summary>
    /// An unopened connection stands here until the window's Shown sets the open one, so readers
    /// such as ErrorTracking never meet null.
    /// </summary>
    public static SqlConnection Conn { get; set; } = new();

    public static void SQLErrorHandlerMsg(SqlException ex)
    {
        MessageBox.Show("Wystąpił błąd podczas pracy z bazą danych:\n" + ex.Message, "Błąd SQL",
            MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    /// <summary>
    /// False when the query fails or there is no open connection; dt is then an empty table.
    /// showError also tells the user of an SQL error.
    /// </summary>
    public static bool OpenSQLDataTable(string sql, out DataTable dt, bool showError)
    {
        dt = new DataTable();

        try
        {
            using SqlCommand command = NewCommand(sql);
            using var reader = command.ExecuteReader();
            dt.Load(reader);

            return true;
        }
        catch (SqlException ex)
        {
            if (showError)
            {
                SQLErrorHandlerMsg(ex);
            }

            return false;
        }
        catch (InvalidOperationException)
        {
            return false;
        }
    }

    public static DataTable OpenSQLDataTable(string sql, bool showError)
    {
        OpenSQLDataTable(sql, out DataTable dt, showError);

        return dt;
    }

    /// <summary>
    /// The first column of the first row; null when there is no row, the query fails or there is
    /// no open connection.
    /// </summary>
    public static object? ReturnSingleValueFromSQL(string sql)
    {
        try
        {
            using SqlCommand command = NewCommand(sql);

            return command.ExecuteScalar();
        }
        catch (Exception ex) when (ex is SqlException or InvalidOperationException)
        {
            return null;
        }
    }

    public static void ExecuteNonQuerySQL(string sql)
    {
        try
        {
            using SqlCommand command = NewCommand(sql);
            command.ExecuteNonQuery();
        }
        catch (SqlException ex)
        {
            SQLErrorHandlerMsg(ex);
        }
    }

    /// <summary>
    /// The start of a standalone plug-in window, with error tracking on from the first line.
    /// </summary>
    public static void Run(Func<Form> createForm, bool compatibleTextRenderingDefault)
    {
        ErrorTracking.Initialize();
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(compatibleTextRenderingDefault);

        // Shown modally, as the host shows it: Mono's modal loops swallow the WM_QUIT that closing
        // an Application.Run window posts, so a window closed before a dialog of its Shown would
        // leave Application.Run waiting for ever.
        using (Form form = createForm())
        {
            form.ShowDialog();
        }
    }

    private static SqlCommand NewCommand(string sql) => new(sql, Conn) { CommandTimeout = SQLCommandTimeout };
}
