/*
 * An assignment node in the control-flow graph: it pairs a target and a source expression, prints
 * as "target = source;", and keeps a per-identifier table of value ranges that callers fill with
 * AddValueRange and read back with GetValueRange.
 */
using System;
using System.Collections.Generic;
using Obnedor.Model.Expression;
using Obnedor.Model.Util;


namespace Obnedor.Model.CFG
{
    public class AssignStmt : CFGElement
    {
        /// <summary>
        /// Keyed by identifier, with at most one range per id.
        /// </summary>
        private Dictionary<string, ValueRange> _ranges = new Dictionary<string, ValueRange>();

        public override ExprElement Lvalue { get; set; }
        public override ExprElement Rvalue { get; set; }

        public ValueRange GetValueRange(string id)
        {
            ValueRange vr = null;
            // An id with no range yields null rather than throwing; a null id throws
            // ArgumentNullException from the dictionary.
            if (_ranges.TryGetValue(id, out vr))
            {
                return vr;
            }
            return null;
        }

        public void AddValueRange(string id, ValueRange range)
        {
            // A second range for the same id is rejected with an exception naming that id, so an
            // existing entry is never overwritten.
            if (this._ranges.ContainsKey(id))
            {
                throw new Exception("重复的局部变量名：" + id);
            }
            this._ranges.Add(id, range);
        }

        public override string ToString()
        {
            return this.Lvalue + " = " + this.Rvalue + ";";
        }

    }
}
