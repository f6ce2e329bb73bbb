/*
 * A sequence node that keeps its own ordered list of child statements, appended with Add.
 */
using Obnedor.Model.Util;

namespace Obnedor.Model.CFG
{
    public class CompoundStmt : CFGElement
    {
    
        /// <summary>
        /// This list takes the place of the base class's private one, and Count and GetStmt are
        /// overridden so both read here; an index past the end returns null.
        /// </summary>
        private ScalableList<CFGElement> _stmts = new ScalableList<CFGElement>();
        public override int Count { get { return _stmts.Count; } }

        public override CFGElement GetStmt( int idx )
        {
            return _stmts[idx];
        }

        public void Add( CFGElement stmt )
        {
            _stmts.Add( stmt );
        }
    }
}
