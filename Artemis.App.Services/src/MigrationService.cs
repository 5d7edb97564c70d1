using Artemis.Data;
using Microsoft.Extensions.Logging;
using SQLite;
using System.Reflection;
using static SQLite.SQLite3;

namespace Artemis.App.Services;

/// <summary>
/// The factory runs at most once, on the first read of Value, and every caller shares that same
/// task. A faulted task is cached as well and never retried.
/// </summary>
public class AsyncLazy<T>
{
    public AsyncLazy(Func<Task<T>> factory) => _instance = new Lazy<Task<T>>(factory);
    public Task<T> Value => _instance.Value;

    private readonly Lazy<Task<T>> _instance;
}

public sealed class MigrationService
{
    /// <summary>
    /// Steps are kept ordered by version, so they run in ascending order whatever the order of Add
    /// calls. Adding the same version again replaces the earlier step.
    /// </summary>
    private readonly SortedDictionary<int, (string Title, Action<SQLiteConnection, IProgress<ProgressInfo>> Apply)> _steps = new();
    private readonly ILogger _logger;

    public MigrationService(ILogger<MigrationService> logger)
    {
        _logger = logger;
    }

    /// <summary>
    /// Static, so only one migration run proceeds at a time across all instances, including
    /// transient ones.
    /// </summary>
    private static readonly SemaphoreSlim _gate = new(1, 1);

    public MigrationService Add(int version, string title, Action<SQLiteConnection, IProgress<ProgressInfo>> step)
    {
        _steps[version] = (title, step);
        return this;
    }

    public int Count => _steps.Count;

    public async Task<bool> RunAsync(SQLiteAsyncConnection db, IProgress<ProgressInfo>? progress = null)
    {
        await _gate.WaitAsync();
        try
        {

            // Waits up to 10 s on a locked database instead of failing at once.
            await db.ExecuteScalarAsync<string>("PRAGMA busy_timeout=10000;");
            await db.ExecuteScalarAsync<string>("PRAGMA journal_mode=WAL;");
            await db.ExecuteScalarAsync<string>("PRAGMA synchronous=NORMAL;");


            // user_version holds the version of the last applied step. On a new database it is 0,
            // so every step with a positive version runs.
            int current = await db.ExecuteScalarAsync<int>("PRAGMA main.user_version;");
            progress?.Report($"DB schema version: {Shared.Services.VersionHelper.ParseVersion(current)}");

            // This counts already applied steps too, so the final "iter/pending" can stay below
            // pending.
            int pending = _steps.Count;
            int iter = 0;
            foreach (var (ver, item) in _steps)
            {
                if (ver > current)
                {
                    iter++;
                    var verzia = Shared.Services.VersionHelper.ParseVersion(ver);
                    progress?.Report($"Migrating to v{verzia}: {item.Title} {iter}/{pending}");
                    // IMPORTANT: DDL in transaction (SQLite supports DDL inside transactions)
                    await db.RunInTransactionAsync(tran =>
                    {
                        tran.ExecuteScalar<string>("PRAGMA locking_mode=EXCLUSIVE;");
                        // Steps always receive a non-null progress sink.
                        item.Apply(tran, progress ?? new Progress<ProgressInfo>());
                        tran.ExecuteScalar<string>($"PRAGMA main.user_version = {ver};");
                        tran.ExecuteScalar<string>("PRAGMA locking_mode=NORMAL;");
                    });


                    current = ver;
                    progress?.Report($"Migration to v{verzia} done. {iter}/{pending}");
                }
            }

            progress?.Report($"DB schema actual (v{Shared.Services.VersionHelper.ParseVersion(current)}).");

            return true; //if all migrations ok, db opens 
        }
        catch (Exception ex)
        {
            // Failures are logged and reported as false, never thrown to the caller.
            _logger.LogError(ex, "Upgrade db error");
            return false; //db will not be opened and all local functions must be skipped
        }
        finally
        {
            _gate.Release();
        }
    }

    // Helper to PRAGMA set value on opened DB
    public static string SetValueWithPragma(SQLiteConnection db, string paramName, int value)
        => db.ExecuteScalar<string>($"PRAGMA {paramName} = {value};");

    /// <summary>
    /// sqlite-net creates the table if it is missing, otherwise it adds missing mapped columns, and
    /// reports Created or Migrated.
    /// </summary>
    public static CreateTableResult CreateTableIfMissing<T>(SQLiteConnection db) where T : new()
        => db.CreateTable<T>();

    public static void AddColumnIfMissing(SQLiteConnection db, string table, string column, string typeSql)
    {
        var has = db.Query<TableInfo>($"PRAGMA table_info({table});")
                    .Any(c => c.name.Equals(column, StringComparison.OrdinalIgnoreCase));
        if (!has) db.Execute($"ALTER TABLE {table} ADD COLUMN {column} {typeSql};");
    }

    public static void CreateIndexIfMissing(SQLiteConnection db, string indexName, string table, string columnsCsv, bool unique = false)
    {
        // IF NOT EXISTS matches by name only. An existing index with this name but other columns
        // is left unchanged.
        db.Execute($"CREATE {(unique ? "UNIQUE " : "")}INDEX IF NOT EXISTS {indexName} ON {table}({columnsCsv});");
    }

    private class TableInfo
    {
        public int cid { get; set; }
        public string name { get; set; } = "";
        public string type { get; set; } = "";
        public int @notnull { get; set; }
        public string dflt_value { get; set; } = "";
        public int pk { get; set; }
    }

    // Gets actual table name from [Table] attribute if any.
    public static string GetTableName(Type t)
        => t.GetCustomAttribute<TableAttribute>()?.Name ?? t.Name;

    // Gets actual column name from [Column] attribute if any.
    public static string GetColumnName(PropertyInfo p)
        => p.GetCustomAttribute<ColumnAttribute>()?.Name ?? p.Name;
    
    //
    // Creates missing columns and indexes according to the model attributes on the properties.
    // All changes are transactional for the current connection.
    //
    public static void EnsureColumnsFromModel(SQLiteConnection db, Type modelType, bool storeDateTimeAsTicks = true, IProgress<string>? progress = null)
    {
        var table = GetTableName(modelType);

        // Gets existing columns from the DB as HashSet (case-insensitive).
        var existing = db.Query<TableInfo>($"PRAGMA table_info({table});")
                         .Select(c => c.name)
                         .ToHashSet(StringComparer.OrdinalIgnoreCase);

        // --- 1) Сolumns ---
        foreach (var prop in modelType.GetProperties(BindingFlags.Instance | BindingFlags.Public))
        {
            // Ignore property if [Ignore] attribute exists.
            if (prop.GetCustomAttribute<IgnoreAttribute>() is not null)
                continue;

            var colName = GetColumnName(prop);

            // Compared case-insensitively, as SQLite identifiers are.
            if (!existing.Contains(colName))
            {
                // Map to SQL Type
                var pt = prop.PropertyType;
                // Nullable wrappers are unwrapped, e.g. int? maps to INTEGER.
                var sqlType = MapToSqliteType(Nullable.GetUnderlyingType(pt) ?? pt, storeDateTimeAsTicks);

                // modifiers
                var (notNull, defaultSql) = NotNullAndDefault(pt, storeDateTimeAsTicks);
                var collation = prop.GetCustomAttribute<CollationAttribute>()?.Value;
                var coll = string.IsNullOrWhiteSpace(collation) ? "" : " COLLATE " + collation;

                var alter =
                    $"ALTER TABLE {table} " +
                    $"ADD COLUMN {colName} {sqlType}{coll}" +
                    (notNull ? " NOT NULL" : "") +
                    (defaultSql is null ? "" : " DEFAULT " + defaultSql) +
                    ";";

                db.Execute(alter);
                progress?.Report($"  + column {colName} ({sqlType})");
            }

            // --- 2) [IndexAttribute] ---
            var indexedAttr = prop.GetCustomAttribute<IndexedAttribute>();
            if (indexedAttr is not null)
            {
                // Если Name не задан — делаем дефолтное имя по-таблице+колонке.
                // Если задан — создаём/обновляем только ЭТИМ именем.
                var autoName = $"IX_{table}_{colName}";
                // Named indexes are skipped here and built in step 3, so properties sharing a name
                // form one index.
                if (string.IsNullOrEmpty(indexedAttr.Name)) // standart for property-level index
                {
                    var sqlIdx = $"CREATE {(indexedAttr.Unique ? "UNIQUE " : "")}INDEX IF NOT EXISTS {autoName} ON {table}({colName});";
                    db.Execute(sqlIdx);
                }
            }
        }

        // --- 3) Indexes from class-level [model index] ---
        var model = modelType
            .GetProperties()
            .Select(p => new { p, a = p.GetCustomAttribute<IndexedAttribute>() })
            .Where(x => x.a is not null && !string.IsNullOrEmpty(x.a!.Name))
            .GroupBy(x => x.a!.Name); // group by index name

        foreach (var g in model)
        {
            // Columns follow Order. E.g. A with Order 2 and B with Order 1 give (B,A).
            var cols   = g.OrderBy(x => x.a!.Order).Select(x => GetColumnName(x.p)).ToArray();
            // One Unique member makes the whole composite index unique.
            var unique = g.Any(x => x.a!.Unique);
            var idxName = g.Key!;
            var sql = $"CREATE {(unique ? "UNIQUE " : "")}INDEX IF NOT EXISTS {idxName} ON {table}({string.Join(",", cols)});";
            db.Execute(sql);
        }
    }

    // Maps .NET type to basic SQLite type.
    private static string MapToSqliteType(Type t, bool storeDateTimeAsTicks)
    {
        if (t.IsEnum) return "INTEGER";
        if (t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(byte) || t == typeof(bool)) return "INTEGER";
        if (t == typeof(double) || t == typeof(float) || t == typeof(decimal)) return "REAL";
        if (t == typeof(DateTime)) return storeDateTimeAsTicks ? "INTEGER" : "TEXT";
        if (t == typeof(byte[])) return "BLOB";
        // rest as TEXT
        return "TEXT";
    }

    // Returns for non-nullable: NOT NULL + default based on type.
    private static (bool notNull, string? defaultSql) NotNullAndDefault(Type t, bool storeDateTimeAsTicks)
    {
        var u = Nullable.GetUnderlyingType(t) ?? t;

        // Reference types and Nullable<T> stay nullable, with no default.
        if (!u.IsValueType || Nullable.GetUnderlyingType(t) is not null) return (false, null);

        if (u.IsEnum) return (true, "0");
        if (u == typeof(int) || u == typeof(long) || u == typeof(short) || u == typeof(byte) || u == typeof(bool)) return (true, "0");
        if (u == typeof(double) || u == typeof(float) || u == typeof(decimal)) return (true, "0");
        if (u == typeof(DateTime))
            return storeDateTimeAsTicks
                ? (true, "0")                                       // ticks
                : (true, "'0001-01-01T00:00:00Z'");                 // ISO

        // Other value types such as Guid or TimeSpan map to TEXT NOT NULL DEFAULT 0.
        return (true, "0");
    }

    /// <summary>
    /// Ensures that the column from the model exists in the table.
    /// Always uses the raw column name.
    /// </summary>
    internal static void AddColumnIfMissing(SQLiteConnection conn, Type type, string propertyName)
    {
        // 1) Table name: [Table("XXX")] or raw type name.
        var table = MigrationService.GetTableName(type);

        // 2) We find PropertyInfo by class property name.
        var prop = type.GetProperty(propertyName);
        // An unknown property name is ignored without error.
        if (prop == null)
        {
            // Property missing in model – skip.
            return;
        }

        // Create TableMapping.Column instance from property.
        var col = new TableMapping.Column(prop, CreateFlags.None);
        if (col == null)
        {
            return;
        }

        // NOTE:
        // - col.Name contains RAW field name resolved by SQLite.NET into C# idents (i.e. returns property name as column name).
        // - col.ColumnType is an enum of target SQLite storage class (INTEGER / REAL / TEXT / BLOB).
        // - col.StoreAsText contains bool property on how the date time object is stored in SQlite
        // - ORM.SqlType(col, ...) gives us SQL data type as string for ALTER TABLE.

        // 3) ALTER TABLE using raw column name.
        AddColumnIfMissing(conn, table, col.Name, Orm.SqlType(col, conn.StoreDateTimeAsTicks, conn.StoreTimeSpanAsTicks));

    }
}
