/*
 * An identifier expression whose text is its ID; ToString returns that ID unchanged, or null if
 * the ID is null.
 */
namespace Obnedor.Model.Expression
{
    public class ExprID : ExprElement
    {
        public override string ID { get; set;}


        public ExprID(string str)
        {
            ID = str;
        }

        public override string ToString()
        {
            return ID;
        }
    }
}
