/*
 * Stores one assignment record: a variable name, a condition string and a list of def-use entries,
 * each itself a list of strings, read and written through get and set methods.
 */
using System.Collections.Generic;

namespace Obnedor.Analysis
{
    public class AssignRec
    {
        private string condition;
        private string variable;
        private List<List<string>> def_use;

        public AssignRec()
        {
            condition = "";
            variable = "";
            def_use = new List<List<string>>();
        }
        /// <summary>
        /// Keeps the caller's list itself rather than a copy, and leaves condition null instead of
        /// empty.
        /// </summary>
        public AssignRec(string variable, List<List<string>> list)
        {
            this.variable = variable;
            this.def_use = list;
        }
        public string get_condition()
        {
            return condition;
        }
        public string get_variable()
        {
            return variable;
        }
        public List<List<string>> get_defuse()
        {
            return def_use;
        }
        public void add_defuse(List<string> tmp_def_use)
        {

            def_use.Add(tmp_def_use);
        }
        public void set_variable(string variable)
        {
            this.variable = variable;
        }
        public void set_condition(string condition)
        {
            this.condition = condition;
        }
        /// <summary>
        /// Copies only the outer list, so the inner lists stay shared with assign.
        /// </summary>
        public void set_defuse(AssignRec assign)
        {
            def_use = new List<List<string>>(assign.def_use);
        }
    }
}
