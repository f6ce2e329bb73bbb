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
        public virtual OperatorType Operator { get { return default(OperatorType); } }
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
            return c != null && true.Equals(c.GetValue());
        }

        /// <summary>
        /// 运算符文本转换成枚举类型
        /// </summary>
        public static OperatorType GetOperator(string op)
        {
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
                case "~": return OperatorType.Bit_com;
                case "&": return OperatorType.bit_and;
                case "|": return OperatorType.bit_or;
                case "^": return OperatorType.bit_xor;
                case "<<": return OperatorType.Shift_left;
                case ">>": return OperatorType.Shift_right;
                case "++": return OperatorType.Inc_pre;
                case "--": return OperatorType.Dec_pre;
                case "?": return OperatorType.Conditional;
                default: throw new Exception("未知运算符：" + op);
            }
        }

        /// <summary>
        /// 枚举类型转换成运算符文本
        /// </summary>
        public string GetOperator(OperatorType op)
        {
            switch (op)
            {
                case OperatorType.Add:
                case OperatorType.Plus: return "+";
                case OperatorType.Sub:
                case OperatorType.Minus: return "-";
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
                case OperatorType.Bit_com: return "~";
                case OperatorType.bit_and: return "&";
                case OperatorType.bit_or: return "|";
                case OperatorType.bit_xor: return "^";
                case OperatorType.Shift_left: return "<<";
                case OperatorType.Shift_right: return ">>";
                case OperatorType.Inc_pre:
                case OperatorType.Inc_post: return "++";
                case OperatorType.Dec_pre:
                case OperatorType.Dec_post: return "--";
                default: return "?";
            }
        }
    }
}
