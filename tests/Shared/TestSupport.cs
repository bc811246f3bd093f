// Shared by the test projects: the test database, the windows' private members, and a timer that
// answers the modal windows an action opens.
using System.Reflection;
using gnCommonControls;
using lanroVio;
using Microsoft.Data.SqlClient;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZensaNo.Tests;

public static class TestDb
{
    // A database for each test project, as dotnet test runs the projects side by side.
    private static readonly string Name = "p88_" + Assembly.GetExecutingAssembly().GetName().Name.Replace(".", "_").ToLowerInvariant();

    public static string ConnectionString => $"Data Source=127.0.0.1,5432;Initial Catalog={Name};User ID=p88;Password=p88";

    /// <summary>
    /// Recreates the schema with the seed rows, and opens CommonInfo.Conn on it as Shown would.
    /// </summary>
    public static void Reset()
    {
        using (var server = Open("postgres"))
        {
            using var exists = new NpgsqlCommand("SELECT 1 FROM pg_database WHERE datname = @name", server);
            exists.Parameters.AddWithValue("name", Name);

            if (exists.ExecuteScalar() is null)
            {
                new NpgsqlCommand($"CREATE DATABASE {Name}", server).ExecuteNonQuery();
            }
        }

        Execute("DROP SCHEMA IF EXISTS dbo CASCADE; DROP SCHEMA public CASCADE; CREATE SCHEMA public;");
        Execute(File.ReadAllText(Repo("stubs/Microsoft.Data.SqlClient/schema.sql")));
        Execute(File.ReadAllText(Repo("tests/Shared/seed.sql")));
        CommonInfo.Conn = new SqlConnection(ConnectionString);
        CommonInfo.Conn.Open();
    }

    public static void Execute(string sql, params (string Name, object Value)[] values)
    {
        using var db = Open(Name);
        using var command = new NpgsqlCommand(sql, db);

        foreach (var (name, value) in values)
        {
            command.Parameters.AddWithValue(name, value);
        }

        command.ExecuteNonQuery();
    }

    public static string Repo(string path)
    {
        var dir = new DirectoryInfo(AppContext.BaseDirectory);

        while (!File.Exists(Path.Combine(dir.FullName, "ZensaNo.slnx")))
        {
            dir = dir.Parent!;
        }

        return Path.Combine(dir.FullName, path);
    }

    public static string TempDir()
    {
        string dir = Path.Combine(Path.GetTempPath(), "zensano-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);

        return dir;
    }

    private static NpgsqlConnection Open(string database)
    {
        var db = new NpgsqlConnection($"Host=127.0.0.1;Username=p88;Password=p88;Database={database}");
        db.Open();

        return db;
    }
}

public static class Exports
{
    /// <summary>
    /// What Shown sets before an export of 003 or 004: the file names, each remembered in Tag, and
    /// the list numbers; then the dates of March 2024, the month of the seed rows.
    /// </summary>
    public static void Prepare(Form window, string dir, string extension)
    {
        foreach (string box in new[] { "tbFileNameRej", "tbFileNameSkl", "tbFileNameKoniecZatr" })
        {
            var textBox = window.Get<gnTextBoxCtrl>(box);
            textBox.Text = Path.Combine(dir, box + extension);
            textBox.Tag = textBox.Text;
        }

        window.Get<gnTextBoxCtrl>("tbNryList").Tag = string.Empty;
        March(window);
    }

    public static void March(Form window)
    {
        foreach (string picker in new[] { "dtpDataRej", "dtpOkresDlaWypl", "dtpKoniecZatr" })
        {
            window.Get<gnDateTimePicker>(picker).Value = new DateTime(2024, 3, 1);
        }

        window.Get<gnDateTimePicker>("dtpDataRejDo").Value = new DateTime(2024, 3, 31);
        window.Get<gnDateTimePicker>("dtpKoniecZatrDo").Value = new DateTime(2024, 3, 31);
    }
}

public static class Private
{
    private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    public static T Get<T>(this object target, string name) => (T)target.GetType().GetField(name, Any)!.GetValue(target);

    public static void Call(this object target, string name, params object[] args) => target.GetType().GetMethod(name, Any)!.Invoke(target, args);
}

public static class Dialogs
{
    /// <summary>
    /// Runs the action while a timer answers each modal window but the window under test: answer
    /// gives the result that closes it (None leaves it open); message boxes get OK by default.
    /// Returns the texts of the message boxes, in order.
    /// </summary>
    public static List<string> Answer(Action action, Func<Form, DialogResult>? answer = null)
    {
        var texts = new List<string>();
        var seen = new HashSet<Form>();
        using var timer = new System.Windows.Forms.Timer { Interval = 100 };

        timer.Tick += (_, _) =>
        {
            // A copy: closing a window changes OpenForms.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                bool isMessage = form.GetType().Name == "MessageBoxForm";

                if (!form.Modal)
                {
                    continue;
                }

                if (isMessage && seen.Add(form))
                {
                    texts.Add(form.Get<string>("msgbox_text"));
                }

                DialogResult result = answer?.Invoke(form) ?? DialogResult.None;

                if (result == DialogResult.None && isMessage)
                {
                    result = DialogResult.OK;
                }

                if (result != DialogResult.None)
                {
                    form.DialogResult = result;
                }
            }
        };

        timer.Start();
        action();

        return texts;
    }
}
