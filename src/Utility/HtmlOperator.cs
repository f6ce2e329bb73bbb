/*
 * Writes HTML pages through FileOperator.Write. writeFunctionJs renders a DataTable as a styled
 * table, and writeGraphJS turns a graph into an ECharts graph page. For the graph, vertices and
 * edges are first copied into nodeData and edgeData objects and serialized to JSON by
 * SerializeJson. That JSON is pasted into an inline script as JavaScript array literals. Each page
 * is built by string concatenation and written in one call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization.Json;
using System.IO;
using System.Runtime.Serialization;

namespace Obnedor.Utility
{
    class HtmlOperator
    {
        public static void writeFunctionJs(string path, System.Data.DataTable dt)
        {           
            // The bbe and bbf classes defined here are the ones the script at the end assigns to
            // rows.
            string str = @"<style>
	                    /*细边框样式*/
	                    table{border-collapse:collapse;word-wrap: break-word;word-break: break-all;} 
	                    table,th,td{border:1px solid #ccc;padding:5px 10px;} 
	                    /*设置表头背景为灰色*/
	                    th{background:#ddd}
	                    /*鼠标移上来，行背景变为灰色*/
	                    tr:hover td{background:#fbf8e9}
	                    /*隔行变色*/
	                    .bbe td{background:#eee}
	                    .bbf td{background:#fff}
                        </style>

                        <table id='table'>
                        ";
            str += "<thead><tr>";

            // Header cells come from the column names in column order. After them comes one row
            // per DataRow, with each cell looked up by its column's string form.
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                str += "<th>" + dt.Columns[i].ColumnName + "</th>";
            }
            str += "</tr></thead><tbody>";
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                str += "<tr>";
                foreach (var item in dt.Columns)
                {
                    str += "<td>" + dr[item.ToString()] + "</td>";
                }
                str += "</tr>";
            }
            str += "</tbody></table>";
            // The script counts every tr, header included: row 0 (the header) gets bbe, the first
            // data row bbf, the second bbe, and so on. Since the rules style td only, the header's
            // th cells keep their own background.
            str += "<script type = \"text/javascript\" >";
            str += "function altRows(){";
            str += "if (document.getElementsByTagName){";
            str += "var table = document.getElementById(\"table\");";
            str += "var rows = table.getElementsByTagName(\"tr\");";
            str += "for (i = 0; i < rows.length; i++){";
            str += "if (i % 2 == 0){";
            str += "rows[i].className = \"bbe\";";
            str += "}else{";
            str += "rows[i].className = \"bbf\";";
            str += "}}}}";
            str += " altRows(); ";
            str += "</script> ";
            FileOperator.Write(path, str);
        }

        public static void writeGraphHtml(string path)
        {
            
        }




        /// <summary>
        /// path = the file of html 
        /// </summary>
        public static void writeGraphJS(string path, Graph<string, string> graph, string graph_title = "")
        {
            string nodestring = string.Empty;
            string edgestring = string.Empty;
            List<nodeData> nodes = new List<nodeData>();
            List<edgeData> edges = new List<edgeData>();
            foreach (var v in graph.Vertices)
            {
                nodes.Add(new nodeData(v));
                foreach (var item in graph.GetEdges(v))
                {
                    // Every non-null item of the edge's value collection is joined with '^'; items
                    // "x>1" and "y<2" give "x>1^y<2".
                    string label = "";
                    foreach (var it in item.Value)
                        if(it != null)
                        label +=it.ToString() + "^";
                    // TrimEnd removes the separator left after the last item, and also any carets
                    // the items themselves end with.
                    label = label.TrimEnd(new char[] { '^' });
                    // Labels over 20 characters are cut to the first 20 plus "..", so a
                    // 25-character label becomes 22 characters.
                    if(label.Length >20)
                        label = label.Substring(0, 20) + "..";
                    // item.Key is the target vertex; the full label goes into value, which the
                    // tooltip shows.
                    edges.Add(new edgeData(v, item.Key,label));
                }
            }
            // These JSON arrays are inserted unquoted below as the chart's data and links
            // literals.
            nodestring = SerializeJson(nodes);
            edgestring = SerializeJson(edges);
            
            string html = string.Empty;
            html += @"<!doctype html><html lang=""en""><head><meta charset = ""utf-8"">";

            // echarts.min.js is loaded by a relative path, so it must sit next to the written
            // file.
            html += @" <script type=""text/javascript""  src =""echarts.min.js"" >";
            html += @"</script>";
            html += "<title>" + @"  </title></head><body>";
            html += @"<div id = ""main"" style = ""width:100%;height:auto; min-width: 800px; min-height: 750px; "" ></div> ";
            html += @"<script type=""text/javascript"" > ";
            html += @"var myChart = echarts.init(document.getElementById(""main""));";
            html += "var node = " + nodestring + ";";
            html += "var edges= " + edgestring + ";";
            // The title is escaped for a single-quoted JavaScript string, with backslashes doubled
            // first so the ones added for quotes and line breaks are not doubled again. Nodes
            // carry no value, so their tooltip is empty, while edges show their condition text.
            // The visible edge label is the fixed text 'condition'.
            html += "var option = {" +
                    "title: {text: '" + graph_title.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n") + "'}," +
                    "tooltip: {" +
                        "formatter: function(params, ticket, callback) {" +
                            " if  (params.value === undefined){ return '';}" +
                            "else {return 'Condition:<br />' +params.value;}" +
                        "},position: 'inside'" +
                    "},animationDurationUpdate: 1500,animationEasing: 'cubicOut',animationEasingUpdate: 'quinticInOut',series : [" +
                    "{type: 'graph'," +
                    "layout: 'circular'," +
                    "focusNodeAdjacency: true," +
                    "legendHoverLink: true,hoverAnimation:true,symbolSize: 80,roam: false,symbol: \"circle\",label: {normal: {show: true,textStyle:{color:'#660000'}}}," +
                    "edgeSymbol: ['circle', 'arrow'],edgeSymbolSize: [4, 12],edgeLabel: {normal: {show:true,textStyle: {fontSize: 15},formatter:'condition'}},itemStyle: {normal: {color: '#ccc',borderColor: '#458994'}},data:node ,links: edges,lineStyle: {normal: {color: '#458994',opacity: 0.9,width: 1,curveness: -0.2}}}]};";
            html += "myChart.setOption(option);";
            html += @"</script></body></html>";
    
            FileOperator.Write(path, html);

        }

        /// <summary>
        /// Serialized shape of a vertex; the member becomes the JSON key name, which the ECharts
        /// graph series uses as the node label.
        /// </summary>
        [DataContract]
        public class nodeData
        {
            public nodeData(string nodeName) { name = nodeName; }
            [DataMember]
            public string name { get; set; }
        }
        /// <summary>
        /// Serialized shape of an edge; source and target must equal node names for ECharts to link
        /// them, and value carries the condition label.
        /// </summary>
        [DataContract]
        public class edgeData
        {
            public edgeData(string start, string end, string condition) { source = start;target = end; value = condition; }
            [DataMember]
            public string source { get; set; }
            [DataMember]
            public string target { get; set; }
            [DataMember]
            public string value { get; set; }
        }


        /// <summary>
        /// Serializes with DataContractJsonSerializer into memory and decodes the bytes as UTF-8.
        /// For the lists used here the result is a JSON array of objects, e.g. [{"name":"A"}].
        /// </summary>
        public static string SerializeJson<T>(T t)
        {
            MemoryStream ms = new MemoryStream();
            DataContractJsonSerializer ds = new DataContractJsonSerializer(typeof(T));
            ds.WriteObject(ms, t);
            string jSon = Encoding.UTF8.GetString(ms.ToArray());
            ms.Close();
            return jSon;
        }
    }
}
