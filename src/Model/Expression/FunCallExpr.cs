/*
 * A function-call expression made of a name and an argument list stored in a ScalableList.
 */
using Obnedor.Model.Util;

namespace Obnedor.Model.Expression
{
    public class FunCallExpr : ExprElement
    {
        public string FuncName { get; set; }
        private ScalableList<ExprElement> _arguments = new ScalableList<ExprElement>();
        public int ArgumentCount { get { return _arguments.Count; } }
        /// <summary>
        /// Reading past the last argument returns null; writing past it pads the gap with nulls
        /// before storing the value.
        /// </summary>
        public ExprElement this[int i]
        {
            get
            {
                return _arguments[i];
            }

            set
            {
                _arguments[i] = value;
            }
        }
        public void AddArgument(ExprElement argu)
        {
            _arguments.Add(argu);
        }
        public override string ToString()
        {
            // Arguments are joined by ", ", so f with a and b prints "call f( a, b )", and f with
            // no arguments prints "call f(  )".
            string str = "call " + FuncName + "( ";
            bool comma = false;
            foreach (ExprElement argu in _arguments)
            {
                if (comma)
                    str += ", ";
                comma = true;
                str += argu.ToString();
            }
            str += " )";
            return str;
        }
    }
}
