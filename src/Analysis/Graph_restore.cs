/*
 * Turns each module's assignment records into a dependency graph, one graph per module name. Each
 * assigned variable and each name it uses becomes a vertex, with an edge from every used name to
 * the assigned variable.
 */
using System.Collections.Generic;

using Obnedor.Model;
using Obnedor.Model.CFG;
using Obnedor.Utility;
namespace Obnedor.Analysis
{
    class Graph_restore
    { 
        public Dictionary<string, Graph<string, string>> process_dataflow(Dictionary<string, List<AssignRec>> dataflowDic)
        {
            Dictionary<string, Graph<string, string>> ddg = new Dictionary<string, Graph<string, string>> { };//dictionary for data dependancy graph
            foreach (KeyValuePair<string, List<AssignRec>> block in dataflowDic)
            {
                Graph<string, string> graph = new Graph<string, string>();
                for (int j = 0; j < block.Value.Count; j++)
                {
                    string vertex = block.Value[j].get_variable();
                    //add current vertice
                    graph.AddVertex(vertex);

                    foreach (List<string> pair in block.Value[j].get_defuse())
                    {
                        //add in-link
                        if (!graph.ContainsVertex(pair[0]))
                            graph.AddVertex(pair[0]);

                        // The edge label is the use's second element: empty, "condition", or the
                        // appended condition texts. A name used twice gives two AddEdge calls.
                        graph.AddEdge(pair[0], vertex, pair[1]);
                    }
                }
                ddg.Add(block.Key, graph);
            }
            return ddg;
        }
    }
}
