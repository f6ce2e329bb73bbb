namespace Obnedor.Model.Expression
{
    /// <summary>
    /// Three concrete classes of Expression
    ///     BracketExpr: used for parentheses
    ///     CompoundExpr: used for Polymeric and funcion calls
    ///     ConstExpr: represents number, boolean and characters
    /// </summary>
    public class BracketExpr : ExprElement
    {
        /// <summary>
        /// Operand is required; ToString throws if it is null.
        /// </summary>
        public override ExprElement Operand { get; set;}

        public override string ToString()
        {
            return "( " + this.Operand.ToString() + " )";
        }
    }
}
