/*
 * An indexing expression: a Matrix expression followed by a list of index expressions.
 */
using Obnedor.Model.Util;

namespace Obnedor.Model.Expression
{
    public class IndexExpr : ExprElement
    {
        public ExprElement Matrix { get; set; }
        private ScalableList<ExprElement> _indices = new ScalableList<ExprElement>();

        public int IndexCount { get { return _indices.Count; } }

        /// <summary>
        /// Backed by ScalableList, so an out-of-range read yields null and an out-of-range write
        /// pads with nulls up to that index.
        /// </summary>
        public ExprElement this[int i]
        {
            get
            {
                return _indices[i];
            }
            set
            {
                _indices[i] = value;
            }
        }

        public void Add(ExprElement i)
        {
            _indices.Add(i);
        }

        public override string ToString()
        {
            // Indices are separated by a comma and a space, so m with i and j gives "m[i, j]"; a
            // null Matrix throws here.
            string str = this.Matrix.ToString() + "[";
            bool comma = false;
            foreach(ExprElement v in _indices)
            {
                if (comma)
                    str += ", ";
                comma = true;
                str += v.ToString();
            }
            str += "]";
            return str;
        }
    }
}
