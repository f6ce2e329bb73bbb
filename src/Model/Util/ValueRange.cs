/*
 * Value-range descriptions attached to a variable, for example through AssignStmt.AddValueRange:
 * either an integer interval or an enumerated list of constants.
 */
using System.Collections.Generic;
using Obnedor.Model.Expression;

namespace Obnedor.Model.Util
{
    /// <summary>
    /// ValueRange用于结构化统计回归测试中，指定的变量在某个特定场景下的取值情况
    /// 这是一个抽象类型，具体使用应该派生出IntervalValueRange和EnumValueRange
    /// </summary>
    public abstract class ValueRange
    {
        protected ValueRange()
        {
        }
    }

    /// <summary>
    /// 第一种值域类型：区间变量
    /// 表示的区间为左闭右开
    /// 例如：v:[1 2,5)
    /// </summary>
    public class IntervalValueRange : ValueRange
    {
        // 取值区间为[From,To），闭左开右。
        public int From { get; set; }
        /// <summary>
        /// Both bounds default to 0, which gives the empty range [0,0).
        /// </summary>
        public int To { get; set; }
    }

    /// <summary>
    /// 第二种值域类型：常量变量
    /// 这里不是变量连等的那种，是枚举符号，或者枚举数字
    /// 例如：v:{1,2,5}, v:{#OP,#CL},这里的#A代表枚举符号
    /// </summary>
    public class EnumValueRange : ValueRange
    {
        private List<ConstExpr> _values = new List<ConstExpr>();
        public List<ConstExpr> Values
        {
            get { return _values; }
            // The setter replaces the list outright and accepts null.
            set { _values = value; }
        }
    }
}
