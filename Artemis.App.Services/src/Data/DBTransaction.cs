using System.Linq.Expressions;
using SQLite;

namespace Artemis.App.Services.Data;

/// <summary>
/// Connection of a running transaction (see BaseDatabase.RunTransaction). Every table it touches
/// is created first if it is missing, as the asynchronous helpers do.
/// </summary>
public class DBTransaction
{
    private readonly SQLiteConnection _connection;

    public DBTransaction(SQLiteConnection connection)
    {
        _connection = connection;
    }

    public SQLiteConnection Connection => _connection;

    private void EnsureTable(Type type)
    {
        if (_connection.TableMappings.All(m => m.MappedType != type))
        {
            _connection.CreateTable(type);
        }
    }

    /// <summary>
    /// Inserts or replaces a row; a JSON owner row gets its <c>data</c> column written first.
    /// </summary>
    public int InsertItem(object item)
    {
        EnsureTable(item.GetType());
        return _connection.InsertItemData(item);
    }

    /// <summary>
    /// Deletes a row by its primary key.
    /// </summary>
    public int DeleteItem(object item)
    {
        EnsureTable(item.GetType());
        return _connection.Delete(item);
    }

    /// <summary>
    /// Gets the first row matching an expression, or null.
    /// </summary>
    public T? GetItem<T>(Expression<Func<T, bool>>? predExpr, Func<TableQuery<T>, TableQuery<T>>? processingFunc = null) where T : new()
    {
        EnsureTable(typeof(T));
        var query = _connection.Table<T>();
        if (predExpr != null)
        {
            query = query.Where(predExpr);
        }

        if (processingFunc != null)
        {
            query = processingFunc(query);
        }

        return query.FirstOrDefault();
    }

    /// <summary>
    /// Gets the domain object of the first row matching an expression, or null.
    /// </summary>
    public TData? GetFirtItem<TData, TDb>(Expression<Func<TDb, bool>>? predExpr, Func<TableQuery<TDb>, TableQuery<TDb>>? processingFunc = null) where TDb : new()
    {
        return GetItem(predExpr, processingFunc).ToDataValue<TData, TDb>();
    }

    /// <summary>
    /// Runs a statement against the table of T and gives the number of rows changed.
    /// </summary>
    public int Execute<T>(string sql, params object[] args)
    {
        EnsureTable(typeof(T));
        return _connection.Execute(sql, args);
    }

    /// <summary>
    /// Runs a query against the table of T and gives its rows.
    /// </summary>
    public List<T> ExecuteQuery<T>(string sql, params object[] args) where T : new()
    {
        EnsureTable(typeof(T));
        return _connection.Query<T>(sql, args);
    }
}
