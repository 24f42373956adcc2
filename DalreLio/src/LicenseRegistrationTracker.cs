/*
 * Writes license registrations to the LicenseRegistrations SQL table and reads them back. Each
 * instance holds one SqlConnection built from a connection string; the instance methods open it
 * lazily through EnsureConnectionAsync and map rows with ReadRegistration. The static Register,
 * GetByEmail and GetLatest helpers each build a short-lived instance inside a using block, so
 * every such call opens and releases its own connection. Register tries the API client first and
 * uses SQL only when that client is not configured. The process-wide ConnectionString and
 * IsEnabled settings can each be written once, under one shared lock.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace DalreLio
{
    /// <summary>
    /// Records license registrations in the LicenseRegistrations table and reads them back.
    /// </summary>
    public class LicenseRegistrationTracker : IDisposable
    {
        /// <summary>
        /// One lock for every instance; it guards the check-and-set in both static setters, so two
        /// threads racing on a first write cannot both win.
        /// </summary>
        private static readonly object _lock = new object();

        /// <summary>
        /// Process-wide value read by the parameterless constructor and the static helpers; it
        /// stays null until the first write.
        /// </summary>
        private static string _connectionString;
        /// <summary>
        /// Becomes true after the first write to ConnectionString, whatever that value was,
        /// including null or whitespace.
        /// </summary>
        private static bool _locked;
        /// <summary>
        /// Defaults to true, so reading IsEnabled before any write reports enabled.
        /// </summary>
        private static bool _isEnabled = true;
        /// <summary>
        /// Becomes true after the first write to IsEnabled, even when that write stores the default
        /// true.
        /// </summary>
        private static bool _enabledLocked;
        /// <summary>
        /// Not readonly because EnsureConnectionAsync swaps in a new connection when the current
        /// one is Broken; Dispose sets it to null.
        /// </summary>
        private SqlConnection _connection;
        /// <summary>
        /// The string this instance was built with; EnsureConnectionAsync needs it to rebuild a
        /// broken connection.
        /// </summary>
        private readonly string _localConnectionString;
        /// <summary>
        /// Set by Dispose(bool) so that a second Dispose call does nothing.
        /// </summary>
        private bool _disposed;

        /// <summary>
        /// The database connection string. It can be set once per process; assigning a different
        /// value afterwards throws, assigning the same value again is ignored.
        /// </summary>
        [Obsolete("Direct-SQL path. Use the static members (which route through GarbebexSuiteApiClient) or GarbebexSuiteApiClient itself; the proxy needs no GarbebexSuiteDB credential, and no application in the suite ships one. Retained for GARBEBEXReleaseManager and for the proxy-unconfigured case. See the remarks on ProductRegistrationTracker. " +
            "NOTE: DbCredentialStore.Load and DatabaseCredential.GetConnectionString are NOT deprecated -- CatalogBrowser's telemetry provider depends on them.")]
        public static string ConnectionString
        {
            get { return _connectionString; }
            set
            {
                // The locked test and the store must happen together under the lock, or two first
                // writers could both pass the test and the last one would win silently.
                lock (_lock)
                {
                    if (_locked)
                    {
                        // The comparison is exact and ordinal. For example, "Server=a" followed by
                        // "server=a" throws, even though SQL Server would treat the two strings as
                        // the same.
                        if (!string.Equals(_connectionString, value, StringComparison.Ordinal))
                        {
                            throw new InvalidOperationException(
                                "LicenseRegistrationTracker.ConnectionString is already set for this process and cannot be changed. " +
                                "Reads capture the value at construction, so a later writer could not affect an instance already running. " +
                                "Restart CatalogBrowser to take a different value.");
                        }
                        // Writing the value already stored is accepted and does nothing. That
                        // includes writing null again when the first write was null.
                        return;
                    }
                    _connectionString = value;
                    // From here on only the same string may be written. A first write of null
                    // therefore pins the value to null, and a later non-null write throws.
                    _locked = true;
                }
            }
        }

        /// <summary>
        /// Global switch for direct-SQL registration. When it is false the static
        /// <see cref="Register"/> skips the database path and returns false. Like
        /// <see cref="ConnectionString"/> it can be set once per process; a later write that
        /// disagrees throws.
        /// </summary>
        [Obsolete("Direct-SQL path. Use the static members (which route through GarbebexSuiteApiClient) or GarbebexSuiteApiClient itself; the proxy needs no GarbebexSuiteDB credential, and no application in the suite ships one. Retained for GARBEBEXReleaseManager and for the proxy-unconfigured case. See the remarks on ProductRegistrationTracker. " +
            "NOTE: DbCredentialStore.Load and DatabaseCredential.GetConnectionString are NOT deprecated -- CatalogBrowser's telemetry provider depends on them.")]
        public static bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                lock (_lock)
                {
                    // Same set-once rule as ConnectionString: a repeat write with the same value
                    // is ignored, and a different value throws.
                    if (_enabledLocked)
                    {
                        if (_isEnabled != value)
                        {
                            throw new InvalidOperationException(
                                "LicenseRegistrationTracker.ConnectionString is already set for this process and cannot be changed. " +
                                "Reads capture the value at construction, so a later writer could not affect an instance already running. " +
                                "Restart CatalogBrowser to take a different value.");
                        }
                        return;
                    }
                    _isEnabled = value;
                    // Once locked, even a first write of true fixes the switch, and a later write
                    // of false throws.
                    _enabledLocked = true;
                }
            }
        }

        /// <summary>Creates a tracker that uses <see cref="ConnectionString"/>.</summary>
        [Obsolete("Direct-SQL path. Use the static members (which route through GarbebexSuiteApiClient) or GarbebexSuiteApiClient itself; the proxy needs no GarbebexSuiteDB credential, and no application in the suite ships one. Retained for GARBEBEXReleaseManager and for the proxy-unconfigured case. See the remarks on ProductRegistrationTracker. " +
            "NOTE: DbCredentialStore.Load and DatabaseCredential.GetConnectionString are NOT deprecated -- CatalogBrowser's telemetry provider depends on them.")]
        public LicenseRegistrationTracker()
        {
            // Whitespace counts as unset here, matching the checks in the static helpers.
            if (string.IsNullOrWhiteSpace(ConnectionString))
            {
                throw new InvalidOperationException(
                    "LicenseRegistrationTracker.ConnectionString is not set. Set it once at startup (e.g. CatalogBrowser's credential manager), or construct with an explicit connection string.");
            }

            // The static value is copied once here, so this instance keeps its string for its
            // whole life.
            _localConnectionString = ConnectionString;
            // The connection is only created here, not opened; the first data call opens it
            // through EnsureConnectionAsync.
            _connection = new SqlConnection(_localConnectionString);
        }

        /// <summary>Creates a tracker that uses the given connection string.</summary>
        [Obsolete("Direct-SQL path. Use the static members (which route through GarbebexSuiteApiClient) or GarbebexSuiteApiClient itself; the proxy needs no GarbebexSuiteDB credential, and no application in the suite ships one. Retained for GARBEBEXReleaseManager and for the proxy-unconfigured case. See the remarks on ProductRegistrationTracker. " +
            "NOTE: DbCredentialStore.Load and DatabaseCredential.GetConnectionString are NOT deprecated -- CatalogBrowser's telemetry provider depends on them.")]
        public LicenseRegistrationTracker(string connectionString)
        {
            // An empty or whitespace string also raises ArgumentNullException here, not just null.
            if (string.IsNullOrWhiteSpace(connectionString))
            {
                throw new ArgumentNullException(nameof(connectionString));
            }

            _localConnectionString = connectionString;
            _connection = new SqlConnection(_localConnectionString);
        }

        /// <summary>
        /// Static registration entry point. Registers through <see cref="GarbebexSuiteApiClient"/> when it
        /// is configured; otherwise creates a connection, registers the subscription, and cleans up.
        /// Returns false on any failure, and without touching the database when
        /// <see cref="IsEnabled"/> is false or no connection string is set.
        /// </summary>
        public static async Task<bool> Register(WooSubscription subscription, string applicationName)
        {
            // Proxy first, independent of IsEnabled.
            if (GarbebexSuiteApiClient.IsConfigured)
            {
                // The proxy path ignores IsEnabled and ConnectionString entirely. Its result is
                // returned as-is, and any exception it throws becomes false.
                try
                {
                    return await GarbebexSuiteApiClient.RegisterLicenseAsync(subscription, applicationName).ConfigureAwait(false);
                }
                catch (Exception)
                {
                    return false;
                }
            }

            // Reached only when the proxy is not configured. A disabled switch or a missing
            // connection string returns false before any instance or connection is created.
            if (!IsEnabled || string.IsNullOrWhiteSpace(ConnectionString))
            {
                return false;
            }

            // The catch covers constructing the tracker, opening the connection and running the
            // insert. It also covers the argument checks in RegisterAsync, so a null subscription
            // or an Id of 0 yields false instead of throwing.
            try
            {
                // The using block disposes the connection whether the insert succeeds or throws,
                // so a failing call does not leave a connection open.
                using (var tracker = new LicenseRegistrationTracker())
                {
                    return await tracker.RegisterAsync(subscription, applicationName).ConfigureAwait(false);
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns every registration recorded under the given email address, most recent first,
        /// or an empty list when no connection string is set. Unlike <see cref="Register"/> this
        /// does not swallow exceptions.
        /// </summary>
        public static async Task<List<LicenseRegistration>> GetByEmail(string email)
        {
            // This helper ignores both the proxy and IsEnabled; it only checks that a connection
            // string is set.
            if (string.IsNullOrWhiteSpace(ConnectionString))
            {
                return new List<LicenseRegistration>();
            }

            // Failures while opening the connection or running the query reach the caller. The
            // connection is still disposed as the exception leaves the using block.
            using (var tracker = new LicenseRegistrationTracker())
            {
                return await tracker.GetRegistrationsByEmailAsync(email).ConfigureAwait(false);
            }
        }

        /// <summary>The most recent registration for one subscription, or null when there is none
        /// or no connection string is set. Exceptions are not swallowed.</summary>
        public static async Task<LicenseRegistration> GetLatest(int subscriptionId)
        {
            // As in GetByEmail, only the connection string is checked; the proxy and IsEnabled
            // play no part.
            if (string.IsNullOrWhiteSpace(ConnectionString))
            {
                return null;
            }

            // A null result means either that no connection string is set or that no row exists
            // for the id; the caller cannot tell which.
            using (var tracker = new LicenseRegistrationTracker())
            {
                return await tracker.GetLatestRegistrationAsync(subscriptionId).ConfigureAwait(false);
            }
        }

        [Obsolete("Direct-SQL path. Use the static members (which route through GarbebexSuiteApiClient) or GarbebexSuiteApiClient itself; the proxy needs no GarbebexSuiteDB credential, and no application in the suite ships one. Retained for GARBEBEXReleaseManager and for the proxy-unconfigured case. See the remarks on ProductRegistrationTracker. " +
            "NOTE: DbCredentialStore.Load and DatabaseCredential.GetConnectionString are NOT deprecated -- CatalogBrowser's telemetry provider depends on them.")]
        public async Task<bool> RegisterAsync(WooSubscription subscription, string applicationName)
        {
            // Validation runs before EnsureConnectionAsync, so bad input never opens a connection.
            if (subscription == null)
            {
                throw new ArgumentNullException(nameof(subscription));
            }

            // Zero and negative ids are rejected with ArgumentException, for example a
            // subscription whose Id is 0.
            if (subscription.Id <= 0)
            {
                throw new ArgumentException("Subscription ID must be greater than 0");
            }

            // LicenseRegistration.FromSubscription copies the subscription fields into the record
            // that becomes one table row.
            var registration = LicenseRegistration.FromSubscription(subscription, applicationName);
            // Returns the insert result directly: true when at least one row was written.
            return await InsertRegistrationAsync(registration).ConfigureAwait(false);
        }

        [Obsolete("Direct-SQL path. Use the static members (which route through GarbebexSuiteApiClient) or GarbebexSuiteApiClient itself; the proxy needs no GarbebexSuiteDB credential, and no application in the suite ships one. Retained for GARBEBEXReleaseManager and for the proxy-unconfigured case. See the remarks on ProductRegistrationTracker. " +
            "NOTE: DbCredentialStore.Load and DatabaseCredential.GetConnectionString are NOT deprecated -- CatalogBrowser's telemetry provider depends on them.")]
        public async Task<bool> InsertRegistrationAsync(LicenseRegistration registration)
        {
            if (registration == null)
            {
                throw new ArgumentNullException(nameof(registration));
            }

            // Opens the connection, or replaces a broken one, before the command is bound to
            // _connection.
            await EnsureConnectionAsync().ConfigureAwait(false);

            // The column list and the VALUES list must stay in the same order, pair by pair. A new
            // column needs an entry in both lists and a matching parameter below.
            const string sql = @"
                INSERT INTO LicenseRegistrations (
                    RegisteredAt, ApplicationName, MachineName,
                    SubscriptionId, SubscriptionStatus, ParentOrderId, SelectedLineItemId,
                    ProductName, ProductId, CustomerId,
                    BillingEmail, BillingFirstName, BillingLastName, BillingCompany,
                    DateCreated, StartDate, EndDate, NextPaymentDate,
                    BillingPeriod, BillingInterval,
                    Currency, Total, PaymentMethod
                ) VALUES (
                    @RegisteredAt, @ApplicationName, @MachineName,
                    @SubscriptionId, @SubscriptionStatus, @ParentOrderId, @SelectedLineItemId,
                    @ProductName, @ProductId, @CustomerId,
                    @BillingEmail, @BillingFirstName, @BillingLastName, @BillingCompany,
                    @DateCreated, @StartDate, @EndDate, @NextPaymentDate,
                    @BillingPeriod, @BillingInterval,
                    @Currency, @Total, @PaymentMethod
                )";

            using (var command = new SqlCommand(sql, _connection))
            {
                // RegisteredAt and SubscriptionId are value types, so they are always sent as-is
                // and never as NULL.
                command.Parameters.AddWithValue("@RegisteredAt", registration.RegisteredAt);
                // AddWithValue with a plain null leaves the parameter without a value, and SQL
                // Server then rejects the command as missing a parameter. Mapping null to
                // DBNull.Value sends a real SQL NULL instead.
                command.Parameters.AddWithValue("@ApplicationName", registration.ApplicationName ?? (object)DBNull.Value);
                command.Parameters.AddWithValue("@MachineName", registration.MachineName ?? (object)DBNull.Value);
                command.Parameters.AddWithValue("@SubscriptionId", registration.SubscriptionId);
                command.Parameters.AddWithValue("@SubscriptionStatus", registration.SubscriptionStatus ?? (object)DBNull.Value);
                // A null int? boxes to a null object, so casting to object first lets ??
                // substitute DBNull.Value. The same pattern is used for the other nullable numbers
                // and dates.
                command.Parameters.AddWithValue("@ParentOrderId", (object)registration.ParentOrderId ?? DBNull.Value);
                command.Parameters.AddWithValue("@SelectedLineItemId", (object)registration.SelectedLineItemId ?? DBNull.Value);
                command.Parameters.AddWithValue("@ProductName", registration.ProductName ?? (object)DBNull.Value);
                command.Parameters.AddWithValue("@ProductId", (object)registration.ProductId ?? DBNull.Value);
                command.Parameters.AddWithValue("@CustomerId", (object)registration.CustomerId ?? DBNull.Value);
                command.Parameters.AddWithValue("@BillingEmail", registration.BillingEmail ?? (object)DBNull.Value);
                command.Parameters.AddWithValue("@BillingFirstName", registration.BillingFirstName ?? (object)DBNull.Value);
                command.Parameters.AddWithValue("@BillingLastName", registration.BillingLastName ?? (object)DBNull.Value);
                command.Parameters.AddWithValue("@BillingCompany", registration.BillingCompany ?? (object)DBNull.Value);
                command.Parameters.AddWithValue("@DateCreated", (object)registration.DateCreated ?? DBNull.Value);
                command.Parameters.AddWithValue("@StartDate", (object)registration.StartDate ?? DBNull.Value);
                command.Parameters.AddWithValue("@EndDate", (object)registration.EndDate ?? DBNull.Value);
                command.Parameters.AddWithValue("@NextPaymentDate", (object)registration.NextPaymentDate ?? DBNull.Value);
                command.Parameters.AddWithValue("@BillingPeriod", registration.BillingPeriod ?? (object)DBNull.Value);
                command.Parameters.AddWithValue("@BillingInterval", (object)registration.BillingInterval ?? DBNull.Value);
                command.Parameters.AddWithValue("@Currency", registration.Currency ?? (object)DBNull.Value);
                // Total is a nullable decimal, so it takes the same boxing route as the nullable
                // ints.
                command.Parameters.AddWithValue("@Total", (object)registration.Total ?? DBNull.Value);
                command.Parameters.AddWithValue("@PaymentMethod", registration.PaymentMethod ?? (object)DBNull.Value);

                // A single-row INSERT normally reports 1 row affected, which becomes true.
                int rowsAffected = await command.ExecuteNonQueryAsync().ConfigureAwait(false);
                return rowsAffected > 0;
            }
        }

        [Obsolete("Direct-SQL path. Use the static members (which route through GarbebexSuiteApiClient) or GarbebexSuiteApiClient itself; the proxy needs no GarbebexSuiteDB credential, and no application in the suite ships one. Retained for GARBEBEXReleaseManager and for the proxy-unconfigured case. See the remarks on ProductRegistrationTracker. " +
            "NOTE: DbCredentialStore.Load and DatabaseCredential.GetConnectionString are NOT deprecated -- CatalogBrowser's telemetry provider depends on them.")]
        public async Task<List<LicenseRegistration>> GetRegistrationsByEmailAsync(string email)
        {
            // A null, empty or whitespace email returns an empty list at once, without opening the
            // connection.
            if (string.IsNullOrWhiteSpace(email))
            {
                return new List<LicenseRegistration>();
            }

            await EnsureConnectionAsync().ConfigureAwait(false);

            // BillingEmail must match exactly. Whether case is ignored depends on the column's
            // collation in the database, not on this code.
            const string sql = @"
                SELECT * FROM LicenseRegistrations 
                WHERE BillingEmail = @Email 
                ORDER BY RegisteredAt DESC";

            var registrations = new List<LicenseRegistration>();

            using (var command = new SqlCommand(sql, _connection))
            {
                // AddWithValue infers the SQL type from the .NET string, so the value is sent as
                // nvarchar.
                command.Parameters.AddWithValue("@Email", email);

                using (var reader = await command.ExecuteReaderAsync().ConfigureAwait(false))
                {
                    // Rows arrive newest first because of ORDER BY RegisteredAt DESC, and the list
                    // keeps that order.
                    while (await reader.ReadAsync().ConfigureAwait(false))
                    {
                        registrations.Add(ReadRegistration(reader));
                    }
                }
            }

            return registrations;
        }

        [Obsolete("Direct-SQL path. Use the static members (which route through GarbebexSuiteApiClient) or GarbebexSuiteApiClient itself; the proxy needs no GarbebexSuiteDB credential, and no application in the suite ships one. Retained for GARBEBEXReleaseManager and for the proxy-unconfigured case. See the remarks on ProductRegistrationTracker. " +
            "NOTE: DbCredentialStore.Load and DatabaseCredential.GetConnectionString are NOT deprecated -- CatalogBrowser's telemetry provider depends on them.")]
        public async Task<LicenseRegistration> GetLatestRegistrationAsync(int subscriptionId)
        {
            // subscriptionId is not checked. A zero or negative id simply matches no row and gives
            // null.
            await EnsureConnectionAsync().ConfigureAwait(false);

            // TOP 1 with descending RegisteredAt picks the newest row. If two rows share the same
            // timestamp, either one may come back.
            const string sql = @"
                SELECT TOP 1 * FROM LicenseRegistrations 
                WHERE SubscriptionId = @SubscriptionId 
                ORDER BY RegisteredAt DESC";

            using (var command = new SqlCommand(sql, _connection))
            {
                command.Parameters.AddWithValue("@SubscriptionId", subscriptionId);

                using (var reader = await command.ExecuteReaderAsync().ConfigureAwait(false))
                {
                    // When no row matches, the reader and command are disposed and the method
                    // falls through to return null.
                    if (await reader.ReadAsync().ConfigureAwait(false))
                    {
                        return ReadRegistration(reader);
                    }
                }
            }

            return null;
        }

        [Obsolete("Direct-SQL path. Use the static members (which route through GarbebexSuiteApiClient) or GarbebexSuiteApiClient itself; the proxy needs no GarbebexSuiteDB credential, and no application in the suite ships one. Retained for GARBEBEXReleaseManager and for the proxy-unconfigured case. See the remarks on ProductRegistrationTracker. " +
            "NOTE: DbCredentialStore.Load and DatabaseCredential.GetConnectionString are NOT deprecated -- CatalogBrowser's telemetry provider depends on them.")]
        public async Task<List<LicenseRegistration>> GetRegistrationsByApplicationAsync(string applicationName)
        {
            // A null, empty or whitespace name returns an empty list without touching the
            // database.
            if (string.IsNullOrWhiteSpace(applicationName))
            {
                return new List<LicenseRegistration>();
            }

            await EnsureConnectionAsync().ConfigureAwait(false);

            // ApplicationName must match exactly, and rows come back newest first, as in the email
            // query.
            const string sql = @"
                SELECT * FROM LicenseRegistrations 
                WHERE ApplicationName = @ApplicationName 
                ORDER BY RegisteredAt DESC";

            var registrations = new List<LicenseRegistration>();

            using (var command = new SqlCommand(sql, _connection))
            {
                command.Parameters.AddWithValue("@ApplicationName", applicationName);

                using (var reader = await command.ExecuteReaderAsync().ConfigureAwait(false))
                {
                    while (await reader.ReadAsync().ConfigureAwait(false))
                    {
                        registrations.Add(ReadRegistration(reader));
                    }
                }
            }

            return registrations;
        }

        [Obsolete("Direct-SQL path. Use the static members (which route through GarbebexSuiteApiClient) or GarbebexSuiteApiClient itself; the proxy needs no GarbebexSuiteDB credential, and no application in the suite ships one. Retained for GARBEBEXReleaseManager and for the proxy-unconfigured case. See the remarks on ProductRegistrationTracker. " +
            "NOTE: DbCredentialStore.Load and DatabaseCredential.GetConnectionString are NOT deprecated -- CatalogBrowser's telemetry provider depends on them.")]
        public async Task<int> GetRegistrationCountAsync(int subscriptionId, string applicationName = null)
        {
            // The connection is opened before the count runs; there is no argument validation.
            await EnsureConnectionAsync().ConfigureAwait(false);

            // When @ApplicationName is NULL the OR clause is true for every row, so all
            // applications are counted. For example, with rows for subscription 42 under apps A, A
            // and B, the count for (42, "A") is 2 and for (42, null) is 3.
            var sql = "SELECT COUNT(*) FROM LicenseRegistrations WHERE SubscriptionId = @SubscriptionId AND (@ApplicationName IS NULL OR ApplicationName = @ApplicationName)";

            using (var command = new SqlCommand(sql, _connection))
            {
                command.Parameters.AddWithValue("@SubscriptionId", subscriptionId);
                // Whitespace or empty names are turned into DBNull, so they count every
                // application rather than matching an empty name.
                command.Parameters.AddWithValue("@ApplicationName", !string.IsNullOrWhiteSpace(applicationName) ? applicationName : (object)DBNull.Value);

                var result = await command.ExecuteScalarAsync().ConfigureAwait(false);
                // COUNT(*) returns a boxed int, which Convert.ToInt32 unboxes.
                return Convert.ToInt32(result);
            }
        }

        /// <summary>
        /// Called by every data method before it runs a command, so callers never open the
        /// connection themselves.
        /// </summary>
        private async Task EnsureConnectionAsync()
        {
            // A Broken connection cannot simply be reopened, so it is disposed and rebuilt from
            // the string captured at construction.
            if (_connection.State == System.Data.ConnectionState.Broken)
            {
                _connection.Dispose();
                _connection = new SqlConnection(_localConnectionString);
            }

            // A Closed connection, whether new or rebuilt, is opened here. An already Open
            // connection is reused as it is.
            if (_connection.State != System.Data.ConnectionState.Open)
            {
                await _connection.OpenAsync().ConfigureAwait(false);
            }
        }

        /// <summary>
        /// The reader must already be positioned on a row. Columns are looked up by name, so the
        /// column order of SELECT * does not matter, but a missing column throws
        /// IndexOutOfRangeException.
        /// </summary>
        private static LicenseRegistration ReadRegistration(SqlDataReader reader)
        {
            // RegistrationId, RegisteredAt and SubscriptionId are read without a null check, so a
            // NULL in any of them makes the Get call throw. Every other column goes through a
            // helper that returns null for NULL.
            return new LicenseRegistration
            {
                RegistrationId = reader.GetInt32(reader.GetOrdinal("RegistrationId")),
                RegisteredAt = reader.GetDateTime(reader.GetOrdinal("RegisteredAt")),
                ApplicationName = GetStringNullable(reader, "ApplicationName"),
                MachineName = GetStringNullable(reader, "MachineName"),

                SubscriptionId = reader.GetInt32(reader.GetOrdinal("SubscriptionId")),
                SubscriptionStatus = GetStringNullable(reader, "SubscriptionStatus"),
                ParentOrderId = GetIntNullable(reader, "ParentOrderId"),
                SelectedLineItemId = GetIntNullable(reader, "SelectedLineItemId"),
                ProductName = GetStringNullable(reader, "ProductName"),
                ProductId = GetIntNullable(reader, "ProductId"),
                CustomerId = GetIntNullable(reader, "CustomerId"),

                BillingEmail = GetStringNullable(reader, "BillingEmail"),
                BillingFirstName = GetStringNullable(reader, "BillingFirstName"),
                BillingLastName = GetStringNullable(reader, "BillingLastName"),
                BillingCompany = GetStringNullable(reader, "BillingCompany"),

                DateCreated = GetDateTimeNullable(reader, "DateCreated"),
                StartDate = GetDateTimeNullable(reader, "StartDate"),
                EndDate = GetDateTimeNullable(reader, "EndDate"),
                NextPaymentDate = GetDateTimeNullable(reader, "NextPaymentDate"),

                BillingPeriod = GetStringNullable(reader, "BillingPeriod"),
                BillingInterval = GetIntNullable(reader, "BillingInterval"),

                Currency = GetStringNullable(reader, "Currency"),
                Total = GetDecimalNullable(reader, "Total"),
                PaymentMethod = GetStringNullable(reader, "PaymentMethod")
            };
        }

        /// <summary>
        /// A NULL column comes back as a C# null; any other value goes through GetString, which
        /// requires a string column type.
        /// </summary>
        private static string GetStringNullable(SqlDataReader reader, string columnName)
        {
            int ordinal = reader.GetOrdinal(columnName);
            return reader.IsDBNull(ordinal) ? null : reader.GetString(ordinal);
        }

        /// <summary>
        /// GetInt32 expects an int column. A bigint or smallint column would throw
        /// InvalidCastException even when the value fits.
        /// </summary>
        private static int? GetIntNullable(SqlDataReader reader, string columnName)
        {
            int ordinal = reader.GetOrdinal(columnName);
            return reader.IsDBNull(ordinal) ? (int?)null : reader.GetInt32(ordinal);
        }

        /// <summary>
        /// A NULL date becomes a null DateTime?; otherwise GetDateTime reads the stored value.
        /// </summary>
        private static DateTime? GetDateTimeNullable(SqlDataReader reader, string columnName)
        {
            int ordinal = reader.GetOrdinal(columnName);
            return reader.IsDBNull(ordinal) ? (DateTime?)null : reader.GetDateTime(ordinal);
        }

        /// <summary>
        /// GetDecimal expects a decimal, numeric or money column. A float column would throw
        /// InvalidCastException.
        /// </summary>
        private static decimal? GetDecimalNullable(SqlDataReader reader, string columnName)
        {
            int ordinal = reader.GetOrdinal(columnName);
            return reader.IsDBNull(ordinal) ? (decimal?)null : reader.GetDecimal(ordinal);
        }

        /// <summary>
        /// Releases this instance's connection.
        /// </summary>
        public void Dispose()
        {
            // Follows the standard dispose pattern: the work happens in Dispose(bool), and
            // GC.SuppressFinalize stops any finalizer from running afterwards.
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The _disposed flag makes a second Dispose call a no-op.
            if (!_disposed)
            {
                // The connection is released only on an explicit Dispose. When disposing is false,
                // nothing is done with it.
                if (disposing)
                {
                    // The null check guards against the connection already having been released.
                    if (_connection != null)
                    {
                        _connection.Dispose();
                        // Clearing the field lets the connection object be collected and records
                        // that this instance no longer owns one.
                        _connection = null;
                    }
                }
                // The flag is set even when disposing is false, so a later call does not run the
                // cleanup again.
                _disposed = true;
            }
        }
    }
}
