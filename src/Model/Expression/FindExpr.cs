/*
 * A find(...) expression over a list of operands that are appended in order with Add.
 */
using System.Collections.Generic;

namespace Obnedor.Model.Expression
{
    public class FindExpr : ExprElement
    {
        private List<ExprElement> operands = new List<ExprElement>();

        public override int Count { get { return operands.Count; } }

        public void Add(ExprElement ex)
        {
            operands.Add(ex);
        }

        public override ExprElement GetOperand(int idx)
        {
            return operands[idx];
        }
        public override string ToString()
        {
            string str = "find(";
            for (int i = 0; i < operands.Count; i++)
            {
                str = str + operands[i].ToString() + ",";
            }
            // Removes the comma after the last operand, so x and 1 give "find(x,1)" and no
            // operands give "find()"; TrimEnd strips every trailing comma, including one that ends
            // the last operand's own text.
            str = str.TrimEnd(',');
            str = str + ")";
            return str;
        }
    }
}
