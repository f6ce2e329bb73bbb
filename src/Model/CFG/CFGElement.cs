/*
 * Abstract base of every control-flow node: it declares the assignment, call, choice and sequence
 * properties as virtual so callers can read any of them through a CFGElement reference, and each
 * concrete node overrides only the ones it uses.
 */
using Obnedor.Model.Util;
using Obnedor.Model.Expression;

namespace Obnedor.Model.CFG
{
    public abstract class CFGElement : ObneDorElement
    {
        protected CFGElement()
        {
        }

        /// <summary>
        /// Each read builds a fresh SkipStmt, so two reads never return the same object.
        /// </summary>
        public static SkipStmt Default { get { return new SkipStmt(); } }

        public virtual string CalledFuncName { get; set; }
        public virtual string CalledFuncPara { get; set; }

        public virtual ExprElement Lvalue { get; set; }
        public virtual ExprElement Rvalue { get; set; }

        public virtual ExprElement Condition { get; set; }

        public virtual CFGElement TrueBlock { get; set; }
        public virtual CFGElement FalseBlock { get; set; }

        /// <summary>
        /// Nothing in this class adds to this list, so a node that does not override Count and
        /// GetStmt reports Count 0, and GetStmt(0) returns null through the ScalableList getter.
        /// </summary>
        private ScalableList<CFGElement> _stmts = new ScalableList<CFGElement>();

        public virtual int Count { get { return _stmts.Count; } }

        public virtual CFGElement GetStmt(int idx)
        {
            return _stmts[idx];
        }
    }
}
