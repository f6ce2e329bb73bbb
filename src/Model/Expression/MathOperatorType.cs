/*
 * Enumerates eight math function names followed by Not_MathOperator as the last member.
 */
namespace Obnedor.Model.Expression
{
    public enum MathOperatorType
    {
        abs, min, max, sqrt, power, sigma, sat, atan,
        Not_MathOperator
    }
}
