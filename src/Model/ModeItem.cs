/*
 * A mode of the model: an identifier and value, a guard and an initialisation block each held both
 * as a parse tree and as a built expression or node, a period, a list of transitions, and bodies
 * of float-tagged entries. Transitions are appended with AddTransition, can be reordered by
 * priority through transitionSort, and are read by index through GetTransition.
 */
using System.Linq;

namespace Obnedor.Model
{
    public class ModeItem : NameElement
    {
        public string ID { get; set; }
        public string ModeValue { get; set; }

        public Antlr4.Runtime.Tree.IParseTree Guard_tree { get; set; }
        public Expression.ExprElement Guard { get; set; }
        public Antlr4.Runtime.Tree.IParseTree Init_tree { get; set; }
        public CFG.CFGElement Init { get; set; }
        public float Period { get; set; }
        private System.Collections.Generic.List<TransitionElement> _transitions = new System.Collections.Generic.List<TransitionElement>();
        public System.Collections.Generic.List<TransitionElement> Transitions { get { return _transitions; } }
        /// <summary>
        /// Replaces the stored list with a new one sorted by ascending Priority; OrderBy is stable,
        /// so equal priorities keep their input order. The argument list itself is left unsorted,
        /// and references taken earlier from Transitions still point to the old list.
        /// </summary>
        public void transitionSort(System.Collections.Generic.List<TransitionElement> transitions)
        {
            _transitions = transitions.OrderBy(i => i.Priority).ToList();
        }
        public int TransitionCount
        {
            get
            {
                return _transitions.Count;
            }
        }

        /// <summary>
        /// Indexes the list directly, so an index at or past TransitionCount throws.
        /// </summary>
        public TransitionElement GetTransition(int idx)
        {
            return _transitions[idx];
        }

        public void AddTransition(TransitionElement t)
        {
            _transitions.Add(t);

        }
        /// <summary>
        /// Each entry pairs a float with a parse tree; Body holds the same pairing with built
        /// CallStmt nodes.
        /// </summary>
        private System.Collections.Generic.List<System.Tuple<float, Antlr4.Runtime.Tree.IParseTree>> _body_tree = new System.Collections.Generic.List<System.Tuple<float, Antlr4.Runtime.Tree.IParseTree>>();
        public System.Collections.Generic.List<System.Tuple<float, Antlr4.Runtime.Tree.IParseTree>> Body_tree { get { return _body_tree; } }
        private System.Collections.Generic.List<System.Tuple<float, CFG.CallStmt>> _body = new System.Collections.Generic.List<System.Tuple<float, CFG.CallStmt>>();
        public System.Collections.Generic.List<System.Tuple<float, CFG.CallStmt>> Body { get { return _body; } }
    }
}
