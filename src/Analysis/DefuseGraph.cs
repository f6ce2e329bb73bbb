/*
 * Holds one variable name and a dictionary keyed by the ordinals of that variable's assignments,
 * with null values. addgraph sets the name and adds the first ordinal, and Add throws if that
 * ordinal is already present.
 */
using System.Collections.Generic;

namespace Obnedor.Analysis
{
    class DefuseGraph
    {
        string variable;
        Dictionary<int, List<int>> defuse_graph;
        public DefuseGraph()
        {
            this.variable = "";
            defuse_graph = new Dictionary<int, List<int>> { };
        }

        public string get_variable()
        {
            return variable;
        }
        public Dictionary<int, List<int>> get_defuse_graph()
        {
            return defuse_graph;
        }

        public void set_variable(string var)
        {
            this.variable = var;
        }

        public void addgraph(string var, int diction)
        {
            this.variable = var;
            this.defuse_graph.Add(diction, null);
        }

    }
}
