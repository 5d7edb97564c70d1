/*
 * Receipt subtype with no members of its own; it has every Receipt property.
 */
namespace Artemis.Shared.Data;

public class ReceiptHist : Receipt
{
}
