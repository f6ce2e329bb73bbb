using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Obnedor.Settings;
using Obnedor.Utility;
using Xunit;

namespace Obnedor.Tests
{
    public class AutoTestTests
    {
        /// <summary>
        /// x has RangeType 1 over 0..10, and y has RangeType 3 with RangeMin 5. The first test
        /// checks these as 0 ≤ x ≤ 10 with x whole, and y never equal to 5.
        /// </summary>
        private const string Nested = "Data{element{NName{x}Type{int}InitValue{0}RangeType{1}RangeMin{0}RangeMax{10}}element{NName{y}Type{float}InitValue{0}RangeType{3}RangeMin{5}RangeMax{0}}"
            + "element{NName{b}Type{int}InitValue{0}}element{NName{w}Type{int}InitValue{0}}}"
            + "Module{element{MOldName{\"嵌套\"}MName{\"M01\"}PreCondition{x>=0}Input{x,y,b}Output{w}Formula{if(x>2&&b>1){if(y<6&&y>4){w=1;}else{w=2;}}else{w=3;}}}}";

        /// <summary>
        /// Keys are the condition texts exactly as the cases sheet writes them, and "True" serves
        /// the precondition column. A sheet value with no key here makes the lookup throw and fails
        /// the test.
        /// </summary>
        private static readonly Dictionary<string, Func<Dictionary<string, double>, bool>> Conditions = new Dictionary<string, Func<Dictionary<string, double>, bool>>
        {
            { "True", v => true },
            { "( x>2&&b>1 )", v => v["x"] > 2 && v["b"] > 1 },
            { "!( x>2&&b>1 )", v => !(v["x"] > 2 && v["b"] > 1) },
            { "( y<6&&y>4 )", v => v["y"] < 6 && v["y"] > 4 },
            { "!( y<6&&y>4 )", v => !(v["y"] < 6 && v["y"] > 4) },
            { "( -x>-5&&x%3==1 )", v => -v["x"] > -5 && v["x"] % 3 == 1 },
            { "!( -x>-5&&x%3==1 )", v => !(-v["x"] > -5 && v["x"] % 3 == 1) },
        };

        /// <summary>
        /// Reads back, through the program's ExcelOperator, the columns of the sheet written to a
        /// BookN.csv whose first row starts with firstCell (rows from the second on).
        /// </summary>
        private static List<string>[] Sheet(WindowDriver window, string firstCell, int columns)
        {
            // Single fails unless exactly one BookN.csv in window.Folder starts with firstCell. A
            // leading U+FEFF, if present, is trimmed before comparing.
            string file = Directory.GetFiles(window.Folder, "Book*.csv").Single(f => File.ReadLines(f).First().TrimStart('\uFEFF').StartsWith(firstCell));
            var excel = new ExcelOperator();
            excel.Open(file, false);
            double percent = 0;
            List<string>[] sheet = Enumerable.Range(1, columns).Select(c => excel.ReadCol(c, ref percent)).ToArray();
            excel.Quit();
            return sheet;
        }

        private static Dictionary<string, double> Inputs(string cell)
        {
            // For example, "x = 3; y = 9/2; b = (- 1)" gives x 3, y 4.5 and b -1. Fractions are
            // divided out, and a negative written "(- 1)" loses its parenthesis and space before
            // being parsed with the invariant culture.
            return cell.Split(new[] { "; " }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Split(new[] { " = " }, StringSplitOptions.None))
                .ToDictionary(p => p[0], p => p[1].Contains("/")
                    ? double.Parse(p[1].Split('/')[0], CultureInfo.InvariantCulture) / double.Parse(p[1].Split('/')[1], CultureInfo.InvariantCulture)
                    : double.Parse(p[1].Replace("(- ", "-").TrimEnd(')'), CultureInfo.InvariantCulture));
        }

        [Fact]
        public void TestCasesMeetTheirConditionsWithinTheSettingsTables()
        {
            using (var window = new WindowDriver(Nested))
            {
                window.Click("建立模型");
                Assert.True(settings._outputDetailTestCase);
                Assert.Empty(window.Click("自动生成测试用例"));

                List<string>[] cases = Sheet(window, "需求编号", 5);
                string pcd = null, condition = null;
                // A row whose first cell is empty continues the case above it, so pcd and
                // condition carry over from the last row that named the module.
                for (int row = 0; row < cases[4].Count; row++)
                {
                    if (cases[0][row] != "")
                    {
                        Assert.Equal("M01", cases[0][row]);
                        Assert.Equal("\"嵌套\"", cases[1][row]);
                        pcd = cases[2][row];
                        condition = cases[3][row];
                    }
                    Dictionary<string, double> inputs = Inputs(cases[4][row]);
                    Assert.True(Conditions[pcd](inputs) && Conditions[condition](inputs), pcd + " " + condition + " " + cases[4][row]);
                    Assert.InRange(inputs["x"], 0, 10);
                    Assert.Equal(Math.Round(inputs["x"]), inputs["x"]);
                    if (inputs.ContainsKey("y"))
                    {
                        Assert.NotEqual(5, inputs["y"]);
                    }
                }
                // Decisions are listed outer then inner, each as true then false.
                Assert.Equal(new[] { "( x>2&&b>1 )", "!( x>2&&b>1 )", "( y<6&&y>4 )", "!( y<6&&y>4 )" }, cases[3].Where(c => c != ""));

                List<string>[] truth = Sheet(window, "M01", 5);
                var rows = truth[2].Select((c, i) => c + "," + truth[3][i] + "," + truth[4][i]).ToList();
                // The truth sheet stacks one table per decision. The first table's header is the
                // first row read, and the inner table starts at the row holding the y conditions.
                int inner = rows.IndexOf("y<6,y>4,Result");
                Assert.Equal("x>2,b>1,Result", rows[0]);
                // Only rows where flipping one condition changes the result appear. Starting from
                // T,T,T, turning x>2 or b>1 false gives F, and F,F,F never appears.
                Assert.Equal(new[] { "F,T,F", "T,F,F", "T,T,T" }, rows.Skip(1).Take(inner - 1).Distinct().OrderBy(r => r));
                Assert.Equal(new[] { "F,T,F", "T,F,F", "T,T,T" }, rows.Skip(inner + 1).Distinct().OrderBy(r => r));
            }
        }

        [Fact]
        public void NegationsAndModuloInConditionsAreSolved()
        {
            const string text = "Data{element{NName{x}Type{int}InitValue{0}RangeType{1}RangeMin{0}RangeMax{10}}element{NName{w}Type{int}InitValue{0}}}"
                + "Module{element{MOldName{\"取余\"}MName{\"M05\"}PreCondition{x>=0}Input{x}Output{w}Formula{if(-x>-5&&x%3==1){w=1;}}}}";
            using (var window = new WindowDriver(text))
            {
                window.Click("建立模型");
                Assert.Empty(window.Click("自动生成测试用例"));

                List<string>[] cases = Sheet(window, "需求编号", 5);
                Assert.Equal(new[] { "( -x>-5&&x%3==1 )", "!( -x>-5&&x%3==1 )" }, cases[3].Where(c => c != ""));
                string condition = null;
                for (int row = 0; row < cases[4].Count; row++)
                {
                    condition = cases[3][row] != "" ? cases[3][row] : condition;
                    // -x>-5 means x<5, and x%3==1 then leaves only 1 or 4 for the true case; for
                    // example, with 4, -4 > -5 and 4 % 3 == 1.
                    Assert.True(Conditions[condition](Inputs(cases[4][row])), condition + " " + cases[4][row]);
                }
                List<string>[] truth = Sheet(window, "M05", 5);
                Assert.Equal("-x>-5,x%3==1,Result", truth[2][0] + "," + truth[3][0] + "," + truth[4][0]);
            }
        }

        [Fact]
        public void WordsAndNegativeRangesInDataValuesBuildAndBoundTheCases()
        {
            // FAULT is a bool whose values are words, T0 is a float with a negative init value and
            // range, and M30's precondition bound T0>0-100 contains a subtraction.
            const string text = "Data{element{DName{\"fault\"}NName{FAULT}Type{bool}Meaning{\"c\"}InitValue{true}Note{\"\"}RangeType{0}RangeMin{true}RangeMax{true}}"
                + "element{DName{\"temp\"}NName{T0}Type{float}Meaning{\"t\"}InitValue{-20}Note{\"\"}RangeType{1}RangeMin{-60}RangeMax{60}}"
                + "element{DName{\"flag\"}NName{f}Type{int}Meaning{\"f\"}InitValue{0}Note{\"\"}RangeType{2}RangeMin{0}RangeMax{0}}}"
                + "Module{element{MOldName{\"warm\"}MName{\"M30\"}Description{\"d\"}PreCondition{T0>0-100}Input{T0}Output{f}Formula{{if(T0<0){f=1;}else{f=0;}}}}}"
                + "Mode{element{Name{\"W\"}Guard{f>=0}Init{{f=0;}}Body{Task{Period{5}{call:M30;}}}Transitions{1{Priority{1}Target{\"W\"}Condition{f>0}Action{{f=0;}}}}}}";
            using (var window = new WindowDriver(text))
            {
                Assert.Equal(new[] { "模型建立完成：数据项 3 个，模块 1 个，模式 1 个" }, window.Click("建立模型"));
                // FAULT's init value stays the word "true", and RangeType 0 with equal bounds puts
                // it among the constants. T0's range keeps its signed bounds as text.
                Assert.Equal("true", Form1.CompleteModel.DataDictionary["FAULT"].InitValue);
                Assert.Equal("true", settings.constVar["FAULT"]);
                Assert.Equal(Tuple.Create("float", "-60", "60"), settings.rangeVar["T0"]);
                Assert.Equal(new[] { "FAULT" }, XDocument.Load(window.File("data_type_check.xml")).Root.Elements("data").Select(e => e.Attribute("data").Value));

                Assert.Empty(window.Click("自动生成测试用例"));
                List<string>[] cases = Sheet(window, "需求编号", 5);
                int row = cases[3].IndexOf("( T0<0 )");
                // T0<0 is strict, so the upper bound -1e-9 rules out 0 while allowing any negative
                // value down to the declared -60.
                Assert.InRange(Inputs(cases[4][row])["T0"], -60, -1e-9);
            }
        }

        [Fact]
        public void BriefTestCasesKeepOnlyTheOutsideVariables()
        {
            using (var window = new WindowDriver(Nested))
            {
                window.Click("建立模型");
                window.Click("详细测试用例");
                // Clicking "详细测试用例" toggles the static setting checked below. The finally block
                // clicks it again, so a failing assert cannot leave later tests with brief output.
                try
                {
                    Assert.False(settings._outputDetailTestCase);
                    window.Click("自动生成测试用例");
                }
                finally
                {
                    window.Click("详细测试用例");
                }
                List<string>[] cases = Sheet(window, "需求编号", 5);
                // Brief output lists each decision false first, the reverse of the detailed order.
                Assert.Equal(new[] { "!( x>2&&b>1 )", "( x>2&&b>1 )", "!( y<6&&y>4 )", "( y<6&&y>4 )" }, cases[3].Where(c => c != ""));
                Assert.All(cases[4].Where(c => c != ""), c => Assert.Equal(new[] { "b" }, Inputs(c).Keys));
                // Without this check, Assert.All would pass on a column with no filled cells.
                Assert.Contains(cases[4], c => c != "");
            }
            const string negated = "Data{element{NName{x}Type{int}InitValue{0}}element{NName{b}Type{int}InitValue{0}}element{NName{w}Type{int}InitValue{0}}}"
                + "Module{element{MOldName{\"取反\"}MName{\"M06\"}PreCondition{x>=0}Input{x,b}Output{w}Formula{if(!(b>1)&&x>2){w=1;}}}}";
            using (var window = new WindowDriver(negated))
            {
                window.Click("建立模型");
                window.Click("详细测试用例");
                try
                {
                    window.Click("自动生成测试用例");
                }
                finally
                {
                    window.Click("详细测试用例");
                }
                List<string>[] cases = Sheet(window, "需求编号", 5);
                int row = cases[3].IndexOf("( !( b>1 )&&x>2 )");
                // The negation inside the condition must be honoured, so the true case needs b ≤
                // 1.
                Assert.True(Inputs(cases[4][row])["b"] <= 1, cases[4][row]);
            }
        }

        [Fact]
        public void MutexCheckShowsOverlappingExitsAndMarksExclusiveOnes()
        {
            using (var window = new WindowDriver(WindowDriver.Data("model.txt")))
            {
                window.Click("建立模型");
                string dialog = window.Click("模式互斥检查").Single();
                List<string>[] sheet = Sheet(window, "起始模式", 5);
                // "运行模式" has exits on x<=0 and z>100, which can both hold. The single row names
                // the start mode, the overlapping conjunction and a witness such as x = 0 with z
                // over 100, which the dialog also shows after "if ".
                Assert.Equal(new[] { "\"运行模式\"" }, sheet[0]);
                Assert.Equal(new[] { "x<=0&&z>100" }, sheet[3]);
                Dictionary<string, double> found = Inputs(sheet[4].Single());
                Assert.Equal(0, found["x"]);
                Assert.True(found["z"] > 100);
                Assert.Contains("if " + sheet[4].Single(), dialog);
                Assert.Contains("the transitions from \"运行模式\" to", dialog);
            }
            // With z>100 turned into x>0, the two exits exclude each other, so no dialog appears
            // and the witness column reads "转移条件互斥".
            using (var window = new WindowDriver(WindowDriver.Data("model.txt").Replace("Condition{z>100}", "Condition{x>0}")))
            {
                window.Click("建立模型");
                Assert.Empty(window.Click("模式互斥检查"));
                Assert.Equal(new[] { "转移条件互斥" }, Sheet(window, "起始模式", 5)[4]);
            }
        }
    }
}
