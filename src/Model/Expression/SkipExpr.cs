/*
 * An empty expression whose text is the empty string, so it adds nothing when concatenated.
 */
namespace Obnedor.Model.Expression
{
    class SkipExpr : ExprElement
    {
        public override string ToString()
        {
            return "";
        }
    }
}
