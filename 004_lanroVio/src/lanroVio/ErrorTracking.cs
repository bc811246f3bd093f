/*
 * Sends exceptions to PostHog with user, SQL connection and environment properties, and hooks
 * process-wide error handlers. Initialize builds one client and stores it in AppContext, where
 * Capture and Flush fetch it later, so a capture before Initialize throws
 * InvalidOperationException. A session id is created on first use and kept in AppContext for the
 * rest of the process. AppDomain unhandled exceptions are captured and flushed. UI thread
 * exceptions are written to the Windows event log and shown in a message box. Application exit
 * flushes pending events.
 */
using System.Diagnostics;
using System.Globalization;
using System.Runtime.InteropServices;
using PostHog;
using PostHog.Library;

namespace lanroVio;

public static class ErrorTracking
{
    extension(Exception exception)
    {
        // Keeps the default "manual" source while letting the caller choose whether to flush.
        public void Capture(bool flush)
        {
            exception.Capture(DefaultSource, flush);
        }

        public void Capture(string source = DefaultSource, bool flush = false)
        {
            // Identity joins login name and machine id with "@", so the same login on two machines
            // counts as two users.
            var distinctId = $"{CommonInfo.LoginName}@{CommonInfo.MachineID}";
            // uptime_seconds uses TickCount64, the milliseconds since the system started, so it
            // measures system rather than process uptime: 90500 ms becomes 90 after integer
            // division.
            Client.CaptureException(exception, distinctId, new Dictionary<string, object?>
            {
                ["$session_id"] = SessionId,
                ["$internal_or_test_user"] = CommonInfo.LoginType == TypesOfLogin.Serwis,

                // library
                ["capture_source"] = source,

                // application
                ["module_name"] = CommonInfo.ModuleName,
                ["login_name"] = CommonInfo.LoginName,
                ["user_name"] = CommonInfo.UserName,
                ["login_type"] = CommonInfo.LoginType.ToString(),
                ["machine_id"] = CommonInfo.MachineID,
                ["licence"] = CommonInfo.LicenceNo,
                ["sql_state"] = CommonInfo.Conn.State.ToString(),
                ["sql_server"] = CommonInfo.Conn.DataSource,
                ["sql_database"] = CommonInfo.Conn.Database,

                // environment
                ["culture"] = CultureInfo.CurrentCulture.Name,
                ["ui_culture"] = CultureInfo.CurrentUICulture.Name,
                ["thread_id"] = Environment.CurrentManagedThreadId,
                ["thread_name"] = Thread.CurrentThread.Name ?? "",
                ["thread_pool"] = Thread.CurrentThread.IsThreadPoolThread,
                ["apartment_state"] = Thread.CurrentThread.GetApartmentState().ToString(),
                ["uptime_seconds"] = Environment.TickCount64 / 1000,
                ["high_dpi_mode"] = Application.HighDpiMode.ToString(),
                ["active_form"] = Form.ActiveForm?.GetType().FullName ?? "",
                ["active_control"] = Form.ActiveForm?.ActiveControl?.GetType().Name ?? ""
            });

            // Flushing blocks the calling thread until queued events are sent, for cases where the
            // process may end right after the capture.
            if (flush)
            {
                Flush();
            }
        }
    }

    private const string ClientKey = "P88.ErrorTracking.Client";
    private const string SessionKey = "P88.ErrorTracking.Session";

    private const string DefaultSource = "manual";

    /// <summary>
    /// Throws rather than returning null, so a capture before Initialize fails instead of being
    /// dropped.
    /// </summary>
    private static PostHogClient Client =>
        AppContext.GetData(ClientKey) as PostHogClient
        ?? throw new InvalidOperationException("Error tracking is not initialized.");

    private static string SessionId
    {
        get
        {
            // The first read creates a version 7 GUID and stores it, and later reads in the same
            // process return that value.
            if (AppContext.GetData(SessionKey) is not string sessionId)
            {
                sessionId = Guid.CreateVersion7().ToString();
                AppContext.SetData(SessionKey, sessionId);
            }

            return sessionId;
        }
    }

    public static void Initialize()
    {
        // A stored client means Initialize already ran, so repeat calls neither build a second
        // client nor attach the handlers again.
        if (AppContext.GetData(ClientKey) is not null)
        {
            return;
        }

        // application_build drops everything from '+' on, so a product version "1.4.0+abc123"
        // becomes "1.4.0".
        var options = new PostHogOptions
        {
            ProjectToken = "<POSTHOG_PROJECT_TOKEN>",
            HostUrl = new Uri("https://eu.i.posthog.com"),
            IsServer = false,
            SuperProperties =
            {
                ["application"] = Application.ProductName,
                ["application_version"] = Application.ProductVersion,
                ["application_build"] = Application.ProductVersion.Split('+')[0],
                ["runtime"] = RuntimeInformation.FrameworkDescription,
                ["os"] = RuntimeInformation.OSDescription,
                ["process_architecture"] = RuntimeInformation.ProcessArchitecture.ToString(),
                ["os_architecture"] = RuntimeInformation.OSArchitecture.ToString()
            }
        };

        var client = new PostHogClient(options);
        // The client is stored before the handlers are attached, so any capture they trigger can
        // find it.
        AppContext.SetData(ClientKey, client);

        try
        {
            // Creating an event source usually needs administrator rights; the failure is
            // swallowed so that Initialize still completes.
            if (!EventLog.SourceExists(Application.ProductName))
            {
                EventLog.CreateEventSource(Application.ProductName, "Application");
            }
        }
        catch
        {
        }

        Application.ThreadException += (_, e) =>
        {
            var eventLogSuccess = false;
            // Entries go under the module name when one is set, otherwise under the product name.
            var eventLogSource = string.IsNullOrEmpty(CommonInfo.ModuleName) ? Application.ProductName : CommonInfo.ModuleName;

            try
            {
                if (!EventLog.SourceExists(eventLogSource))
                {
                    EventLog.CreateEventSource(eventLogSource, "Application");
                }
            }
            catch
            {
            }

            // Only a successful write sets eventLogSuccess, which decides whether the message box
            // adds the event-log note.
            try
            {
                EventLog.WriteEntry(eventLogSource, e.Exception.ToString(), EventLogEntryType.Error);
                eventLogSuccess = true;
            }
            catch
            {
            }

            MessageBox.Show("Wystąpił nieobsłużony błąd:\n" + e.Exception.Message + (eventLogSuccess ? "\nZostał zapisany do dziennika zdarzeń" : ""));
        };

        AppDomain.CurrentDomain.UnhandledException += (_, e) =>
        {
            // ExceptionObject is typed as object and may not be an Exception; in that case nothing
            // is captured, but the flush still runs.
            if (e.ExceptionObject is Exception ex)
            {
                ex.Capture("appdomain_unhandled_exception");
            }

            // The process may be ending here, so pending events are sent synchronously.
            Flush();
        };

        Application.ApplicationExit += (_, _) => Flush();
    }

    private static void Flush()
    {
        // Waits on the async flush because Capture and the event handlers that call this are
        // synchronous.
        Client.FlushAsync().GetAwaiter().GetResult();
    }
}
