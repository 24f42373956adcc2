using System;
using System.Data;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using GalneTia.Utilities;

namespace GalneTia.Services
{
    /// <summary>
    /// Fire-and-forget telemetry reporting via stored procedure.
    /// Uses async/await for reliable execution, errors silently logged to DiagnosticLogger.
    /// </summary>
    public static class TelemetryService
    {
        /// <summary>
        /// Process-wide state. Calling Initialize again replaces it for every later call, including
        /// calls already queued.
        /// </summary>
        private static string _connectionString;
        private static string _machineName;

        /// <summary>
        /// Initializes the telemetry service with a connection string.
        /// Must be called once before any LogAction calls.
        /// </summary>
        public static void Initialize(string connectionString)
        {
            _connectionString = connectionString;
            // If the machine name cannot be read, telemetry is still sent under "Unknown".
            try { _machineName = Environment.MachineName; }
            catch { _machineName = "Unknown"; }
        }

        /// <summary>
        /// Logs an action asynchronously. Never throws - all errors are caught and logged.
        /// </summary>
        public static void LogAction(int? productReleaseId, string action, string detail = null)
        {
            // Before Initialize, or without a release id, the action is dropped silently, with no
            // log entry.
            if (string.IsNullOrEmpty(_connectionString) || !productReleaseId.HasValue)
            {
                return;
            }
            
            // Fire on a background thread - do not await
            Task.Run(() => LogActionAsync(productReleaseId.Value, action, detail));
        }

        private static async Task LogActionAsync(int productReleaseId, string action, string detail)
        {
            try
            {
                using (var connection = new SqlConnection(_connectionString))
                {
                    // Opening the connection happens inside the try, so an unreachable server ends
                    // up only in DiagnosticLogger.
                    await connection.OpenAsync();

                    using (var cmd = new SqlCommand("usp_InsertInstallationManagerTelemetry", connection))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@productReleaseId", SqlDbType.Int) { Value = productReleaseId });
                        cmd.Parameters.Add(new SqlParameter("@action", SqlDbType.NVarChar, 50) { Value = action });
                        // A null detail is sent as DBNull.Value, since SqlClient rejects a
                        // parameter whose Value is null.
                        cmd.Parameters.Add(new SqlParameter("@detail", SqlDbType.NVarChar, 500) { Value = (object)detail ?? DBNull.Value });
                        cmd.Parameters.Add(new SqlParameter("@machineName", SqlDbType.NVarChar, 100) { Value = (object)_machineName ?? DBNull.Value });

                        await cmd.ExecuteNonQueryAsync();
                    }
                }
            }
            catch (Exception ex)
            {
                // Never show to user, always log
                DiagnosticLogger.LogError("TelemetryService", "LogActionAsync",
                    $"Failed to log telemetry: action={action}", ex);
            }
        }
    }
}
