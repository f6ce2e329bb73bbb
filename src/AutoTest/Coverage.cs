/*
 * Builds MC/DC-style inputs for a boolean condition. MCDC walks the expression, pushes pending
 * negations through && and || by De Morgan's laws, and for each leaf condition it solves the path
 * condition together with constraints under which that leaf decides the outcome. Each solve fills
 * one dictionary, and these are appended in left-to-right leaf order to the list that generate
 * returns.
 */
using Obnedor.Model.Expression;
using Obnedor.Settings;
using Microsoft.Z3;
using System.Collections.Generic;
namespace Obnedor.AutoTest
{
    // 用于生成Coverage.
    public class Coverage
    {
        // 将list结构传回去，其中结构为：*--condition--*--condition--*--condition--*- ... -*
        public static List<Dictionary<string, object>> generate(ExprElement expr, ExprElement pcd)
        {
            List<Dictionary<string, object>> testCase = new List<Dictionary<string, object>>();
            // Filled in place with one dictionary per leaf reached, so a && b gives two entries.
            MCDC(expr, pcd, ref testCase);

            return testCase;
        }
      
        // 对于布尔表达式expr，求出每个条件能够满足MCDC准则的的测试用例
        private static void MCDC(ExprElement expr, ExprElement pcd, ref List<Dictionary<string, object>> testCase, bool not = false)
        {
            if (expr is BracketExpr)
            {
                // Brackets pass the pending negation through unchanged.
                MCDC((expr as BracketExpr).Operand, pcd, ref testCase, not);
                return;
            }
            if (expr is PolymericExpr)
            {
                PolymericExpr poly = (expr as PolymericExpr);
                if (poly.Operator == OperatorType.Logical_neg)
                {
                    // A negation only toggles the flag, so !!a is handled like a.
                    MCDC(poly.GetOperand(0), pcd, ref testCase, !not);
                    return;
                }

                else if (poly.Operator == OperatorType.logical_and ||
                         poly.Operator == OperatorType.logical_or)
                {
                    // if not 
                    // !(a && b) = !a || !b
                    // !(a || b) = !a && !b
                    OperatorType op = poly.Operator;
                    ExprElement operand0 = poly.GetOperand(0);
                    ExprElement operand1 = poly.GetOperand(1);
                    // De Morgan's rule is applied here on the operands, so the recursive calls
                    // below start with no pending negation.
                    if (not)
                    {
                        operand0 = new PolymericExpr(OperatorType.Logical_neg, operand0);
                        operand1 = new PolymericExpr(OperatorType.Logical_neg, operand1);
                        op = (op == OperatorType.logical_and) ? OperatorType.logical_or : OperatorType.logical_and;
                    }

                    // (a && b)
                    if (op == OperatorType.logical_and)
                    {
                        // For &&, the other operand is required to be true so this one alone
                        // decides; a && b under path P solves P && b && a, then P && a && b.
                        MCDC(operand0, new PolymericExpr(OperatorType.logical_and, pcd, operand1), ref testCase);
                        MCDC(operand1, new PolymericExpr(OperatorType.logical_and, pcd, operand0), ref testCase);
                    }
                    // (a || b) = !(!a &&!b)
                    else
                    {
                        //  !a保证a最后为true
                        ExprElement right = new PolymericExpr(OperatorType.Logical_neg, operand1);
                        // For ||, the other operand is required to be false; a || b under P solves
                        // P && !b && a, then P && !a && b.
                        MCDC(operand0, new PolymericExpr(OperatorType.logical_and, pcd, right), ref testCase);
                        //  !b保证b最后为true
                        right = new PolymericExpr(OperatorType.Logical_neg, operand0);
                        MCDC(operand1, new PolymericExpr(OperatorType.logical_and, pcd, right), ref testCase);
                    }
                    return;
                }       
            }

            // Anything else, including polymeric nodes with other operators, counts as a single
            // condition.
            Dictionary<string, object> subTestCase = new Dictionary<string, object>();

            // case: a
            // 保证a将会导致为true，所以，需要将a的值往true方向倾斜
            ExprElement e = expr;
            if (not)
            {
                // The leaf is bracketed before negating so the negation covers all of it.
                BracketExpr b = new BracketExpr();
                b.Operand = e;
                e = new PolymericExpr(OperatorType.Logical_neg, b);
            }
            e = new PolymericExpr(OperatorType.logical_and, pcd, e);
            // Solve writes into subTestCase by reference, and the dictionary is added whatever it
            // ends up holding.
            Z3Solver.Solve(e, ref subTestCase);


            testCase.Add(subTestCase);
        }
    }
}
