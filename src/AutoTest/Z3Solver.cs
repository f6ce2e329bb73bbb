/*
 * Finds input values that satisfy a branch condition by translating the model's expression tree
 * into a Z3 formula and reading the solver's model back into a test case. Solve first lets
 * extendExpr walk the tree and wrap it in extra AND clauses taken from settings.unEqualVar and
 * settings.rangeVar for each variable leaf it meets. ToZ3Expr then converts the enlarged tree
 * recursively. Leaves are resolved against settings.constVar, then against Form1.CompleteModel's
 * data dictionary to pick a Boolean or real sort. All terms and solvers come from one static Z3
 * context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Z3;
using Obnedor.Model.Expression;
using Obnedor.Settings;
using Obnedor.Model;

namespace Obnedor.AutoTest
{
    public class Z3Solver
    {
        /// <summary>
        /// One context is shared by every call, and all terms, sorts and solvers below come from
        /// it; model generation is switched on so that Solve can read values back.
        /// </summary>
        private static readonly Context CONTEXT = new Context(new Dictionary<string, string>()
        {
            {"MODEL", "true"},
            {"PROOF_MODE", "2"}
        });

        /// <summary>
        /// Returns false when the condition yields no formula or is not found satisfiable. On
        /// success, every constant in the model is written into testCase as a string, overwriting
        /// any existing entry with the same name.
        /// </summary>
        public static bool Solve(ExprElement expr, ref Dictionary<string, object> testCase)
        {
            // newExpr starts as the caller's expression, and extendExpr only wraps it in new AND
            // nodes.
            ExprElement newExpr = expr;
            // extendExpr must run before translation so the range and inequality clauses it adds
            // go into the same formula, and the model has to respect them.
            extendExpr(expr, ref newExpr);
            // The top level is translated in Boolean context; null comes back when the translation
            // drops the whole condition, for example when the top operator is unsupported.
            BoolExpr e = (BoolExpr)ToZ3Expr(newExpr, true);


            if (e == null) return false;
            // A fresh solver is made for each call, so assertions from earlier calls do not carry
            // over.
            Solver solver = CONTEXT.MkSolver();
            solver.Assert(e);
            // UNKNOWN leaves no model, so it fails like UNSATISFIABLE.
            if (solver.Check() != Status.SATISFIABLE)
                return false;
            // Every constant Z3 assigned is copied, whether it came from the condition or from an
            // added range clause; values are stored in Z3's own text form rather than as .NET
            // numbers.
            foreach (FuncDecl label in solver.Model.ConstDecls)
            {
                testCase[label.Name.ToString()] = solver.Model.ConstInterp(label).ToString();
            }
            return true;
        }

        /// <summary>
        /// Recursively maps an expression node to a Z3 term. is_bool says whether the parent needs
        /// a Boolean, which decides how literals and unknown leaves are typed. Operators it does
        /// not handle give null, and the AND, OR and NOT cases pass that null upward or drop the
        /// missing side.
        /// </summary>
        private static Expr ToZ3Expr(ExprElement expr, bool is_bool = true)
        {
            var real = CONTEXT.MkRealSort();

            // Brackets only group, so the inner operand is translated in the same context.
            if (expr is BracketExpr)
            {
                return ToZ3Expr(((BracketExpr)expr).Operand, is_bool);
            }

            if (expr is ConstExpr)
            {
                var var = (ConstExpr)expr;
                // In Boolean context a numeric literal is read as an integer and any nonzero value
                // becomes true; for example 0 gives false and 2 gives true.
                if (is_bool && !(var.GetValue() is bool))
                {
                    return CONTEXT.MkBool(Convert.ToBoolean(Convert.ToInt64(var.ToString())));
                }
                else if (var.GetValue() is int || var.GetValue() is long || var.GetValue() is double)
                {
                    // Numbers reach Z3 through their string form, so every numeric literal becomes
                    // a real.
                    return CONTEXT.MkReal(var.ToString());
                }
                else if (var.GetValue() is bool)
                {
                    return CONTEXT.MkBool((bool)var.GetValue());
                }
                else
                {
                    // Any other value type stops the translation with an exception.
                    throw new Exception("Z3无法处理类型：" + var);
                }
            }

            if (expr is PolymericExpr)
            {
                PolymericExpr exp=(PolymericExpr)expr;
                Expr[] operand = new Expr[2];
                switch (exp.Operator)
                {
                    // A side that translates to null is dropped, so x OR an unsupported term
                    // becomes just x; the disjunction vanishes only when both sides are null.
                    case OperatorType.logical_or:
                        operand[0] = ToZ3Expr(exp.GetOperand(0), true);
                        operand[1] = ToZ3Expr(exp.GetOperand(1), true);

                        if (operand[0] == null && operand[1] == null)
                        {
                            return null;
                        }
                        if (operand[0] == null)
                            return operand[1];
                        if (operand[1] == null)
                            return operand[0];
                        return CONTEXT.MkOr((BoolExpr)operand[0], (BoolExpr)operand[1]);
                    // Same dropping rule as OR, so an untranslatable conjunct is ignored, which
                    // loosens the condition instead of failing it.
                    case OperatorType.logical_and:
                        operand[0] = ToZ3Expr(exp.GetOperand(0), true);
                        operand[1] = ToZ3Expr(exp.GetOperand(1), true);

                        if (operand[0] == null && operand[1] == null)
                        {
                            return null;
                        }
                        if (operand[0] == null)
                            return operand[1];
                        if (operand[1] == null)
                            return operand[0];
                        return CONTEXT.MkAnd((BoolExpr)operand[0], (BoolExpr)operand[1]);
                    // Negating a dropped operand drops the negation as well, rather than turning
                    // it into true or false.
                    case OperatorType.Logical_neg:
                        operand[0] = ToZ3Expr(exp.GetOperand(0), true);

                        if (operand[0] == null)
                        {
                            return null;
                        }
                        return CONTEXT.MkNot((BoolExpr)operand[0]);
                    // Operands are first tried as numbers. If either comes back Boolean, as a
                    // true/false literal, a bool-typed data item or a true/false constVar does,
                    // both sides are redone in Boolean context.
                    case OperatorType.EQ:
                        operand[0] = ToZ3Expr(exp.GetOperand(0), false);
                        operand[1] = ToZ3Expr(exp.GetOperand(1), false);

                        if (operand[0] is BoolExpr || operand[1] is BoolExpr)
                        {
                            operand[0] = ToZ3Expr(exp.GetOperand(0), true);
                            operand[1] = ToZ3Expr(exp.GetOperand(1), true);

                            if (operand[0] == null || operand[1] == null)
                            {
                                return null;
                            }

                            // Z3's == compares terms, so a real 0 or 1, such as a numeric
                            // constant from settings.constVar, becomes false or true.
                            if (operand[0] == CONTEXT.MkReal(0))
                            {
                                operand[0] = CONTEXT.MkBool(false);
                            }
                            else if (operand[1] == CONTEXT.MkReal(0))
                            {
                                operand[1] = CONTEXT.MkBool(false);
                            }

                            if (operand[0] == CONTEXT.MkReal(1))
                            {
                                operand[0] = CONTEXT.MkBool(true);
                            }
                            else if (operand[1] == CONTEXT.MkReal(1))
                            {
                                operand[1] = CONTEXT.MkBool(true);
                            }


                            return CONTEXT.MkEq((BoolExpr)operand[0], (BoolExpr)operand[1]);
                        }
                        else
                        {
                            // Both sides are numeric, so this is a plain real equality.
                            return CONTEXT.MkEq((ArithExpr)operand[0], (ArithExpr)operand[1]);
                        }
                    // Chooses sorts the same way as EQ and builds a negated equality; the 0/1 to
                    // Boolean mapping is not applied here.
                    case OperatorType.NE:
                        operand[0] = ToZ3Expr(exp.GetOperand(0), false);
                        operand[1] = ToZ3Expr(exp.GetOperand(1), false);

                        if (operand[0] is BoolExpr || operand[1] is BoolExpr)
                        {
                            operand[0] = ToZ3Expr(exp.GetOperand(0), true);
                            operand[1] = ToZ3Expr(exp.GetOperand(1), true);

                            if (operand[0] == null || operand[1] == null)
                            {
                                return null;
                            }

                            return CONTEXT.MkNot(CONTEXT.MkEq((BoolExpr)operand[0], (BoolExpr)operand[1]));
                        }
                        else
                        {
                            return CONTEXT.MkNot(CONTEXT.MkEq((ArithExpr)operand[0], (ArithExpr)operand[1]));
                        }

                    // Ordering and arithmetic operators translate both sides in numeric context
                    // and use them as arithmetic terms.
                    case OperatorType.LT:
                        operand[0] = ToZ3Expr(exp.GetOperand(0), false);
                        operand[1] = ToZ3Expr(exp.GetOperand(1), false);

                        return CONTEXT.MkLt((ArithExpr)operand[0], (ArithExpr)operand[1]);
                    case OperatorType.LE:
                        operand[0] = ToZ3Expr(exp.GetOperand(0), false);
                        operand[1] = ToZ3Expr(exp.GetOperand(1), false);

                        return CONTEXT.MkLe((ArithExpr)operand[0], (ArithExpr)operand[1]);
                    case OperatorType.GT:
                        operand[0] = ToZ3Expr(exp.GetOperand(0), false);
                        operand[1] = ToZ3Expr(exp.GetOperand(1), false);

                        return CONTEXT.MkGt((ArithExpr)operand[0], (ArithExpr)operand[1]);
                    case OperatorType.GE:
                        operand[0] = ToZ3Expr(exp.GetOperand(0), false);
                        operand[1] = ToZ3Expr(exp.GetOperand(1), false);

                        return CONTEXT.MkGe((ArithExpr)operand[0], (ArithExpr)operand[1]);
                    case OperatorType.Mul:
                        operand[0] = ToZ3Expr(exp.GetOperand(0), false);
                        operand[1] = ToZ3Expr(exp.GetOperand(1), false);

                        return CONTEXT.MkMul((ArithExpr)operand[0], (ArithExpr)operand[1]);
                    case OperatorType.Div:
                        operand[0] = ToZ3Expr(exp.GetOperand(0), false);
                        operand[1] = ToZ3Expr(exp.GetOperand(1), false);

                        // Division of reals in Z3 is exact, so 7 / 2 stays 7/2 instead of becoming
                        // 3.
                        return CONTEXT.MkDiv((ArithExpr)operand[0], (ArithExpr)operand[1]);
                    case OperatorType.Mod:
                        operand[0] = ToZ3Expr(exp.GetOperand(0), false);
                        operand[1] = ToZ3Expr(exp.GetOperand(1), false);

                        // Operands are real-sorted, so they are floored to integers for the modulo
                        // and the result is made real again.
                        return CONTEXT.MkInt2Real(CONTEXT.MkMod(CONTEXT.MkReal2Int((RealExpr)operand[0]), CONTEXT.MkReal2Int((RealExpr)operand[1])));
                    case OperatorType.Add:
                        // A one-operand Add is a unary plus, and the node's whole text is handed
                        // to MkReal as a numeral.
                        if (exp.Count == 1)
                        {
                            return CONTEXT.MkReal(exp.ToString());
                        }

                        operand[0] = ToZ3Expr(exp.GetOperand(0), false);
                        operand[1] = ToZ3Expr(exp.GetOperand(1), false);

                        return CONTEXT.MkAdd((ArithExpr)operand[0], (ArithExpr)operand[1]);
                    case OperatorType.Sub:
                        // A one-operand Sub negates its translated operand, so unlike unary plus
                        // it can be any numeric expression.
                        if (exp.Count == 1)
                        {
                            return CONTEXT.MkUnaryMinus((ArithExpr)ToZ3Expr(exp.GetOperand(0), false));
                        }

                        operand[0] = ToZ3Expr(exp.GetOperand(0), false);
                        operand[1] = ToZ3Expr(exp.GetOperand(1), false);

                        return CONTEXT.MkSub((ArithExpr)operand[0], (ArithExpr)operand[1]);
                    // Any other operator yields null, which AND and OR silently drop.
                    default:
                        return null;
                }
            }

            // Leaves named in settings.constVar are replaced by their fixed value, so they never
            // become solver variables; "true" and "false" become Booleans and anything else is
            // parsed as a real, whatever is_bool says.
            if(settings.constVar.ContainsKey(expr.ToString()))
            {
                if(settings.constVar[expr.ToString()] == "true" || settings.constVar[expr.ToString()] == "false")
                    return CONTEXT.MkBool(Convert.ToBoolean(settings.constVar[expr.ToString()]));
                else
                    return CONTEXT.MkReal(settings.constVar[expr.ToString()]);
            }


            // In Boolean context an unknown leaf becomes a Bool constant named by its text,
            // whatever type it is declared with.
            if (is_bool)
            {
                return CONTEXT.MkBoolConst(expr.ToString());
            }
            else
            {
                DataItem data;
                // In numeric context the data dictionary decides the sort: a _bool item becomes a
                // Bool constant, and an item that is missing or has any other type becomes a real.
                if (Form1.CompleteModel.DataDictionary.ContainsKey(expr.ToString()))
                {
                    data = Form1.CompleteModel.DataDictionary[expr.ToString()];
                }
                else data = null;

                if (data != null && data.DataType == Model.Util.ObneDorPrimitiveType._bool)
                {
                    return CONTEXT.MkBoolConst(data.Name);
                }
                else return CONTEXT.MkConst(CONTEXT.MkSymbol(expr.ToString()), real);
            }
        }



        /// <summary>
        /// Walks the tree through brackets and the first two operands of each operator node. At
        /// every leaf named in the settings tables it puts a constraint in front of newExpr with an
        /// AND, so the original condition stays innermost. A variable that appears several times
        /// adds its constraints once for each appearance.
        /// </summary>
        private static void extendExpr(ExprElement expr, ref ExprElement newExpr)
        {
            if (expr is BracketExpr)
            {
                // There is no return after the bracket, so the bracket's own text is also looked
                // up in the settings tables below.
                extendExpr(expr.Operand, ref newExpr);
            }
            if (expr is PolymericExpr)
            {
                var exp = (PolymericExpr)expr;
                // Negations and one-operand nodes have only operand 0; every other operator node
                // is treated as binary.
                if (expr.Operator == OperatorType.Logical_neg || exp.Count == 1)
                {
                    extendExpr(exp.GetOperand(0), ref newExpr);
                    return;
                }
                else
                {
                    extendExpr(exp.GetOperand(0), ref newExpr);
                    extendExpr(exp.GetOperand(1), ref newExpr);
                    return;
                }
            }

            if(settings.unEqualVar.ContainsKey(expr.ToString()))
            {
                // Adds var != value, with the value read as a double.
                var package1 = new PolymericExpr(OperatorType.NE, expr,new ConstExpr(Convert.ToDouble(settings.unEqualVar[expr.ToString()])));
                var bracket1=new BracketExpr();
                bracket1.Operand = package1;
                newExpr = new PolymericExpr(OperatorType.logical_and, bracket1, newExpr);

            }

            // Limits the variable to a handful of sample values rather than a real interval; the
            // tuple holds the type tag, the lower bound and the upper bound as strings.
            if (settings.rangeVar.ContainsKey(expr.ToString()))
            {
                // Only the tags int, integer and float are handled; any other tag adds no
                // constraint.
                if (settings.rangeVar[expr.ToString()].Item1 == "int" || settings.rangeVar[expr.ToString()].Item1 == "integer")
                {
                    int from = Convert.ToInt32(settings.rangeVar[expr.ToString()].Item2);
                    int to = Convert.ToInt32(settings.rangeVar[expr.ToString()].Item3);
                    var package1 = new PolymericExpr(OperatorType.EQ, expr, new ConstExpr(from));
                    int difference = to - from;
                    // The step is a tenth of the span, at least 1. From 0 to 100 gives step 10 and
                    // candidates 0, 1, 11, 21 and so on up to 91; from 0 to 5 gives step 1 and
                    // every value from 0 to 5. When to is below from, only from remains.
                    int interval = difference / 10 > 0 ? difference / 10 : 1;
                    for (int i = from + 1; i <= to; i += interval)
                    {
                        var package2 = new PolymericExpr(OperatorType.EQ, expr, new ConstExpr(i));
                        // Each new equality goes on the left of the growing OR chain.
                        package1 = new PolymericExpr(OperatorType.logical_or, package2, package1);
                    }
                    var bracket1 = new BracketExpr();
                    bracket1.Operand = package1;
                    newExpr = new PolymericExpr(OperatorType.logical_and, bracket1, newExpr);

                }
                else if (settings.rangeVar[expr.ToString()].Item1 == "float")
                {
                    // Float samples are from, then from + 0.1, then steps of a tenth of the span.
                    // From 0 to 2 gives 0, 0.1, 0.3, 0.5 and so on up to about 1.9, subject to
                    // floating-point rounding. If from + 0.1 already exceeds to, only from is
                    // allowed.
                    double from = Convert.ToDouble(settings.rangeVar[expr.ToString()].Item2);
                    double to = Convert.ToDouble(settings.rangeVar[expr.ToString()].Item3);
                    var package1 = new PolymericExpr(OperatorType.EQ, expr, new ConstExpr(from));
                    double difference = to - from;
                    for (double i = from + 0.1; i <= to; i += difference / 10)
                    {
                        var package2 = new PolymericExpr(OperatorType.EQ, expr, new ConstExpr(i));
                        package1 = new PolymericExpr(OperatorType.logical_or, package2, package1);

                    }
                    var bracket1 = new BracketExpr();
                    bracket1.Operand = package1;
                    newExpr = new PolymericExpr(OperatorType.logical_and, bracket1, newExpr);
                }
            }
        }

    }
}
