/*
 * A timed expression that combines a kind, a condition, an interval and a unit.
 */
using Obnedor.Model.Util;

namespace Obnedor.Model.Expression
{
    public class TimeExpr : ExprElement
    {
        public TimeExprType TimeType { get; set; }

        public ExprElement Condition { get; set; }

        public ExprElement Interval { get; set; }

        public ObneDorUnit Unit { get; set; }

        public override string ToString()
        {
            // Prints as kind(condition, interval, unit); a null Condition or Interval makes this
            // throw.
            return TimeType.ToString() + "(" + this.Condition.ToString() + ", " + this.Interval.ToString() + ", " + this.Unit.ToString() + ")";
        }
    }
}
