#nullable enable
using System.Linq.Expressions;
using System.Reflection;
using Artemis.App.Services.Data;
using Microsoft.Maui.Storage;
using Polly;
using SQLite;
using SQLitePCL;
using static SQLite.SQLite3;
using File = System.IO.File;
using Directory = System.IO.Directory;
using Path = System.IO.Path;
using Artemis.Data;

namespace Artemis.App.Services.Services;

/// <summary>
/// <br>
/// SQL Lite
/// https://www.sqlite.org/lang_createtable.html
/// any attribute of 'MemberInfo' can also be applied to the entities properties for things such as TableNameAttribute(Name = ""),
/// IndexedAttribute, etc to set manual names for the tables instead of the class names</br>
/// <br>
/// ATTRIBUTES
/// https://docs.microsoft.com/en-us/dotnet/api/system.reflection.memberinfo#definition
/// </br>
/// </summary>
internal abstract class BaseDatabase
{
    private readonly IFileSystem _fileSystem;
    private readonly Func<string> _getDatabaseName;
    private string _dbName = null!;

    private readonly object _connectionsLock = new();
    private readonly Dictionary<string, SQLiteAsyncConnection> _connections = [];

    /// <summary>
    /// Database constructor
    /// </summary>
    /// <param name="fileSystem"></param>
    /// <param name="getDatabaseName">Function that always returns a database name for the current context (type, settings).</param>
    protected BaseDatabase(IFileSystem fileSystem, Func<string> getDatabaseName)
    {
        _fileSystem = fileSystem;
        _getDatabaseName = getDatabaseName;
    }

    /// <summary>
    /// Check if the database exists
    /// </summary>
    /// <returns>True/False</returns>
    public bool ExistDatabase() => File.Exists(GetDatabasePath());

    /// <summary>
    /// Gets the name of the database for the current context
    /// </summary>
    /// <returns>Name of the database, or an empty string</returns>
    internal string GetCurrentDatabaseName()
    {
        // Null from the name function becomes an empty string.
        return _getDatabaseName() ?? string.Empty;
    }

    /// <summary>
    /// Gets the path of the database
    /// </summary>
    /// <returns>Path of the database</returns>
    private string GetDatabasePath()
    {
        var coreDirectory = Path.Combine(FileSystem.AppDataDirectory);
        var directoryPath = Path.Combine(coreDirectory, "db");

        // Every path lookup, including ExistDatabase, creates the db folder if it is missing.
        if (!Directory.Exists(directoryPath))
        {
            Directory.CreateDirectory(directoryPath);
        }

        // The name function is called on every path lookup, so it must be cheap and give a stable
        // name within one context. SetDatabaseName also stores the name for GetDatabaseFileName.
        var dbName = _getDatabaseName();
        return Path.Combine(directoryPath, SetDatabaseName(dbName));
    }

    internal SQLiteAsyncConnection DatabaseConnection
    {
        get
        {
            var dbPath = GetDatabasePath();
            lock (_connectionsLock)
            {
                // Connections are keyed by the full path, so when the name function returns a
                // different name a separate connection is opened and kept. The lock keeps
                // concurrent callers from opening two connections to one file.
                if (!_connections.TryGetValue(dbPath, out var existing))
                {
                    // The final true is SQLite-net's storeDateTimeAsTicks, which keeps DateTime
                    // columns as tick counts, the same form GetDateTimeValue produces.
                    existing = new SQLiteAsyncConnection(dbPath, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.SharedCache, true);
                    _connections[dbPath] = existing;
                }
                return existing;
            }
        }
    }

    /// <summary>
    /// Closes all pooled connections. Call when the database will no longer be used.
    /// </summary>
    internal async Task CloseAllConnectionsAsync()
    {
        SQLiteAsyncConnection[] snapshot;
        // The map is copied and cleared under the lock, and closing happens outside it because C#
        // does not allow await inside a lock. Callers that arrive meanwhile open fresh
        // connections.
        lock (_connectionsLock)
        {
            snapshot = _connections.Values.ToArray();
            _connections.Clear();
        }
        foreach (var conn in snapshot)
        {
            try
            {
                await conn.CloseAsync().ConfigureAwait(false);
            }
            catch 
            {
                // Ignore errors during cleanup
            }
        }
    }

    /// <summary>
    /// Resets the SQLite connection pool, closing all pooled connections.
    /// This must be called before operations like database replacement to ensure no locked files.
    /// </summary>
    internal static void ResetConnectionPool()
    {
        // This resets SQLite-net's static pool shared by every instance, not only this one.
        SQLiteAsyncConnection.ResetPool();
    }

    /// <summary>
    /// Execute a write query against the database. Use this method whenever you want to perform a write query such as: insert, update, delete
    /// </summary>
    /// <param name="action"></param>
    /// <typeparam name="TReturn"></typeparam>
    protected async Task<TReturn> Execute<TReturn, TDatabase>(Func<SQLiteAsyncConnection, Task<TReturn>> action, CancellationToken token, int maxRetries = 10)
    {
        // The connection and table are resolved once, outside the retry pipeline, so a failure
        // while creating the table is not retried.
        var databaseConnection = await GetDatabaseConnection<TDatabase>().ConfigureAwait(false);
        // Polly's default retry predicate handles every exception except
        // OperationCanceledException, so the whole action is rerun after any failure and must be
        // safe to run more than once. Delays double from 2 ms: 10 retries wait 2, 4, 8 … 1024 ms,
        // about 2 s in all before the last error is thrown.
        var pipeline = new ResiliencePipelineBuilder<TReturn>()
            .AddRetry(new()
            {
                MaxRetryAttempts = maxRetries,
                Delay = TimeSpan.FromMilliseconds(2),
                BackoffType = DelayBackoffType.Exponential
            })
            .Build();
        return await pipeline.ExecuteAsync(async _ =>
            await action(databaseConnection).ConfigureAwait(false), token).ConfigureAwait(false);
    }

    /// <summary>
    /// Execute a write query against the database with raw script. Use this method whenever you want to perform a write query such as: insert, update, delete
    /// </summary>
    /// <param name="action"></param>
    /// <typeparam name="TReturn"></typeparam>
    public async Task<TReturn> ExecuteScriptRaw<TReturn>(Func<SQLiteAsyncConnection, Task<TReturn>> action, CancellationToken token, int maxRetries = 10)
    {
        return await ExecuteScript(action, token, maxRetries);
    }

    /// <summary>
    /// Sets the user version (PRAGMA main.user_version) and returns the new version number.
    /// Uses <see cref="ExecuteScript{TReturn}"/>.
    /// </summary>
    /// <param name="version">The version number to set. Must be non-negative.</param>
    /// <param name="token">Cancellation token to abort the operation.</param>
    /// <param name="maxRetries">Maximum retry attempts. Default: 10.</param>
    /// <returns>The version number that was set.</returns>
    public async Task<int> SetDatabaseVersion(int version, CancellationToken token, int maxRetries = 10)
    {
        await ExecuteScript<int>(async db =>
        {
            return await db.ExecuteAsync($"PRAGMA main.user_version = {version};").ConfigureAwait(false);
        }, token, maxRetries).ConfigureAwait(false);
        return version;
    }

    /// <summary>
    /// Gets the current database version (PRAGMA main.user_version).
    /// Uses <see cref="ExecuteScript{TReturn}"/>.
    /// </summary>
    /// <param name="token">Cancellation token to abort the operation.</param>
    /// <param name="maxRetries">Maximum retry attempts. Default: 10.</param>
    /// <returns>The current user version number.</returns>
    public async Task<int> GetDatabaseVersion(CancellationToken token, int maxRetries = 10)
    {
        return await ExecuteScript<int>(async db =>
        {
            return await db.ExecuteScalarAsync<int>("PRAGMA main.user_version;").ConfigureAwait(false);
        }, token, maxRetries).ConfigureAwait(false);
    }

    /// <summary>
    /// Gets the current database application ID (PRAGMA main.application_id).
    /// </summary>
    public async Task<int> GetDatabaseApplicationId(CancellationToken token = default)
    {
        return await ExecuteScript<int>(async db =>
        {
            return await db.ExecuteScalarAsync<int>("PRAGMA main.application_id;");
        }, token).ConfigureAwait(false);
    }

    /// <summary>
    /// Sets the database application ID (PRAGMA main.application_id).
    /// </summary>
    public async Task<int> SetDatabaseApplicationId(int applicationId, CancellationToken token = default)
    {
        await ExecuteScript<int>(async db =>
        {
            return await db.ExecuteAsync($"PRAGMA main.application_id = {applicationId};").ConfigureAwait(false);
        }, token).ConfigureAwait(false);
        return applicationId;
    }

    /// <summary>
    /// Adds a column to an existing table if it doesn't already exist.
    /// SQLite does not support IF NOT EXISTS for ALTER TABLE ADD COLUMN.
    /// This handles that limitation by checking the table schema first.
    /// </summary>
    public async Task<int> AddColumnToTableIfMissing(string table, string col, string typeSql, CancellationToken token)
    {
        var colExists = (await ExecuteScript(async db =>
        {
            // A table that does not exist gives no rows here, so the ALTER below still runs and
            // its error is retried, then thrown.
            return await db.QueryAsync<TableInfo>("PRAGMA table_info(" + QuoteIdentifier(table) + ");").ConfigureAwait(false);
        }, token).ConfigureAwait(false)).Any(c => c.name.Equals(col, StringComparison.OrdinalIgnoreCase)); if (!colExists)
        {
            return await ExecuteScript(async db =>
            {
                // Table and column are quoted, but typeSql is inserted verbatim and must be a
                // complete type clause such as INTEGER NOT NULL DEFAULT 0.
                return await db.ExecuteAsync($"ALTER TABLE {QuoteIdentifier(table)} ADD COLUMN {QuoteIdentifier(col)} {typeSql};").ConfigureAwait(false);
            }, token).ConfigureAwait(false);
        }

        // 0 means the column already existed and nothing was changed.
        return 0;
    }

    private static string QuoteIdentifier(string? name)
    {
        // Embedded quotes are doubled, so a"b becomes "a""b". A null name becomes the empty
        // identifier "".
        return "\"" + (name ?? string.Empty).Replace("\"", "\"\"") + "\"";
    }

    private class TableInfo
    {
        public string name { get; set; } = String.Empty;
        public string type { get; set; } = String.Empty;
        public int cid { get; set; }
        public int notnull { get; set; }
        public string dflt_value { get; set; } = String.Empty;
        public int pk { get; set; }
    }

    /// <summary>
    /// Gets the SQL table name from a type's <see cref="TableAttribute"/>.
    /// </summary>
    /// <param name="type">The model type to inspect.</param>
    /// <returns>The table name, or null if no TableAttribute is applied.</returns>
    public static string? GetTableName(Type type)
    {
        var table = type.GetCustomAttribute<TableAttribute>();
        // Null here means the type has no TableAttribute; SQLite-net then names the table after
        // the class.
        return table?.Name;
    }

    /// <summary>
    /// Gets the SQL column name from a property's <see cref="ColumnAttribute"/>.
    /// </summary>
    /// <param name="type">The model type containing the property.</param>
    /// <param name="propertyName">The property name to look up.</param>
    /// <returns>The column name, or the property name if no ColumnAttribute is applied.</returns>
    public static string GetColumnName(Type type, string propertyName)
    {
        // Only public instance properties are found; any other name throws ArgumentException.
        var property = type.GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance);
        if (property == null)
        {
            throw new ArgumentException($"Property {propertyName} not found on type {type.Name}");
        }

        var column = property.GetCustomAttribute<ColumnAttribute>();
        return column?.Name ?? property.Name;
    }

    /// <summary>
    /// Executes a database operation within the retry resilience pipeline.
    /// </summary>
    protected async Task<TReturn> ExecuteScript<TReturn>(Func<SQLiteAsyncConnection, Task<TReturn>> action, CancellationToken token, int maxRetries = 10)
    {
        var databaseConnection = await GetDatabaseConnection<SQLiteConnection>().ConfigureAwait(false);
        var pipeline = new ResiliencePipelineBuilder<TReturn>()
            .AddRetry(new()
            {
                MaxRetryAttempts = maxRetries,
                Delay = TimeSpan.FromMilliseconds(2),
                BackoffType = DelayBackoffType.Exponential
            })
            .Build();
        return await pipeline.ExecuteAsync(async _ =>
            await action(databaseConnection).ConfigureAwait(false), token).ConfigureAwait(false);
    }

    public async ValueTask<SQLiteAsyncConnection> GetDatabaseConnection<T>()
    {
        // SQLiteConnection serves only as a marker meaning "no table to create"; any other type
        // argument gets its table created first.
        if (typeof(T) == typeof(SQLiteConnection))
        {
            await DatabaseConnection.EnableWriteAheadLoggingAsync().ConfigureAwait(false);
            return DatabaseConnection;
        }

        await DatabaseConnection.EnableWriteAheadLoggingAsync().ConfigureAwait(false);
        // SQLite-net's CreateTable creates the table if it is missing and adds columns for new
        // mapped properties, so running it on every call is how entity schema changes reach
        // existing files.
        await DatabaseConnection.CreateTableAsync(typeof(T)).ConfigureAwait(false);
        return DatabaseConnection;
    }

    private string SetDatabaseName(string name)
    {
        _dbName = name;
        return name;
    }

    protected string GetDatabaseFileName()
    {
        // _dbName stays null until a path has been resolved; reading the connection resolves it as
        // a side effect.
        if (_dbName == null)
        {
            // Opening the connection resolves and stores the database name
            _ = DatabaseConnection.DatabasePath;
        }

        return _dbName ?? string.Empty;
    }

    public SQLiteConnection GetTableConnection<T>(SQLiteConnection connection)
    {
        var hasMissingTable = connection.TableMappings.All(x => x.MappedType == typeof(T));
        if (hasMissingTable)
        {
            connection.EnableWriteAheadLogging();
            connection.CreateTable(typeof(T));
        }

        var hasMissingDBTable = DatabaseConnection.TableMappings.All(x => x.MappedType != typeof(T));
        if (hasMissingDBTable)
        {
            connection.EnableWriteAheadLogging();
            connection.CreateTable(typeof(T));
        }

        return connection;
    }

    /// <summary>
    /// Runs a transaction on the database. Use this method whenever you need to perform a transaction.
    /// </summary>
    /// <param name="transactionBody"></param>
    protected async Task RunBaseTransaction(Action<SQLiteConnection, SQLiteAsyncConnection> transactionBody, CancellationToken token, int maxRetries = 10)
    {
        var databaseConnection = DatabaseConnection;
        // Only SQLiteException triggers a retry here. Each retry reruns the whole transaction
        // body, so the body must not keep side effects outside the database between attempts.
        var pipeline = new ResiliencePipelineBuilder()
            .AddRetry(new()
            {
                MaxRetryAttempts = maxRetries,
                Delay = TimeSpan.FromMilliseconds(2),
                BackoffType = DelayBackoffType.Exponential,
                ShouldHandle = args => ValueTask.FromResult(args.Outcome.Exception is SQLiteException)
            })
            .Build();
        await pipeline.ExecuteAsync(async ct =>
        {
            await databaseConnection.RunInTransactionAsync((tran) => transactionBody(tran, databaseConnection)).ConfigureAwait(false);
        }, token).ConfigureAwait(false);
    }

    /// <summary>
    ///  Gets an item from the database by an expression.
    /// </summary>
    /// <param name="predExpr"></param>
    /// <param name="token"></param>
    /// <param name="processingFunc"></param>
    /// <typeparam name="TReturn"></typeparam>
    /// <returns></returns>
    protected Task<TReturn?> GetItem<TReturn>(Expression<Func<TReturn, bool>>? predExpr, Func<AsyncTableQuery<TReturn>, AsyncTableQuery<TReturn>>? processingFunc = null, CancellationToken token = default) where TReturn : new()
    {
        return Execute<TReturn, TReturn>(async databaseConnection =>
        {
            var query = databaseConnection.Table<TReturn>();
            if (predExpr != null)
            {
                query = query.Where(predExpr);
            }

            if (processingFunc != null)
            {
                query = processingFunc(query);
            }

            // Returns default, null for reference types, when no row matches.
            return await query.FirstOrDefaultAsync();
        }, token);
    }

    /// <summary>
    /// Gets a list of items from the database by an expression.
    /// </summary>
    /// <param name="predExpr"></param>
    /// <param name="token"></param>
    /// <param name="processingFunc"></param>
    /// <typeparam name="TReturn"></typeparam>
    /// <returns></returns>
    protected Task<List<TReturn>?> GetItems<TReturn>(Expression<Func<TReturn, bool>>? predExpr, Func<AsyncTableQuery<TReturn>, AsyncTableQuery<TReturn>>? processingFunc = null, CancellationToken token = default) where TReturn : new()
    {
        return Execute<List<TReturn>, TReturn>(async databaseConnection =>
        {
            var query = databaseConnection.Table<TReturn>();
            if (predExpr != null)
            {
                query = query.Where(predExpr);
            }

            if (processingFunc != null)
            {
                query = processingFunc(query);
            }

            return await query.ToListAsync();
        }, token);
    }

    /// <summary>
    /// Search items from the database by a generic expression and paging.
    /// </summary>
    /// <param name="processingFunc"></param>
    /// <param name="currentPage"></param>
    /// <param name="pageSize"></param>
    /// <param name="loadAllPages"></param>
    /// <param name="token"></param>
    /// <param name="orderingFunc"></param>
    /// <typeparam name="TReturn"></typeparam>
    /// <returns></returns>
    internal Task<SearchListResult<TReturn>> SearchItems<TReturn>(Func<AsyncTableQuery<TReturn>, SQLiteAsyncConnection, Task<AsyncTableQuery<TReturn>>> processingFunc, Func<AsyncTableQuery<TReturn>, AsyncTableQuery<TReturn>>? orderingFunc = null,
        int currentPage = 1, int pageSize = 30, bool loadAllPages = false, CancellationToken token = default) where TReturn : class, new()
    {
        return Execute<SearchListResult<TReturn>, TReturn>(async databaseConnection =>
        {
            var query = databaseConnection.Table<TReturn>();
            if (processingFunc != null)
            {
                query = await processingFunc(query, databaseConnection).ConfigureAwait(false);
            }

            var skip = 0;
            var numberOfPages = 1;
            int totalPapers = 0;
            if (!loadAllPages)
            {
                if (currentPage < 1)
                {
                    currentPage = 1;
                }

                if (pageSize < 1)
                {
                    pageSize = 30;
                }

                // The count runs on the filtered query before ordering, Skip and Take, so it is
                // the total across all pages.
                totalPapers = await query.CountAsync().ConfigureAwait(false);
                // Example: 95 rows with pageSize 30 give 4 pages. A requested page 7 is clamped to
                // 4, skip is 90, and 5 rows come back. With no rows the page count stays 1 and
                // skip stays 0.
                numberOfPages = totalPapers > 0 ? (int)Math.Ceiling((decimal)totalPapers / pageSize) : 1;
                if (currentPage > numberOfPages)
                {
                    currentPage = numberOfPages;
                }

                if (currentPage < 1)
                {
                    currentPage = 1;
                }

                skip = pageSize * (currentPage - 1);
            }
            else
            {
                currentPage = 1;
                numberOfPages = 1;
            }

            if (orderingFunc != null)
            {
                query = orderingFunc(query);
            }

            if (!loadAllPages)
            {
                query = query.Skip(skip).Take(pageSize);
            }

            var items = await query.ToListAsync().ConfigureAwait(false);
            // When all pages are loaded, the total and page size both equal the number of rows
            // returned, and the result is reported as one page.
            if (loadAllPages)
            {
                totalPapers = items?.Count ?? 0;
                pageSize = totalPapers;
            }

            return new SearchListResult<TReturn>(totalPapers, currentPage, pageSize, numberOfPages, items ?? new List<TReturn>());
        }, token);
    }

    /// <summary>
    /// Insert or replace an item from the database of a specific type.
    /// </summary>
    /// <param name="value"></param>
    /// <param name="token"></param>
    /// <typeparam name="T"></typeparam>
    /// <returns></returns>
    protected Task InsertOrReplaceBaseValue<T>(object value, CancellationToken token = default)
    {
        return Execute<int, T>(async databaseConnection => await databaseConnection.InsertOrReplaceAsyncData(value), token);
    }

    /// <summary>
    /// Insert or replace a list of items from the database of a specific type.
    /// </summary>
    /// <param name="value"></param>
    /// <param name="token"></param>
    /// <typeparam name="T"></typeparam>
    /// <returns></returns>
    protected Task InsertOrReplaceBaseValues<T>(IEnumerable<T> value, CancellationToken token = default)
    {
        return Execute<int, T>(async databaseConnection => await databaseConnection.InsertOrReplaceListAsyncData(value), token);
    }

    /// <summary>
    /// Insert an item from the database of a specific type.
    /// </summary>
    /// <param name="value"></param>
    /// <param name="token"></param>
    /// <typeparam name="T"></typeparam>
    /// <returns></returns>
    protected Task InsertBaseValue<T>(object value, CancellationToken token = default)
    {
        return Execute<int, T>(async databaseConnection => await databaseConnection.InsertOrReplaceAsyncData(value), token);
    }

    /// <summary>
    /// Insert a list of items from the database of a specific type.
    /// </summary>
    /// <param name="value"></param>
    /// <param name="token"></param>
    /// <typeparam name="T"></typeparam>
    /// <returns></returns>
    protected Task InsertBaseValues<T>(IEnumerable<T> value, CancellationToken token = default)
    {
        return Execute<int, T>(async databaseConnection => await databaseConnection.InsertListAsyncData(value), token);
    }

    /// <summary>
    /// Clear a table of all items.
    /// </summary>
    /// <param name="token"></param>
    /// <typeparam name="TItem"></typeparam>
    /// <returns></returns>
    protected Task ClearTable<TItem>(CancellationToken token = default)
    {
        return Execute<int, TItem>(async databaseConnection => await databaseConnection.DeleteAllAsync<TItem>(), token);
    }

    /// <summary>
    /// Check if a table has any items.
    /// </summary>
    /// <param name="token"></param>
    /// <typeparam name="TItem"></typeparam>
    /// <returns></returns>
    protected Task<int> HasItems<TItem>(CancellationToken token = default) where TItem : new()
    {
        // Returns the row count; 0 means the table is empty.
        return Execute<int, TItem>(async databaseConnection => await databaseConnection.Table<TItem>().CountAsync(), token);
    }

    /// <summary>
    /// Deletes an item from the database by an expression.
    /// </summary>
    /// <param name="predExpr"></param>
    /// <param name="token"></param>
    /// <typeparam name="TItem"></typeparam>
    /// <returns></returns>
    protected Task<int> DeleteItems<TItem>(Expression<Func<TItem, bool>> predExpr, CancellationToken token = default) where TItem : new()
    {
        // Returns the number of rows deleted.
        return Execute<int, TItem>(async databaseConnection => await databaseConnection.Table<TItem>().DeleteAsync(predExpr), token);
    }

    /// <summary>
    /// Converts a date time content value stored with a provider
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    internal object GetDateTimeValue(DateTime value)
    {
        // Minimum although inserted and retrieved as ticks for 2024 expecting dates to not overflow
        return value.Ticks;
    }

    /// <summary>
    /// Execute a query against the database whose tables the migration has created.
    /// </summary>
    protected Task<TReturn> Execute<TReturn>(Func<SQLiteAsyncConnection, Task<TReturn>> action, CancellationToken token, int maxRetries = 10)
    {
        return ExecuteScript(action, token, maxRetries);
    }

    /// <summary>
    /// Gets the domain object of the first row matching an expression.
    /// </summary>
    protected async Task<TData?> GetFirtItem<TData, TDb>(Expression<Func<TDb, bool>>? predExpr, Func<AsyncTableQuery<TDb>, AsyncTableQuery<TDb>>? processingFunc = null, CancellationToken token = default) where TDb : new()
    {
        var row = await GetItem(predExpr, processingFunc, token).ConfigureAwait(false);
        return row.ToDataValue<TData, TDb>();
    }

    /// <summary>
    /// Gets the domain objects of the rows matching an expression.
    /// </summary>
    protected async Task<List<TData>> GetListItems<TData, TDb>(Expression<Func<TDb, bool>>? predExpr, Func<AsyncTableQuery<TDb>, AsyncTableQuery<TDb>>? processingFunc = null, CancellationToken token = default) where TDb : new()
    {
        var rows = await GetItems(predExpr, processingFunc, token).ConfigureAwait(false);
        return ToDataValues<TData, TDb>(rows);
    }

    /// <summary>
    /// Gets the domain objects of all rows of a table.
    /// </summary>
    protected Task<List<TData>> GetAllItems<TData, TDb>(Func<AsyncTableQuery<TDb>, AsyncTableQuery<TDb>>? processingFunc = null, CancellationToken token = default) where TDb : new()
    {
        return GetListItems<TData, TDb>(null, processingFunc, token);
    }

    /// <summary>
    /// Search rows by a generic expression and paging, and give their domain objects.
    /// </summary>
    internal async Task<SearchListResult<TData>> SearchListItems<TData, TDb>(Func<AsyncTableQuery<TDb>, SQLiteAsyncConnection, Task<AsyncTableQuery<TDb>>> processingFunc, Func<AsyncTableQuery<TDb>, AsyncTableQuery<TDb>>? orderingFunc = null,
        int currentPage = 1, int pageSize = 30, bool loadAllPages = false, CancellationToken token = default) where TDb : class, new()
    {
        int total = 0;
        var rows = await SearchItems<TDb>(async (query, databaseConnection) =>
        {
            query = await processingFunc(query, databaseConnection).ConfigureAwait(false);
            if (!loadAllPages)
            {
                total = await query.CountAsync().ConfigureAwait(false);
            }

            return query;
        }, orderingFunc, currentPage, pageSize, loadAllPages, token).ConfigureAwait(false);
        var items = ToDataValues<TData, TDb>(rows.Items);
        return new SearchListResult<TData>(loadAllPages ? items.Count : total, rows.CurrentPage, rows.PageSize, rows.NumberOfPages, items);
    }

    private static List<TData> ToDataValues<TData, TDb>(IEnumerable<TDb>? rows)
    {
        return (rows ?? []).Select(r => r.ToDataValue<TData, TDb>()).Where(d => d != null).Select(d => d!).ToList();
    }

    /// <summary>
    /// Inserts or replaces a row; a JSON owner row gets its <c>data</c> column written first.
    /// </summary>
    protected Task InsertValue<T>(T value, CancellationToken token = default)
    {
        return Execute<int, T>(async databaseConnection => await databaseConnection.InsertOrReplaceAsyncData(value!), token);
    }

    /// <summary>
    /// Inserts or replaces rows in one transaction.
    /// </summary>
    protected Task InsertValues<T>(IEnumerable<IDataJsonOwner> values, CancellationToken token = default)
    {
        return Execute<int, T>(async databaseConnection => await databaseConnection.InsertOrReplaceListAsyncData(values), token);
    }

    /// <summary>
    /// Runs a transaction on the database through a <see cref="DBTransaction"/>, which creates the
    /// tables it touches.
    /// </summary>
    protected Task RunTransaction(Action<DBTransaction> transactionBody, CancellationToken token = default, int maxRetries = 10)
    {
        return RunBaseTransaction((tran, _) => transactionBody(new DBTransaction(tran)), token, maxRetries);
    }

    /// <summary>
    /// Table name of a row type (see <see cref="DataExtensions.GetTableName{T}"/>).
    /// </summary>
    protected static string GetTableName<T>() => DataExtensions.GetTableName<T>();

    /// <summary>
    /// Column name of a property of a row type (see <see cref="DataExtensions.GetCollumnName{T}"/>).
    /// </summary>
    protected static string GetCollumnName<T>(string propertyName) => propertyName.GetCollumnName<T>();

    /// <summary>
    /// One "?" placeholder per value, comma separated, for an IN (...) list.
    /// </summary>
    protected static string InParams<T>(IReadOnlyCollection<T> values) => string.Join(",", values.Select(_ => "?"));
}
