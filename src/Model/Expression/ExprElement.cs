/*
 * Defines the base expression class. By default its virtual members report no operands and Add as
 * the operator. Helpers test for a constant true and convert between operator text and
 * OperatorType.
 */
using System;

namespace Obnedor.Model.Expression
{
    /// <summary>
    /// Base of all expressions; the virtual members have defaults that subclasses override as
    /// needed.
    /// </summary>
    public class ExprElement : ObneDorElement
    {
        public virtual ExprElement Operand { get; set; }
        public virtual string ID { get; set; }
        /// <summary>
        /// default(OperatorType) is 0, which is Add, the enum's first member, unless a subclass
        /// overrides this.
        /// </summary>
        public virtual OperatorType Operator { get { return default(OperatorType); } }
        /// <summary>
        /// With Count 0 and GetOperand returning null, a base instance has no operands to walk.
        /// </summary>
        public virtual int Count { get { return 0; } }

        public virtual ExprElement GetOperand(int idx)
        {
            return null;
        }

        /// <summary>
        /// True only for a ConstExpr holding the boolean true.
        /// </summary>
        public bool IsTrue()
        {
            ConstExpr c = this as ConstExpr;
            // true.Equals(object) holds only for a boxed bool true. The string "true" or the
            // integer 1 gives false, and so does any expression that is not a ConstExpr.
            return c != null && true.Equals(c.GetValue());
        }

        /// <summary>
        /// 运算符文本转换成枚举类型
        /// </summary>
        public static OperatorType GetOperator(string op)
        {
            // Maps fourteen texts. "-" always gives Sub, never Minus, and members such as Inc_pre
            // or Conditional have no text. Unknown text throws.
            switch (op)
            {
                case "+": return OperatorType.Add;
                case "-": return OperatorType.Sub;
                case "*": return OperatorType.Mul;
                case "/": return OperatorType.Div;
                case "%": return OperatorType.Mod;
                case "<": return OperatorType.LT;
                case "<=": return OperatorType.LE;
                case ">": return OperatorType.GT;
                case ">=": return OperatorType.GE;
                case "==": return OperatorType.EQ;
                case "!=": return OperatorType.NE;
                case "&&": return OperatorType.logical_and;
                case "||": return OperatorType.logical_or;
                case "!": return OperatorType.Logical_neg;
                default: throw new Exception("未知运算符：" + op);
            }
        }

        /// <summary>
        /// 枚举类型转换成运算符文本
        /// </summary>
        public string GetOperator(OperatorType op)
        {
            // Reverses the static overload for the same fourteen members. Any other member, such
            // as Bit_com, gives "?" instead of throwing.
            switch (op)
            {
                case OperatorType.Add: return "+";
                case OperatorType.Sub: return "-";
                case OperatorType.Mul: return "*";
                case OperatorType.Div: return "/";
                case OperatorType.Mod: return "%";
                case OperatorType.LT: return "<";
                case OperatorType.LE: return "<=";
                case OperatorType.GT: return ">";
                case OperatorType.GE: return ">=";
                case OperatorType.EQ: return "==";
                case OperatorType.NE: return "!=";
                case OperatorType.logical_and: return "&&";
                case OperatorType.logical_or: return "||";
                case OperatorType.Logical_neg: return "!";
                default: return "?";
            }
        }
    }
}
