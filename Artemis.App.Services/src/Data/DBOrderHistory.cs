/*
 * Stores an Order as a row of the orders_history SQLite table, using the columns it inherits from
 * DBOrder; the item constructor fills them through SetData.
 */
using Artemis.Shared.Data;
using SQLite;

namespace Artemis.App.Services.Data
{
    /// <summary>
    /// Zaznam objednavky
    /// dokument pomocny
    /// </summary>
    [Table("orders_history")]
    internal class DBOrderHistory : DBOrder, IDataJsonOwner<Order>
    {
        public DBOrderHistory() : base()
        {
        }

        public DBOrderHistory(Order item) : this()
        {
            SetData(item);
        }
    }
}
