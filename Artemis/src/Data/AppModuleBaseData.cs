/*
 * Declares an empty public class that holds no data or behavior.
 */
namespace Artemis.Data;

public class AppModuleBaseData
{
}
