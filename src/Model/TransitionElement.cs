/*
 * A transition out of a mode: a number and a priority, a condition and an action kept both as
 * parse trees and as built forms, a target name and a mode-switch assignment.
 */
namespace Obnedor.Model
{
    public class TransitionElement : ObneDorElement
    {
        public int number { get; set; }

        /// <summary>
        /// ModeItem.transitionSort orders transitions by this value, lowest first.
        /// </summary>
        public int Priority
        {
            get;
            set;
        }


        public Antlr4.Runtime.Tree.IParseTree Condition_tree { get; set; }
        public Antlr4.Runtime.Tree.IParseTree Action_tree { get; set; }

        public Expression.ExprElement Condition
        {
            get;
            set;
        }

        public CFG.CFGElement Action
        {
            get;
            set;
        }


        public string Target
        {
            get;
            set;
        }
        public CFG.AssignStmt ModeSwitch
        {
            get;
            set;
        }
    }
}
