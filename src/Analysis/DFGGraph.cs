/*
 * Holds one data-flow graph as plain lists: variable names, nodes, edges as two-element [from, to]
 * lists, and def and use as lists of node-to-variable dictionaries. The get methods return the
 * live lists, so DFGConstruct adds to them in place.
 */
using System.Collections.Generic;

using Obnedor.Model;
using Obnedor.Model.CFG;
using Obnedor.Model.Expression;
using Obnedor.Controlflow;

namespace Obnedor.Analysis
{
    class DFGGraph
    {
        private List<string> Vars;
        private List<CFGElement> Nodes;
        private List<List<CFGElement>> Edges;
        private List<Dictionary<CFGElement, List<string>>> def;
        private List<Dictionary<CFGElement, List<string>>> use;

        /// <summary>
        /// Boundary nodes, both null after construction; the composition methods read them, so a
        /// builder must set them first.
        /// </summary>
        public CFGElement start_node;
        public CFGElement end_node;

        #region DFGGraph
        public DFGGraph()
        {
            start_node = null;
            end_node = null;
            Vars = new List<string>();
            Nodes= new List<CFGElement>();
            Edges = new List<List<CFGElement>>();
            def = new List<Dictionary<CFGElement, List<string>>>();
            use = new List<Dictionary<CFGElement, List<string>>>();
        }
        #endregion

        #region Get methods
        public List<string> get_Vars()
        {
            return Vars;
        }
        public List<CFGElement> get_Nodes()
        {
            return Nodes;
        }
        public List<List<CFGElement>> get_Edges()
        {
            return Edges;
        }
        public List<Dictionary<CFGElement, List<string>>> get_def()
        {
            return def;
        }
        public List<Dictionary<CFGElement, List<string>>> get_use()
        {
            return use;
        }
        #endregion
    }
}
