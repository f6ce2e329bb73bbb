/*
 * Stores a directed graph keyed by vertex values, giving each new vertex a dense integer ID in
 * order of insertion. m_IDs maps a value to its ID, while m_Vertices and m_Edges are parallel
 * lists indexed by that ID. Each edge is kept as a pair of target ID and edge value. RenameVertex
 * swaps the value but keeps the ID, so stored edges stay valid.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Obnedor.Utility
{
    public class Graph<VertexType, EdgeType>
    {
        /// <summary>
        /// 所有创建的点的集合
        /// </summary>
        public List<VertexType> Vertices
        {
            // Returns the internal list itself, not a copy.
            get { return m_Vertices; }
        }

        /// <summary>
        /// 添加点
        /// 如果点v不存在则添加，反之直接返回图中点儿索引
        /// </summary>
        public int AddVertex(VertexType v)
        {
            if (v == null)
            {
                // A null vertex is never stored, and -1 signals that.
                return -1;
            }
            if (!m_IDs.ContainsKey(v))
            {
                m_Vertices.Add(v);
                // The new ID equals the current count; for example, the third distinct vertex gets
                // ID 2.
                m_IDs.Add(v, m_IDs.Count);
                m_Edges.Add(new HashSet<Tuple<int, EdgeType>>());
            }
            return m_IDs[v];
        }
        /// <summary>
        /// 连邻点v到u
        /// 如果点v或u不存在，则先添加并赋予新ID
        /// 如果点v，u，存在，则直接创建邻边
        /// </summary>
        public void AddEdge(VertexType v, VertexType u, EdgeType edge = default(EdgeType))
        {
            int ID1 = AddVertex(v);
            // A null u yields -1, which is stored as the target and then skipped by GetEdges.
            int ID2 = AddVertex(u);
            if (ID1 >= 0)
            {
                // Only v's set gets the edge, so it is directed. A repeated target and edge pair
                // is stored once, because tuples compare by their components.
                m_Edges[ID1].Add(new Tuple<int, EdgeType>(ID2, edge));
            }
 
        }

        /// <summary>
        /// 返回一个点的所有邻点信息
        /// Key：邻点Value；Value：邻边Value集合
        /// </summary>
        public Dictionary<VertexType, HashSet<EdgeType>> GetEdges(VertexType v)
        {
            Dictionary<VertexType, HashSet<EdgeType>> result = new Dictionary<VertexType, HashSet<EdgeType>>();
            if (m_IDs.ContainsKey(v))
            {
                // Groups edges by target; for example, two edges a and b from v to u give { u: {a,
                // b} }. An unknown v gives an empty result.
                foreach (var item in m_Edges[m_IDs[v]])
                {
                    if (item.Item1 >= 0)
                    {
                        var OtherV = m_Vertices[item.Item1];
                        if (!result.ContainsKey(OtherV))
                        {
                            result[OtherV] = new HashSet<EdgeType>();
                        }
                        result[OtherV].Add(item.Item2);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 判断图中是否包含该点
        /// </summary>
        public bool ContainsVertex(VertexType v)
        {
            if (v == null)
            {
                return false;
            }
            return m_IDs.ContainsKey(v);
        }

        /// <summary>
        /// 图上某一节点改名
        /// </summary>
        /// <param name="origin">原点Value</param>
        /// <param name="target">改名点Value</param>
        public bool RenameVertex(VertexType origin, VertexType target)
        {
            // Fails when origin is absent or target is already taken, which keeps values unique.
            if (!m_IDs.ContainsKey(origin) || m_IDs.ContainsKey(target))
            {
                return false;
            }
            int ID = m_IDs[origin];
            m_Vertices[ID] = target;
            m_IDs.Remove(origin);
            m_IDs[target] = ID;
            return true;
        }

        /// <summary>
        /// Index i in m_Vertices and m_Edges always refers to the vertex with ID i.
        /// </summary>
        protected Dictionary<VertexType, int> m_IDs = new Dictionary<VertexType, int>();
        protected List<VertexType> m_Vertices = new List<VertexType>();
        protected List<HashSet<Tuple<int, EdgeType>>> m_Edges = new List<HashSet<Tuple<int, EdgeType>>>();
    }
}
