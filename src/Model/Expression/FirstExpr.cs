/*
 * A first( ) expression with no operands, whose text is the constant "first( )".
 */
namespace Obnedor.Model.Expression
{
    class FirstExpr : ExprElement
    {
        public override string ToString()
        {
            return "first( )";
        }
    }
}
