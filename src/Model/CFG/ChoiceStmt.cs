/*
 * A branch node in which a condition expression selects between a true block and a false block,
 * each itself a control-flow node.
 */
using Obnedor.Model.Expression;

namespace Obnedor.Model.CFG
{
    public class ChoiceStmt : CFGElement
    {
        public override ExprElement Condition { get; set; }

        public override CFGElement TrueBlock { get; set; }
        public override CFGElement FalseBlock { get; set; }
    }
}
