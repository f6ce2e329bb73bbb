/*
 * Enumerates 27 operator kinds. Add is the default value, and ExprElement.GetOperator maps text
 * for only fourteen.
 */
namespace Obnedor.Model.Expression
{
    public enum OperatorType
    {
        Add, Sub, Mul, Div, Mod,
        Plus, Minus, Inc_pre, Dec_pre, Inc_post, Dec_post, Bit_com, Logical_neg,
        bit_and, bit_xor, bit_or, Shift_left, Shift_right,
        LT, LE, EQ, NE, GE, GT,
        logical_and, logical_or,
        Conditional
    }
}
