/*
 * A module: the names of its input and output variables, a body kept both as a parse tree and as a
 * control-flow node, a description, a precondition kept as a parse tree and as an expression, and
 * a list of detail requirement strings.
 */
namespace Obnedor.Model
{
    public class ModuleItem : NameElement
    {
        /// <summary>
        /// HashSets, so a name added twice is stored once; both sets exist from construction.
        /// </summary>
        private System.Collections.Generic.HashSet<string> _inputVariables = new System.Collections.Generic.HashSet<string>();
        public System.Collections.Generic.HashSet<string> Inputs { get { return _inputVariables; } }

        private System.Collections.Generic.HashSet<string> _outputVariables = new System.Collections.Generic.HashSet<string>();
        public System.Collections.Generic.HashSet<string> Outputs { get { return _outputVariables; } }

        public Antlr4.Runtime.Tree.IParseTree Body_tree { get; set; }
        public CFG.CFGElement Body { get; set; }
        public string Description { get; set; }
        public Antlr4.Runtime.Tree.IParseTree Precondition_tree { get; set; }
        public Expression.ExprElement Precondition { get; set; }
        /// <summary>
        /// Unlike Inputs and Outputs, this list is null until it is assigned.
        /// </summary>
        public System.Collections.Generic.List<string> DetailRequirements { get; set; }
    }
}
