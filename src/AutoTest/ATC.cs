/*
 * Walks a control-flow graph the way DFA does and records test cases at every choice statement,
 * first for the condition and then for its negation, each under the path condition in force before
 * that branch. With settings._outputDetailTestCase set, Coverage.generate receives a bracket-free
 * copy of the condition and the raw path condition. Otherwise it receives both after chooseOutEnv
 * has kept only the parts tied to the names in settings.outEnvVal. Every case lands in TestCases.
 * The true-side case waits on store_testcases while the true block is walked, then is popped
 * beside its negated partner so Combined_TestCases fills in adjacent pairs.
 */
using Obnedor.Model;
using Obnedor.Model.Expression;
using Obnedor.Settings;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Obnedor.AutoTest
{
    /// <summary>
    /// The path-condition stack is seeded with a true constant at construction, which the inherited
    /// CheckBranch logic needs because it peeks before pushing.
    /// </summary>
    public class ATC : DFA
    {
        private ICollection<ECoverType> m_Coverage;
        public List<TestCase> TestCases{
            get
            {
                return m_TestCases;
            }
        }
        /// <summary>
        /// Every case from both branch sides, in the order branches are visited, including cases
        /// from nested branches.
        /// </summary>
        private List<TestCase> m_TestCases = new List<TestCase>();

        public List<TestCase> Combined_TestCases
        {
            get
            {
                return combine_TestCases;
            }
        }
        /// <summary>
        /// Grows two entries at a time, a negated-condition case next to the true-side case from
        /// the same branch.
        /// </summary>
        private List<TestCase> combine_TestCases = new List<TestCase>();
        /// <summary>
        /// Holds true-side cases until their branch's negated case exists; nested branches inside a
        /// true block push and pop equally, so the entry popped afterwards belongs to the current
        /// branch.
        /// </summary>
        public Stack<TestCase> store_testcases = new Stack<TestCase>();

        public ATC(ObneDorModel pro)
        {
            init(pro);
        }
        
        private void init(ObneDorModel pro)
        {
            m_Project = pro;
            // With true on top, the first branch pushes its bare condition instead of a
            // conjunction, and Peek never sees an empty stack.
            m_PCD.Push(new ConstExpr(true));
            m_Coverage = new HashSet<ECoverType>();
        }

        /// <summary>
        /// Left empty: in this class test cases come only from CheckBranch.
        /// </summary>
        protected override void CheckExpr(ExprElement expr)
        {

        }

        protected override void CheckBranch(Model.CFG.ChoiceStmt choicestmt)
        {
            // 测试详细数据的内容
            if (settings._outputDetailTestCase)
            {
                // 对每一条路径的trueBlock来求测试用例
                ExprElement condition = null;
                // Trace yields at most one item, a rebuilt copy of the condition, so this normally
                // runs once; it yields none if some node has an operand count other than one or
                // two.
                foreach (var sub_condition in Trace(choicestmt.Condition))
                {
                    var cs = Coverage.generate(sub_condition, m_PCD.Peek());
                    // The case stores the original condition, not the traced copy, and its cases
                    // are solved against the path condition from before this branch.
                    TestCase tc = new TestCase(m_PCD.Peek(), choicestmt.Condition, cs);
                    this.m_TestCases.Add(tc);
                    store_testcases.Push(tc);
                }

                if (m_PCD.Peek().IsTrue())
                {
                    m_PCD.Push(choicestmt.Condition);
                }
                else
                {
                    m_PCD.Push(new PolymericExpr(OperatorType.logical_and, m_PCD.Peek(), choicestmt.Condition));
                }
                CheckCFG(choicestmt.TrueBlock);
                // Popping here means the negated case below is solved against the outer path
                // condition again.
                m_PCD.Pop();

                // 再对原式取反
                condition = new PolymericExpr(OperatorType.Logical_neg, choicestmt.Condition);
                foreach (var sub_condition in Trace(condition))
                {
                    var cs = Coverage.generate(sub_condition, m_PCD.Peek());
                    TestCase tc = new TestCase(m_PCD.Peek(), condition, cs);
                    this.m_TestCases.Add(tc);
                    // Both loops run equally often, because Trace of a unary negation yields as
                    // many items as Trace of its operand, so each pop takes a case this branch
                    // pushed; in this mode the negated case comes first in the pair.
                    combine_TestCases.Add(tc);
                    combine_TestCases.Add(store_testcases.Pop());
                }


                if (m_PCD.Peek().IsTrue())
                {
                    m_PCD.Push(new PolymericExpr(OperatorType.Logical_neg, choicestmt.Condition));
                }
                else
                {
                    m_PCD.Push(new PolymericExpr(OperatorType.logical_and, m_PCD.Peek(), new PolymericExpr(OperatorType.Logical_neg, choicestmt.Condition)));
                }
                // A missing else block only skips the walk; both test cases for the branch are
                // still recorded.
                if (choicestmt.FalseBlock != null)
                {
                    CheckCFG(choicestmt.FalseBlock);
                }
                m_PCD.Pop();
            }
            else
            {
                // 测试数据简略的内容
                List<Dictionary<string, object>> cs = Coverage.generate(chooseOutEnv(choicestmt.Condition).Item1, chooseOutEnv(m_PCD.Peek()).Item1);
                // Brief mode solves the pruned condition against the pruned path condition, while
                // the stored TestCase keeps the unpruned path condition and condition.
                TestCase tc = new TestCase(m_PCD.Peek(), choicestmt.Condition, cs);
                this.m_TestCases.Add(tc);
                store_testcases.Push(tc);

                if (m_PCD.Peek().IsTrue())
                {
                    m_PCD.Push(choicestmt.Condition);
                }
                else
                {
                    m_PCD.Push(new PolymericExpr(OperatorType.logical_and, m_PCD.Peek(), choicestmt.Condition));
                }
                CheckCFG(choicestmt.TrueBlock);
                m_PCD.Pop();

                ExprElement condition = new PolymericExpr(OperatorType.Logical_neg, choicestmt.Condition);
                // Pruning the negation keeps the unary operator, so only the operand's parts
                // unrelated to outEnvVal names turn into true.
                List<Dictionary<string, object>> cs_1 = Coverage.generate(chooseOutEnv(condition).Item1, chooseOutEnv(m_PCD.Peek()).Item1);
                TestCase tc_1 = new TestCase(m_PCD.Peek(), condition, cs_1);
                this.m_TestCases.Add(tc_1);
                // Here the stored true-side case goes in before the negated one, the reverse of
                // the detailed branch's order.
                combine_TestCases.Add(store_testcases.Pop());
                combine_TestCases.Add(tc_1);

                if (m_PCD.Peek().IsTrue())
                {
                    m_PCD.Push(new PolymericExpr(OperatorType.Logical_neg, choicestmt.Condition));
                }
                else
                {
                    m_PCD.Push(new PolymericExpr(OperatorType.logical_and, m_PCD.Peek(), new PolymericExpr(OperatorType.Logical_neg, choicestmt.Condition)));
                }
                if (choicestmt.FalseBlock != null)
                {
                    CheckCFG(choicestmt.FalseBlock);
                }
                m_PCD.Pop();
            }

            
        }
        // 在checkBranch中，实现分支语句的遍历(具体：如果是bracketExpr，返回子表达式，如果是polymericExpr是，则递归左右操作数)
        private List<ExprElement> Trace(ExprElement expr, bool judge = false)
        {
            // Returns a list that has one bracket-free copy of the expression, because each leaf
            // gives one item and operands combine by cross product; brackets are dropped but the
            // tree keeps the grouping.
            if (expr is BracketExpr)
            {
                return this.Trace((expr as BracketExpr).Operand);
            }
            List<ExprElement> subExpr = new List<ExprElement>();
            // 如果是多目表达式
            if (expr is PolymericExpr)
            {
                PolymericExpr poly = (expr as PolymericExpr);
                // The sizes multiply, for example 1 × 1 = 1 for a && b; an empty operand list
                // empties every ancestor.
                if (poly.Count == 2)
                {
                    List<ExprElement> expr0 = this.Trace(poly.GetOperand(0));
                    List<ExprElement> expr1 = this.Trace(poly.GetOperand(1));
                    foreach (var item in expr0)
                    {
                        foreach (var item1 in expr1)
                        {
                            subExpr.Add(new PolymericExpr(poly.Operator, item, item1));
                        }
                    }
                }
                else if (poly.Count == 1)
                {
                    foreach (var item in Trace(poly.GetOperand(0)))
                    {
                        subExpr.Add(new PolymericExpr(poly.Operator, item));
                    }
                }
            }
            else
            {
                // Any node that is neither bracket nor polymeric is kept as is.
                subExpr.Add(expr);
            }

            return subExpr;
        }

        // 只保留外部环境变量，并返回其简单几何操作语义
        private Tuple<ExprElement, bool> chooseOutEnv(ExprElement expr, bool judge = false)
        {
            // Item2 reports whether a name from settings.outEnvVal occurs anywhere below; brackets
            // pass through without changing it.
            if (expr is BracketExpr)
            {
                return this.chooseOutEnv((expr as BracketExpr).Operand);
            }
            // Stays the result for a polymeric node whose operand count is neither one nor two.
            Tuple<ExprElement, bool> temp = new Tuple<ExprElement, bool> (new ExprElement(), false);
            if (expr is PolymericExpr)
            {
                PolymericExpr poly = (expr as PolymericExpr);
                if (poly.Count == 2)
                {
                    Tuple<ExprElement, bool> expr0 = this.chooseOutEnv(poly.GetOperand(0));
                    Tuple<ExprElement, bool> expr1 = this.chooseOutEnv(poly.GetOperand(1));
                    // With "x" listed, (x > 0) && (y < 2) becomes (x > 0) && true, flagged: x > 0
                    // matches by its operand text, y < 2 does not and collapses.
                    if (settings.outEnvVal.Contains(expr0.Item1.ToString()) ||
                        settings.outEnvVal.Contains(expr1.Item1.ToString()) ||
                        expr0.Item2 == true ||
                        expr1.Item2 == true)
                    {
                        temp = new Tuple<ExprElement, bool>( new PolymericExpr(poly.Operator, expr0.Item1, expr1.Item1),true);
                    }else
                    {
                        // A binary node with no listed name becomes the true constant, which
                        // leaves any enclosing conjunction unchanged.
                        temp = new Tuple<ExprElement, bool>(new ConstExpr(true), false);
                    }
                }
                else if (poly.Count == 1)
                {
                    var item = this.chooseOutEnv(poly.GetOperand(0));
                    // A unary node keeps its operator either way; the flag is set when the operand
                    // text itself is a listed name or a deeper listed name was found.
                    if (settings.outEnvVal.Contains(item.Item1.ToString()) || item.Item2)
                    {
                        temp = new Tuple<ExprElement, bool>( new PolymericExpr(poly.Operator, item.Item1), true);
                    }
                    else
                    {
                        temp = new Tuple<ExprElement, bool>(new PolymericExpr(poly.Operator, item.Item1), false);
                    }
                        
                }
            }
            else
            {
                // Leaves are never flagged themselves; the parent tests their text, so a lone leaf
                // at the top is returned even if unlisted.
                temp = new Tuple<ExprElement, bool>(expr,false);
            }

            return temp;
        }
    }
}
