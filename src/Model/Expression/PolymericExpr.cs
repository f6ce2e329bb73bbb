/*
 * An operator expression holding one operator and one to three operands, depending on the
 * constructor used. ToString formats by operator group: prefix unary, postfix, arithmetic and
 * bitwise operators that may be unary or binary, strictly binary shift, comparison and logical
 * operators, and the three-operand conditional. Symbols come from GetOperator, inherited from
 * ExprElement. Nothing adds spaces or parentheses, so grouping shows only where an operand is
 * itself a BracketExpr.
 */
using System;
using System.Collections.Generic;

namespace Obnedor.Model.Expression
{
    public class PolymericExpr : ExprElement
    {
        private OperatorType _operator;
        private List<ExprElement> _operands;

        public override OperatorType Operator { get { return _operator; } }
        /// <summary>
        /// Exposes the same list object, not a copy, so items added through it change Count and
        /// what ToString prints.
        /// </summary>
        public ICollection<ExprElement> Operands { get { return _operands; } }
        public override int Count { get { return _operands.Count; } }

        public override ExprElement GetOperand(int idx)
        {
            return _operands[idx];
        }

        /// <summary>
        /// One-operand form, used by the prefix and postfix operators and by a sign applied through
        /// the arithmetic group.
        /// </summary>
        public PolymericExpr(OperatorType op, ExprElement expr)
        {
            this._operator = op;
            _operands = new List<ExprElement>();
            _operands.Add(expr);
        }

        public PolymericExpr(OperatorType op, ExprElement e1, ExprElement e2)
        {
            this._operator = op;
            _operands = new List<ExprElement>();
            _operands.Add(e1);
            _operands.Add(e2);
        }

        /// <summary>
        /// Three-operand form; only the Conditional case reads all three.
        /// </summary>
        public PolymericExpr(OperatorType op, ExprElement e1, ExprElement e2, ExprElement e3)
        {
            this._operator = op;
            _operands = new List<ExprElement>();
            _operands.Add(e1);
            _operands.Add(e2);
            _operands.Add(e3);
        }

        public override string ToString()
        {
            switch (this._operator)
            {
                // Prefix group: the symbol comes before the first operand, and any further
                // operands are not printed.
                case OperatorType.Inc_pre:
                case OperatorType.Dec_pre:
                case OperatorType.Plus:
                case OperatorType.Minus:
                case OperatorType.Bit_com:
                case OperatorType.Logical_neg:

                    {
                        ExprElement op1 = _operands[0];
                        return this.GetOperator(this._operator) + op1.ToString();
                    }
                // Postfix group: the first operand comes first and the symbol follows it.
                case OperatorType.Inc_post:
                case OperatorType.Dec_post:

                    {
                        ExprElement op1 = _operands[0];
                        string op = this.GetOperator(this._operator);
                        return op1.ToString() + op;
                    }

                case OperatorType.Mul:
                case OperatorType.Div:
                case OperatorType.Mod:
                case OperatorType.Add:
                case OperatorType.Sub:
                case OperatorType.bit_and:
                case OperatorType.bit_xor:
                case OperatorType.bit_or:

                    // A single operand is printed as a prefix, so a one-operand Sub gives the
                    // symbol followed by x; with two or more operands it prints op1, symbol, op2
                    // with no spaces, and a third operand is ignored.
                    if (this._operands.Count == 1)
                    {
                        ExprElement op1 = _operands[0];
                        return this.GetOperator(this._operator) + op1.ToString();
                    }
                    else
                    {
                        ExprElement op1 = _operands[0];
                        ExprElement op2 = _operands[1];
                        string op = this.GetOperator(this._operator);
                        string str1 = op1.ToString();
                        string str2 = op2.ToString();
                        return str1 + op + str2;
                    }

                // These operators need two operands; a one-operand instance throws
                // ArgumentOutOfRangeException when the second is read.
                case OperatorType.Shift_left:
                case OperatorType.Shift_right:
                case OperatorType.LT:
                case OperatorType.LE:
                case OperatorType.EQ:
                case OperatorType.NE:
                case OperatorType.GE:
                case OperatorType.GT:
                case OperatorType.logical_and:
                case OperatorType.logical_or:
                    {
                        ExprElement op1 = _operands[0];
                        ExprElement op2 = _operands[1];
                        string op = this.GetOperator(this._operator);
                        string str1 = op1.ToString();
                        string str2 = op2.ToString();
                        return str1 + op + str2;
                    }
                case OperatorType.Conditional:
                    {
                        ExprElement e1 = _operands[0];
                        ExprElement e2 = _operands[1];
                        ExprElement e3 = _operands[2];
                        // Prints the three operands in order as c?a:b, with no spaces.
                        return e1.ToString() + "?" + e2.ToString() + ":" + e3.ToString();
                    }
                default:
                    // Any operator not listed above ends here with an exception naming it, even if
                    // a constructor accepted it.
                    throw new Exception("unknown expression: " + this._operator);
            }
        }
    }
}
