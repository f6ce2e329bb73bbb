/*
 * Data holders for the control-flow result. block is an empty base, so stmtsBlock runs and
 * choiceblock branches can share one list. A choiceblock keeps its condition together with the
 * block lists of both branches. trueBlock and falseBlock hold lists of blocks but are not blocks
 * themselves.
 */
using Obnedor.Model.CFG;
using Obnedor.Model.Expression;
using System.Collections.Generic;

namespace Obnedor.Controlflow
{
    class block
    {

    }
    class stmtsBlock : block
    {
        private CompoundStmt stmts = new CompoundStmt();
        public void add(CFGElement element)
        {
            stmts.Add(element);
        }

        /// <summary>
        /// Number of statements gathered so far; ControlFlow reads it to skip empty runs.
        /// </summary>
        public int count
        {
            get { return stmts.Count; }
        }
    }

    class choiceblock : block
    {
        private conditionBlock cb;
        private trueBlock tb;
        private falseBlock fb;

        public choiceblock(conditionBlock a, trueBlock b, falseBlock c)
        { cb = a; tb = b; fb = c; }
    }
    class trueBlock
    {
        private List<block> bks = new List<block>();
        public trueBlock(List<block> tmp) { bks = tmp; }
    }

    class falseBlock
    {
        private List<block> bks = new List<block>();
        public falseBlock(List<block> tmp) { bks = tmp; }
        public falseBlock() { }
    }

    class conditionBlock
    {
        private ExprElement condition = new ExprElement();
        public conditionBlock(ExprElement expr)
        {
            condition = expr;
        }
    }
}
