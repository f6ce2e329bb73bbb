/*
 * Builds data-flow graphs from pieces. SimpleDFG makes a start → statement → end chain for one
 * statement, and connect, merge and AddNewStart combine such graphs by dropping or redirecting
 * boundary nodes. Every combining method reads start_node and end_node of its inputs, so both must
 * be set before a graph is passed in. connect and merge return a new DFGGraph, but its edge lists
 * and def/use dictionaries are the same objects as in the inputs, not copies. AddNewStart changes
 * the graph it is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Obnedor.Model;
using Obnedor.Model.CFG;
using Obnedor.Controlflow;

namespace Obnedor.Analysis
{
    /// <summary>
    /// Holds no state; every method works only on the graphs passed to it.
    /// </summary>
    class DFGConstruct
    {
        #region connect
        /// <summary>
        /// Sequential composition: g1's end node and g2's start node are dropped. Every predecessor
        /// of g1's end gets an edge to every successor of g2's start.
        /// </summary>
        public DFGGraph connect(DFGGraph g1, DFGGraph g2)
        {
            DFGGraph new_graph = new DFGGraph();

            // Variables are unioned in order, g1 first. Because the Contains check is against the
            // result, a name repeated inside g1 or g2 alone is also kept once.
            foreach (string v in g1.get_Vars())
            {
                if (!new_graph.get_Vars().Contains(v))
                {
                    new_graph.get_Vars().Add(v);
                }
            }

            foreach (string v in g2.get_Vars())
            {
                if (!new_graph.get_Vars().Contains(v))
                {
                    new_graph.get_Vars().Add(v);
                }
            }

            // Nodes are appended without a duplicate check, so a node held by both graphs appears
            // twice, and each Remove below takes out only the first occurrence of that boundary
            // node.
            foreach (CFGElement n in g1.get_Nodes())
            {
                new_graph.get_Nodes().Add(n);
            }

            foreach (CFGElement n in g2.get_Nodes())
            {
                new_graph.get_Nodes().Add(n);
            }

            new_graph.get_Nodes().Remove(g1.end_node);
            new_graph.get_Nodes().Remove(g2.start_node);

            // Cross_over collects g1's predecessors of its end node, and Cross_to collects g2's
            // successors of its start node. Every pair of the two becomes an edge that bypasses
            // both dropped boundaries.
            List<CFGElement> Cross_over = new List<CFGElement>();
            List<CFGElement> Cross_to = new List<CFGElement>();

            foreach (List<CFGElement> edge in g1.get_Edges())
            {
                // An edge into g1's end is not copied, because that node is gone; its source is
                // kept for the cross edges instead.
                if (edge[1] != g1.end_node)
                {
                    new_graph.get_Edges().Add(edge);
                }
                else
                {
                    Cross_over.Add(edge[0]);
                }
            }

            foreach (List<CFGElement> edge in g2.get_Edges())
            {
                if (edge[0] != g2.start_node)
                {
                    new_graph.get_Edges().Add(edge);
                }
                else
                {
                    Cross_to.Add(edge[1]);
                }
            }

            // Example: g1 has a → end1 and b → end1, and g2 has start2 → c and start2 → d. This
            // yields a → c, a → d, b → c and b → d. If either list is empty, no edge joins the two
            // parts.
            foreach (CFGElement from in Cross_over)
            {
                foreach (CFGElement to in Cross_to)
                {
                    new_graph.get_Edges().Add(new List<CFGElement> { from, to });
                }
            }

            // The result runs from g1's entry to g2's exit.
            new_graph.start_node = g1.start_node;

            new_graph.end_node = g2.end_node;

            // Def and use dictionaries are concatenated as they are, including entries keyed by
            // the two dropped boundary nodes.
            foreach (Dictionary<CFGElement, List<string>> u in g1.get_use())
            {
                new_graph.get_use().Add(u);
            }

            foreach (Dictionary<CFGElement, List<string>> u in g2.get_use())
            {
                new_graph.get_use().Add(u);
            }

            foreach (Dictionary<CFGElement, List<string>> d in g1.get_def())
            {
                new_graph.get_def().Add(d);
            }

            foreach (Dictionary<CFGElement, List<string>> d in g2.get_def())
            {
                new_graph.get_def().Add(d);
            }

            return new_graph;
        }
        #endregion

        #region merge
        /// <summary>
        /// Folds g2 into g1 keeping g1's start and end: g2's boundary nodes are dropped and the
        /// edges touching them are moved onto g1's start and end.
        /// </summary>
        public DFGGraph merge(DFGGraph g1, DFGGraph g2)
        {
            DFGGraph new_graph = new DFGGraph();

            foreach (string v in g1.get_Vars())
            {
                if (!new_graph.get_Vars().Contains(v))
                {
                    new_graph.get_Vars().Add(v);
                }
            }

            foreach (string v in g2.get_Vars())
            {
                if (!new_graph.get_Vars().Contains(v))
                {
                    new_graph.get_Vars().Add(v);
                }
            }

            foreach (CFGElement n in g1.get_Nodes())
            {
                new_graph.get_Nodes().Add(n);
            }

            foreach (CFGElement n in g2.get_Nodes())
            {
                new_graph.get_Nodes().Add(n);
            }

            // Only g2's boundaries are removed; g1's start and end stay and take over their edges.
            new_graph.get_Nodes().Remove(g2.end_node);
            new_graph.get_Nodes().Remove(g2.start_node);

            // All of g1's edges are kept unchanged.
            foreach (List<CFGElement> edge in g1.get_Edges())
            {
                new_graph.get_Edges().Add(edge);
            }
            foreach (List<CFGElement> edge in g2.get_Edges())
            {
                // An edge touching g2's start or end gets that endpoint replaced by g1's start or
                // end, and an edge start2 → end2 becomes g1.start → g1.end. The paths of both
                // graphs then run side by side between the same two nodes.
                if (edge[0] != g2.start_node && edge[1] != g2.end_node)
                {
                    new_graph.get_Edges().Add(edge);
                }
                else
                {
                    new_graph.get_Edges().Add(new List<CFGElement> { edge[0] == g2.start_node ? g1.start_node : edge[0], edge[1] == g2.end_node ? g1.end_node : edge[1] });
                }
            }

            new_graph.start_node = g1.start_node;

            new_graph.end_node = g1.end_node;

            foreach (Dictionary<CFGElement, List<string>> u in g1.get_use())
            {
                new_graph.get_use().Add(u);
            }

            foreach (Dictionary<CFGElement, List<string>> u in g2.get_use())
            {
                new_graph.get_use().Add(u);
            }

            foreach (Dictionary<CFGElement, List<string>> d in g1.get_def())
            {
                new_graph.get_def().Add(d);
            }

            foreach (Dictionary<CFGElement, List<string>> d in g2.get_def())
            {
                new_graph.get_def().Add(d);
            }

            return new_graph;
        }
        #endregion

        #region AddNewStart
        /// <summary>
        /// Prepends nnew: adds it as a node, links it to the current start and makes it the new
        /// start. It changes g itself and returns that same object; if start_node is still null,
        /// the new edge points to null.
        /// </summary>
        public DFGGraph AddNewStart(DFGGraph g, CFGElement nnew)
        {
            g.get_Nodes().Add(nnew);
            List<CFGElement> newedge = new List<CFGElement> ();
            newedge.Add(nnew);
            newedge.Add(g.start_node);
            g.get_Edges().Add(newedge);
            g.start_node = nnew;
            return g;
        }
        #endregion

        #region Simple DFGGraph
        /// <summary>
        /// Builds the graph for one statement n1 that reads the variables in s1 and writes s2, with
        /// fresh SkipStmt nodes as start and end and the edges start → n1 → end. Unlike connect,
        /// Vars is filled without a duplicate check, so s2 appears twice if it is also in s1.
        /// </summary>
        public DFGGraph SimpleDFG(List<string> s1, string s2, CFGElement n1)
        {
            DFGGraph new_graph = new DFGGraph();
            new_graph.start_node = new SkipStmt();
            new_graph.end_node = new SkipStmt();
            new_graph.get_Nodes().Add(new_graph.start_node);
            new_graph.get_Nodes().Add(n1);
            new_graph.get_Nodes().Add(new_graph.end_node);
            foreach (string v in s1)
            {
                new_graph.get_Vars().Add(v);
            }
            new_graph.get_Vars().Add(s2);

            List<CFGElement> e1 = new List<CFGElement>();
            List<CFGElement> e2 = new List<CFGElement>();
            e1.Add(new_graph.start_node);
            e1.Add(n1);
            e2.Add(n1);
            e2.Add(new_graph.end_node);

            new_graph.get_Edges().Add(e1);
            new_graph.get_Edges().Add(e2);

            // a2 is a copy of s1, so later changes to the caller's list do not reach this graph.
            List<string> a1 = new List<string>();
            a1.Add(s2);
            List<string> a2 = new List<string>();
            foreach (string v in s1)
            {
                a2.Add(v);
            }

            // def and use each get one single-key dictionary per node. The boundary nodes map to
            // null; in def n1 maps to the written variable, and in use n1 maps to the read ones.
            Dictionary<CFGElement, List<string>> def1 = new Dictionary<CFGElement, List<string>>();
            def1.Add(new_graph.start_node, null);
            Dictionary<CFGElement, List<string>> def2 = new Dictionary<CFGElement, List<string>>();
            def2.Add(new_graph.end_node, null);
            Dictionary<CFGElement, List<string>> def3 = new Dictionary<CFGElement, List<string>>();
            def3.Add(n1, a1);


            new_graph.get_def().Add(def1);
            new_graph.get_def().Add(def2);
            new_graph.get_def().Add(def3);

            Dictionary<CFGElement, List<string>> use1 = new Dictionary<CFGElement, List<string>>();
            use1.Add(new_graph.start_node, null);
            Dictionary<CFGElement, List<string>> use2 = new Dictionary<CFGElement, List<string>>();
            use2.Add(new_graph.end_node, null);
            Dictionary<CFGElement, List<string>> use3 = new Dictionary<CFGElement, List<string>>();
            use3.Add(n1, a2);

            new_graph.get_use().Add(use1);
            new_graph.get_use().Add(use2);
            new_graph.get_use().Add(use3);

            return new_graph;
        }
        #endregion

        public void ConstructDFG()
        {
        }

        #region  process DFG
        public void processDFG(ObneDorModel model)
        {
            ControlFlow conflow = new ControlFlow();
            var cdic = conflow.controlFlowGraph;
        }
        #endregion
    }
}
