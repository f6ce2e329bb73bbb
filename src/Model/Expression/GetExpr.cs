/*
 * A get( ... ) wrapper around a single operand; ToString throws if Operand is null.
 */
namespace Obnedor.Model.Expression
{
    public class GetExpr : ExprElement
    {
        public override ExprElement Operand { get; set; }

        public override string ToString()
        {
            return "get( " + Operand.ToString() + " )";
        }
    }
}
