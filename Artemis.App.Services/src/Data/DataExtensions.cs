using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using SQLite;

namespace Artemis.App.Services.Data;

/// <summary>
/// Table and column names of the DB* rows, the JSON of their <c>data</c> column, and the writes
/// that keep that column filled.
/// </summary>
public static class DataExtensions
{
    /// <summary>
    /// Options for the JSON of the <c>data</c> columns.
    /// </summary>
    public static readonly JsonSerializerOptions JsonReadOptions = new()
    {
        PropertyNameCaseInsensitive = true,
        NumberHandling = JsonNumberHandling.AllowReadingFromString,
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
    };

    /// <summary>
    /// Table name of a row type: its [Table] name, or the class name as sqlite-net uses it.
    /// </summary>
    public static string GetTableName<T>() => GetTableName(typeof(T));

    public static string GetTableName(Type type) => type.GetCustomAttribute<TableAttribute>()?.Name ?? type.Name;

    /// <summary>
    /// Column name of a property of a row type: its [Column] name, or the property name.
    /// </summary>
    public static string GetCollumnName<T>(this string propertyName)
    {
        var property = typeof(T).GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance)
            ?? throw new ArgumentException($"Property {propertyName} not found on type {typeof(T).Name}");
        return property.GetCustomAttribute<ColumnAttribute>()?.Name ?? property.Name;
    }

    /// <summary>
    /// DateTime as stored in the database (ticks, the connections keep storeDateTimeAsTicks).
    /// </summary>
    public static object GetDateTimeValue(this DateTime value) => value.Ticks;

    /// <summary>
    /// Writes DataValue of a JSON owner row into its <c>data</c> column; other rows are left as they are.
    /// </summary>
    public static void SetJsonData(object item)
    {
        var owner = GetOwnerInterface(item.GetType());
        if (owner == null)
        {
            return;
        }

        var value = owner.GetProperty(nameof(IDataJsonOwner<object>.DataValue))!.GetValue(item);
        if (value != null)
        {
            // Data is declared on the non-generic base interface, which the generic one does not list.
            ((IDataJsonOwner)item).Data = JsonSerializer.Serialize(value, owner.GetGenericArguments()[0], JsonReadOptions);
        }
    }

    /// <summary>
    /// Domain object of a read row: DataValue read from the JSON, with the columns changed by SQL
    /// copied back; a row that is itself the domain type is returned as it is.
    /// </summary>
    public static TData? ToDataValue<TData, TDb>(this TDb? row)
    {
        if (row is IDataJsonOwner<TData> owner)
        {
            if (owner.DataValue == null && !string.IsNullOrEmpty(owner.Data))
            {
                owner.DataValue = JsonSerializer.Deserialize<TData>(owner.Data, JsonReadOptions);
            }

            if (row is IDBHasDBCollumnsUpdate columnsUpdate)
            {
                columnsUpdate.SetDataFromDBObject();
            }

            return owner.DataValue;
        }

        return row is TData data ? data : default;
    }

    /// <summary>
    /// Domain object read from the <c>data</c> column of a row, or default when it holds none.
    /// </summary>
    public static T? GetDataFromJson<T>(this IDataJsonOwner<T> row)
    {
        return string.IsNullOrEmpty(row.Data) ? default : JsonSerializer.Deserialize<T>(row.Data, JsonReadOptions);
    }

    /// <summary>
    /// Inserts a row, or replaces the row with the same key. A new row with a generated key gets
    /// its key, hands it to its domain object and has its JSON written again with it.
    /// </summary>
    public static int InsertItemData(this SQLiteConnection connection, object item)
    {
        SetJsonData(item);
        if (item is IDBHasGeneratedPrimaryKey generated && generated.IsNewRecord())
        {
            var count = connection.Insert(item);
            generated.SetRecId();
            if (GetOwnerInterface(item.GetType()) != null)
            {
                SetJsonData(item);
                connection.Update(item);
            }
            return count;
        }

        return connection.InsertOrReplace(item);
    }

    /// <summary>
    /// Inserts rows, each as <see cref="InsertItemData"/> does, in one transaction.
    /// </summary>
    public static int InsertListItemData<T>(this SQLiteConnection connection, IEnumerable<T> items)
    {
        var count = 0;
        connection.RunInTransaction(() =>
        {
            foreach (var item in items)
            {
                if (item != null)
                {
                    count += connection.InsertItemData(item);
                }
            }
        });
        return count;
    }

    public static async Task<int> InsertOrReplaceAsyncData(this SQLiteAsyncConnection connection, object value)
    {
        var count = 0;
        await connection.RunInTransactionAsync(tran => count = tran.InsertItemData(value)).ConfigureAwait(false);
        return count;
    }

    public static async Task<int> InsertOrReplaceListAsyncData<T>(this SQLiteAsyncConnection connection, IEnumerable<T> values)
    {
        var count = 0;
        await connection.RunInTransactionAsync(tran => count = tran.InsertListItemData(values)).ConfigureAwait(false);
        return count;
    }

    public static Task<int> InsertListAsyncData<T>(this SQLiteAsyncConnection connection, IEnumerable<T> values)
    {
        return connection.InsertOrReplaceListAsyncData(values);
    }

    private static Type? GetOwnerInterface(Type type)
    {
        return type.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IDataJsonOwner<>));
    }
}
