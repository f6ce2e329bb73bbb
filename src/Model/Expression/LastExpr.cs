/*
 * A last( ... ) expression with one operand and an integer parameter.
 */
namespace Obnedor.Model.Expression
{
    class LastExpr : ExprElement
    {
        public override ExprElement Operand { get; set; }
        public int Parameter { get; set; }

        public override string ToString()
        {
            // The parameter is printed only when it is not 1: x with 1 gives "last( x )", with 3
            // gives "last( x,3 )", and the unset default 0 gives "last( x,0 )".
            if (Parameter == 1)
            {
                return "last( " + Operand.ToString() + " )";
            }
            return "last( " + Operand.ToString() + "," + Parameter.ToString() + " )";

        }
    }
}
