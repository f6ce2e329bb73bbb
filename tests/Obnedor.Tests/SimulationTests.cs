/*
 * Runs the dynamic simulation through the window driver on the shared model.txt data, edited per
 * test by string replacement, and checks the XML records, the final values in Form1.CompleteModel
 * and portValue.csv. Each test builds the model through Built and then clicks menu commands in
 * order. The settings fields and Form1.CompleteModel are static, so each test sets or restores the
 * flags it depends on.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Obnedor.Settings;
using Xunit;

namespace Obnedor.Tests
{
    public class SimulationTests
    {
        /// <summary>
        /// Clears settings.portValue first because it is static and would otherwise keep port
        /// values from an earlier test; the model is built here because the simulation command
        /// needs it.
        /// </summary>
        private static WindowDriver Built(string modelText)
        {
            settings.portValue.Clear();
            var window = new WindowDriver(modelText);
            window.Click("建立模型");
            return window;
        }

        /// <summary>
        /// Returns the period attribute of every period element that has an Expr_name descendant
        /// equal to exprName, in document order.
        /// </summary>
        private static string[] Periods(XDocument records, string exprName)
        {
            return records.Root.Descendants("period")
                .Where(p => p.Descendants("Expr_name").Any(n => n.Value == exprName))
                .Select(p => p.Attribute("period").Value).ToArray();
        }

        [Fact]
        public void SimulationRunsModesInTurnAndWritesRecords()
        {
            // Inserts w=-sigma(i,2,sigma(j,2,1)) right after x=x+1 in the module formula; with two
            // terms of 1 at the inner level and two at the outer, the sum is 2 × 2 = 4, so w ends
            // at -4.
            using (var window = Built(WindowDriver.Data("model.txt").Replace("Formula{x=x+1;", "Formula{x=x+1;w=-sigma(i,2,sigma(j,2,1));")))
            {
                // With detail records off only the simple record file is written; the complex file
                // is asserted absent below.
                settings._outputDetailRecord = false;
                settings.IsInLab = true;
                Assert.Equal(new[] { "动态执行完成" }, window.Click("动态仿真"));

                XDocument simple = XDocument.Load(window.File("SimpleSimulationRecords_1.xml"));
                var modes = simple.Root.Descendants("period").Select(p => p.Element("mode_id").Value).ToArray();
                // Modes switch every three periods: n=4 gives 4/3=1 and 1%2=1, the run mode; n=6
                // gives 6/3=2 and 2%2=0, back to standby.
                Assert.Equal(Enumerable.Range(0, 30).Select(n => n / 3 % 2 == 0 ? "\"待机模式\"" : "\"运行模式\""), modes);
                // y=x is recorded only in the last period of each standby stretch (2, 8, ...), and
                // z=z+1 only in the last period of each run stretch (5, 11, ...).
                Assert.Equal(new[] { "2", "8", "14", "20", "26" }, Periods(simple, "y=x"));
                Assert.Equal(new[] { "5", "11", "17", "23", "29" }, Periods(simple, "z=z+1"));
                Assert.False(File.Exists(window.File("ComplexSimulationRecords_1.xml")));

                // Matches the five periods in which z=z+1 was recorded.
                Assert.Equal("5", Form1.CompleteModel.DataDictionary["z"].CurrentValue);
                Assert.Equal("-4", Form1.CompleteModel.DataDictionary["w"].CurrentValue);
                Assert.Equal("0", Form1.CompleteModel.DataDictionary["ES_self"].CurrentValue);

                string[] csv = File.ReadAllLines(window.File("portValue.csv"));
                Assert.Equal("SAVSWO,NQSEN,NACSEN,FMVRVDT,FMVSIN", csv[0]);
                // The header is followed by 29 identical rows, one fewer than the 30 periods.
                Assert.Equal(Enumerable.Repeat("1,2,3,4,5", 29), csv.Skip(1));
            }
        }

        [Fact]
        public void DetailRecordMenuWritesComplexRecords()
        {
            using (var window = Built(WindowDriver.Data("model.txt")))
            {
                settings._outputDetailRecord = false;
                window.Click("详细仿真记录");
                Assert.True(settings._outputDetailRecord);
                window.Click("动态仿真");
                window.Click("详细仿真记录");
                Assert.False(settings._outputDetailRecord);

                XDocument complex = XDocument.Load(window.File("ComplexSimulationRecords_1.xml"));
                Assert.Equal(30, complex.Root.Descendants("period").Count());
                Assert.Contains("0", Periods(complex, "x"));
                Assert.Equal(30, XDocument.Load(window.File("SimpleSimulationRecords_1.xml")).Root.Descendants("period").Count());
            }
        }

        [Fact]
        public void FalseGuardAndMissingModuleStopTheSimulation()
        {
            string text = WindowDriver.Data("model.txt");
            using (var window = Built(text.Replace("Guard{ES_self==0}", "Guard{ES_self==1}")))
            {
                Assert.Contains("不符合 \"待机模式\" 的进入条件", window.Click("动态仿真").Single());
            }
            using (var window = Built(text.Replace("call:M01;", "call:M09;")))
            {
                Assert.Contains("不存在该模块 M09", window.Click("动态仿真").Single());
            }
        }

        [Fact]
        public void OutOfLabGetReadsTheEngineModel()
        {
            string text = WindowDriver.Data("model.txt")
                .Replace("}\nModule{", "element{NName{Ifmv}Type{float}InitValue{2.5}}element{NName{FMVRVDT}Type{float}InitValue{0}}element{NName{v}Type{float}InitValue{0}}}\nModule{")
                .Replace("Formula{x=x+1;", "Formula{x=x+1;v=get(FMVRVDT);");
            using (var window = Built(text))
            {
                window.Click("实验室模式");
                try
                {
                    Assert.False(settings.IsInLab);
                    Assert.Equal(new[] { "动态执行完成" }, window.Click("动态仿真"));
                }
                finally
                {
                    window.Click("实验室模式");
                }
                Assert.True(settings.IsInLab);
                Assert.Equal("2.5", Form1.CompleteModel.DataDictionary["v"].CurrentValue);
                string[] csv = File.ReadAllLines(window.File("portValue.csv"));
                Assert.StartsWith("SAVSWO,NQSEN,NACSEN,FMVRVDT,FMVSIN,FMVCOS,HPSOVSWO,", csv[0]);
                Assert.DoesNotContain(",,", csv[0] + ",");
                Assert.Equal("2.5", csv[1].Split(',')[3]);
            }
        }
    }
}
