/*
 * Builds the shared model.txt, or a broken text, through WindowDriver and inspects what the build
 * leaves in Form1.CompleteModel. The checks cover data items, the settings tables, module bodies,
 * modes and the parsed expression trees. Build also checks the build message and its counts, so a
 * change to model.txt fails there first.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Obnedor.Model;
using Obnedor.Model.CFG;
using Obnedor.Model.Expression;
using Obnedor.Model.Util;
using Obnedor.Settings;
using Xunit;

namespace Obnedor.Tests
{
    public class ModelTests
    {
        private static ObneDorModel Build(WindowDriver window)
        {
            Assert.Equal(new[] { "模型建立完成：数据项 14 个，模块 3 个，模式 2 个" }, window.Click("建立模型"));
            return Form1.CompleteModel;
        }

        [Fact]
        public void BuildModelReadsDataModulesAndModes()
        {
            using (var window = new WindowDriver(WindowDriver.Data("model.txt")))
            {
                ObneDorModel model = Build(window);

                DataItem t0 = model.DataDictionary["T0"];
                Assert.Equal("\"温度\"", t0.RawName);
                Assert.Equal(ObneDorPrimitiveType._float, t0.DataType);
                Assert.Equal("-5.5", t0.InitValue);
                // CurrentValue starts equal to InitValue, and both are kept as text.
                Assert.Equal("-5.5", t0.CurrentValue);
                Assert.Equal(ObneDorPrimitiveType._bool, model.DataDictionary["flag"].DataType);
                XDocument report = XDocument.Load(window.File("data_type_check.xml"));
                Assert.Equal(new[] { "flag" }, report.Root.Elements("data").Select(e => e.Attribute("data").Value));

                // Declared values go to three tables: constants to constVar, ranges to rangeVar as
                // (type word, min, max), and excluded values to unEqualVar.
                Assert.Equal("0", settings.constVar["MODE_STANDBY"]);
                Assert.Equal(Tuple.Create("integer", "0", "9"), settings.rangeVar["ES_self"]);
                Assert.Equal("7", settings.unEqualVar["z"]);
                Assert.False(settings.rangeVar.ContainsKey("y"));

                ModuleItem m01 = model.GetModule("M01");
                Assert.Equal("\"计数任务\"", m01.RawName);
                Assert.Equal(new[] { "x" }, m01.Inputs);
                Assert.Equal(new[] { "x", "y" }, m01.Outputs);
                Assert.Equal("x>=0", m01.Precondition.ToString());
                // Statements print with spaces around "=" and a trailing semicolon.
                Assert.Equal("x = x+1;", m01.Body.GetStmt(0).ToString());
                ChoiceStmt choice = (ChoiceStmt)m01.Body.GetStmt(1);
                Assert.Equal("( x>2 )", choice.Condition.ToString());
                Assert.Equal("y = x;", choice.TrueBlock.GetStmt(0).ToString());
                Assert.Equal("y = 0;", choice.FalseBlock.GetStmt(0).ToString());

                ModeItem run = model.Modes[1];
                Assert.Equal("\"运行模式\"", run.ID);
                Assert.Equal("ES_self==1", run.Guard.ToString());
                Assert.Equal(0, run.Init.GetStmt(0).Count);
                Assert.Equal(5f, run.Body.Single().Item1);
                Assert.Equal("call M02;", run.Body.Single().Item2.ToString());
                // Transitions come in Priority order, and number is kept apart from it, so the
                // priority-1 exit here has number 2.
                Assert.Equal(new[] { 1, 2 }, run.Transitions.Select(t => t.Priority));
                TransitionElement back = run.Transitions[0];
                Assert.Equal(2, back.number);
                Assert.Equal("\"待机模式\"", back.Target);
                Assert.Equal("x<=0", back.Condition.ToString());
                // Action and Init wrap their statements in an extra block, hence GetStmt(0) twice
                // for the action and an empty inner block for Init.
                Assert.Equal("ES_self = MODE_STANDBY;", back.Action.GetStmt(0).GetStmt(0).ToString());
            }
        }

        [Fact]
        public void ExpressionsKeepPrecedenceFoldsAndTimeUnits()
        {
            using (var window = new WindowDriver(WindowDriver.Data("model.txt")))
            {
                CFGElement body = Build(window).GetModule("M03").Body;

                ExprElement fold = body.GetStmt(0).Rvalue;
                // Subtraction folds from the left, so the right-hand side parses as (a-b) minus a
                // product, with the product as the second operand.
                Assert.Equal(OperatorType.Sub, fold.Operator);
                Assert.Equal(OperatorType.Sub, fold.GetOperand(0).Operator);
                Assert.Equal("a-b", fold.GetOperand(0).ToString());
                Assert.Equal(OperatorType.Mul, fold.GetOperand(1).Operator);

                ExprElement negative = body.GetStmt(1).Rvalue;
                Assert.Equal(OperatorType.Sub, negative.Operator);
                // Unary minus reuses Sub with a single operand.
                Assert.Equal(1, negative.Count);
                Assert.Equal("-a", negative.ToString());

                ExprElement find = body.GetStmt(2).Rvalue;
                Assert.IsType<FindExpr>(find);
                Assert.Equal(new[] { "y", "1", "x" }, Enumerable.Range(0, find.Count).Select(i => find.GetOperand(i).ToString()));

                Assert.Equal("last( x )", body.GetStmt(3).Rvalue.ToString());
                Assert.Equal("last( x,3 )", body.GetStmt(4).Rvalue.ToString());

                // A duration condition is a TimeExpr under the statement's condition, carrying the
                // unit, the interval 2 and its own inner condition.
                TimeExpr duration = (TimeExpr)body.GetStmt(5).Condition.Operand;
                Assert.Equal(TimeExprType.duration, duration.TimeType);
                Assert.Equal(ObneDorUnit.second, duration.Unit);
                Assert.Equal("2", duration.Interval.ToString());
                ExprElement or = duration.Condition;
                Assert.Equal(OperatorType.logical_or, or.Operator);
                Assert.Equal(OperatorType.logical_and, or.GetOperand(0).Operator);
                Assert.Equal(OperatorType.Logical_neg, or.GetOperand(1).Operator);
                Assert.Equal("!( z==0 )", or.GetOperand(1).ToString());

                // Reads M02 from the same static model that Build returned.
                TimeExpr after = (TimeExpr)((ChoiceStmt)Form1.CompleteModel.GetModule("M02").Body.GetStmt(1)).Condition.Operand;
                Assert.Equal(TimeExprType.after, after.TimeType);
                Assert.Equal(ObneDorUnit.miniSecond, after.Unit);
            }
        }

        [Fact]
        public void SyntaxErrorIsShownAndNoModelIsKept()
        {
            using (var window = new WindowDriver("Data{element{NName{x}"))
            {
                // Cleared first, so the Null check proves the failed build stored nothing rather
                // than seeing a model left by an earlier test.
                Form1.CompleteModel = null;
                Assert.Equal(new[] { "模型文本有 1 处语法错误" }, window.Click("建立模型"));
                Assert.Null(Form1.CompleteModel);
            }
        }
    }
}
