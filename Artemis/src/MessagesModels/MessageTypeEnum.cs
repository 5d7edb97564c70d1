/*
 * Status codes for a message: new, unchanged, updated, deleted, ignored or saved.
 */
namespace Artemis.MessagesModels;

public enum MessageTypeEnum
{
    New = 0,
    NoChange = 1,
    Updated = 2,
    Deleted = 3,
    Ignore = 4,
    Save = 5,
}
