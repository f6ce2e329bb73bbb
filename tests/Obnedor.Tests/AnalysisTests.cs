using System;
using System.IO;
using Xunit;

namespace Obnedor.Tests
{
    public class AnalysisTests
    {
        private static WindowDriver Built()
        {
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
                Assert.Contains("var edges= [{\"source\":\"x\",\"target\":\"x\",\"value\":\"\"},{\"source\":\"x\",\"target\":\"y\",\"value\":\"( x>2 ) ^condition\"}];", m01);
                Assert.Contains("title: {text: 'M01'}", m01);
                string m03 = File.ReadAllText(folder + "M03.html");
                Assert.Contains("{\"source\":\"d\",\"target\":\"w\",\"value\":\"\"}", m03);
                Assert.True(File.Exists(Path.Combine(folder, "echarts.min.js")));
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
