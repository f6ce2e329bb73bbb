/*
 * Builds a model through WindowDriver by clicking "建立模型", then checks the analysis commands by the
 * messages each click returns and the files they write. The dataflow checks read the per-module
 * HTML pages in the base directory and look for their node and edge lists. The last check compares
 * the mode-to-module listing with the calls in the model text.
 */
using System;
using System.IO;
using Xunit;

namespace Obnedor.Tests
{
    public class AnalysisTests
    {
        private static WindowDriver Built()
        {
            // Puts "call:M01;" after every "call:M02;", so each mode calling M02 also calls M01.
            // The listing expected below relies on this to show "计数任务" under "运行模式" too.
            var window = new WindowDriver(WindowDriver.Data("model.txt").Replace("call:M02;", "call:M02;call:M01;"));
            window.Click("建立模型");
            return window;
        }

        [Fact]
        public void DataflowWritesOneGraphPagePerModule()
        {
            using (var window = Built())
            {
                string folder = AppDomain.CurrentDomain.BaseDirectory;
                Assert.Equal(new[] { "数据流图已写入 " + folder + "（每个模块一个网页）" }, window.Click("数据流分析"));

                string m01 = File.ReadAllText(folder + "M01.html");
                Assert.Contains("var node = [{\"name\":\"x\"},{\"name\":\"y\"}];", m01);
                // Labels follow M01's body x = x+1; if(x>2){y=x;}else{y=0;}. The edge x→x has no
                // label because it sits outside any branch. The edge x→y joins the branch "( x>2 )
                // " with "condition" by "^", because x both feeds y and decides the branch.
                Assert.Contains("var edges= [{\"source\":\"x\",\"target\":\"x\",\"value\":\"\"},{\"source\":\"x\",\"target\":\"y\",\"value\":\"( x>2 ) ^condition\"}];", m01);
                Assert.Contains("title: {text: 'M01'}", m01);
                string m03 = File.ReadAllText(folder + "M03.html");
                Assert.Contains("{\"source\":\"d\",\"target\":\"w\",\"value\":\"\"}", m03);
                Assert.True(File.Exists(Path.Combine(folder, "echarts.min.js")));
            }
        }

        [Fact]
        public void ConditionsLabelTheAssignmentsInTheirBranches()
        {
            const string text = "Data{element{NName{x}Type{int}InitValue{0}}element{NName{y}Type{int}InitValue{0}}element{NName{z}Type{int}InitValue{0}}"
                + "element{NName{a}Type{int}InitValue{0}}element{NName{b}Type{int}InitValue{0}}element{NName{d}Type{int}InitValue{0}}element{NName{w}Type{int}InitValue{0}}}"
                + "Module{element{MOldName{\"同名\"}MName{\"M11\"}PreCondition{x>=0}Input{x,z}Output{y}Formula{if(x>2&&x<5){y=z;}}}"
                + "element{MOldName{\"嵌套\"}MName{\"M12\"}PreCondition{a>=0}Input{a,b,d,x,z}Output{w,y}Formula{if(a>0){if(b>0){y=x+z;}w=d;}}}}";
            using (var window = new WindowDriver(text))
            {
                window.Click("建立模型");
                string folder = AppDomain.CurrentDomain.BaseDirectory;
                Assert.Equal(new[] { "数据流图已写入 " + folder + "（每个模块一个网页）" }, window.Click("数据流分析"));

                string m11 = File.ReadAllText(folder + "M11.html");
                // z only feeds y, so its label is just the enclosing branch condition; x only
                // appears in the condition, so its edge to y says "condition" alone.
                Assert.Contains("{\"source\":\"z\",\"target\":\"y\",\"value\":\"( x>2&&x<5 ) \"}", m11);
                Assert.Contains("{\"source\":\"x\",\"target\":\"y\",\"value\":\"condition\"}", m11);
                string m12 = File.ReadAllText(folder + "M12.html");
                Assert.Contains("{\"source\":\"d\",\"target\":\"w\",\"value\":\"( a>0 ) \"}", m12);
                // Nested branches concatenate their conditions outermost first, each written as "(
                // c ) ", so y=x+z carries both conditions and w=d only the outer one.
                Assert.Contains("{\"source\":\"x\",\"target\":\"y\",\"value\":\"( a>0 ) ( b>0 ) \"}", m12);
                Assert.Contains("{\"source\":\"z\",\"target\":\"y\",\"value\":\"( a>0 ) ( b>0 ) \"}", m12);
            }
        }

        [Fact]
        public void ModeModuleMapListsTheCallingModes()
        {
            using (var window = Built())
            {
                Assert.Equal(new[] { "\"计数任务\"：\"待机模式\", \"运行模式\"\r\n\"倒数任务\"：\"运行模式\"\r\n\"表达式\"：".Replace("\r\n", Environment.NewLine) }, window.Click("模式模块关系"));
            }
        }
    }
}
