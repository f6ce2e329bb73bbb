/*
 * Declares an empty utility class that has no members and no behavior.
 */
namespace Obnedor.Utility
{
    class ErrorMsgOperator
    {
    }
}
