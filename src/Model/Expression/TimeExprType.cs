/*
 * Two time expression kinds; duration is first and so the default value.
 */
namespace Obnedor.Model.Expression
{
    public enum TimeExprType
    {
        duration, after
    }
}
