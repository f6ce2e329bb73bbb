/*
 * A named math-function expression (abs, min, max, sqrt, power, sigma, sat, atan) over a list of
 * operands. The operator is fixed at construction, GetMathOperatorType turns a lowercase name into
 * that operator, and ToString prints the operator name followed by the comma-separated operands.
 */
using System.Collections.Generic;

namespace Obnedor.Model.Expression
{
    public class MathExpr : ExprElement
    {
        private MathOperatorType mathOperator;

        /// <summary>
        /// 将SMT求解得到的字符串转换成枚举类型
        /// </summary>
        public static MathOperatorType GetMathOperatorType(string tmp)
        {
            // Matching is exact and case-sensitive, so "Max" or a null string falls through to
            // Not_MathOperator.
            switch (tmp)
            {
                case "abs":
                    return MathOperatorType.abs;
                case "min":
                    return MathOperatorType.min;
                case "max":
                    return MathOperatorType.max;
                case "sqrt":
                    return MathOperatorType.sqrt;
                case "power":
                    return MathOperatorType.power;
                case "sigma":
                    return MathOperatorType.sigma;
                case "sat":
                    return MathOperatorType.sat;
                case "atan":
                    return MathOperatorType.atan;
                default:
                    return MathOperatorType.Not_MathOperator;
            }
        }

        /// <summary>
        /// Read-only; only the constructor sets it.
        /// </summary>
        public MathOperatorType MathOperator
        {
            get
            {
                return mathOperator;
            }
        }
        private List<ExprElement> operands = new List<ExprElement>();

        public override int Count { get { return operands.Count; } }

        /// <summary>
        /// Indexes the operand list directly, so an index at or past Count throws instead of
        /// returning null.
        /// </summary>
        public override ExprElement GetOperand(int idx)
        {
            return operands[idx];
        }

        public void Add(ExprElement ex)
        {
            operands.Add(ex);
        }


        /// <summary>
        /// The operands are copied one by one, so later changes to the caller's list do not reach
        /// this expression; a null list throws.
        /// </summary>
        public MathExpr(MathOperatorType op, List<ExprElement> expr)
        {
            mathOperator = op;
            for (int i = 0; i < expr.Count; i++)
            {
                operands.Add(expr[i]);
            }
        }

        public override string ToString()
        {
            // The enum member name is the printed name, so max over x and y gives "max(x,y)", and
            // no operands give "max()".
            string str = MathOperator.ToString() + "(";
            for (int i = 0; i < operands.Count; i++)
            {
                str = str + operands[i].ToString() + ",";
            }
            str = str.TrimEnd(',');
            str = str + ")";
            return str;
        }
    }
}
