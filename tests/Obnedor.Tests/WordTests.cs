/*
 * Feeds generated Word files and a text file through the window's import commands, answering each
 * open-file dialog with the file path. The tests check the model text, the built model, the
 * simulation result, the HTML tables, the requirement map and the settings dictionaries. In the
 * first test the data dictionary, module and mode imports come before the table import and the
 * build, and the build comes before the simulation.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Obnedor.Model;
using Obnedor.Model.Util;
using Obnedor.Settings;
using Xunit;

namespace Obnedor.Tests
{
    public class WordTests
    {
        [Fact]
        public void WordDocumentsBuildAModelWhoseFindReadsTheTable()
        {
            using (var window = new WindowDriver(""))
            {
                // Only the five rows of the first table become data items, as the build message
                // confirms; the second table adds none.
                string data = Docx.Write(window.File("data.docx"), Docx.P("数据字典"),
                    Docx.T(new[] { "DName", "NName", "Type", "Meaning", "InitValue", "Note", "RangeType", "RangeMin", "RangeMax" },
                        new[] { "当前模式", "ES_self", "INT", "当前模式编号", "0", "", "2", "0", "0" },
                        new[] { "待机模式", "MODE_STANDBY", "int", "待机", "0", "", "0", "0", "0" },
                        new[] { "运行模式", "MODE_RUN", "int", "运行", "1", "", "0", "1", "1" },
                        new[] { "输入", "x", "float", "输入量", "15", "", "1", "0", "20" },
                        new[] { "输出", "y", "float", "输出量", "0", "", "2", "0", "0" }),
                    Docx.T(new[] { "其它" }, new[] { "不读" }));
                string tables = Docx.Write(window.File("tables.docx"), Docx.T(new[] { "a" }, new[] { "1" }), Docx.P("查表"),
                    Docx.T(new[] { "x", "out" }, new[] { "0", "0" }, new[] { "10", "100" }, new[] { "20", "400" }));
                string modules = Docx.Write(window.File("modules.docx"), Docx.P("任务名称：查表任务"), Docx.P("编号：M01"), Docx.P("功能：按 x 查表"),
                    Docx.P("前置条件：x >= 0"), Docx.P("输入：x"), Docx.P("输出：y"), Docx.P("公式：y = find(out, 2, x);"));
                // Standby init ends in a full-width semicolon and run mode init in an ASCII one,
                // and the priority labels mix both colon forms; the build still reports two modes.
                string modes = Docx.Write(window.File("modes.docx"),
                    Docx.P("模式名称：待机模式"), Docx.P("进入条件：ES_self == 0"), Docx.P("初始化：y = 0；"), Docx.P("调用流程：周期任务：5{call:M01;}"),
                    Docx.P("模式转换：1优先级:1功能：运行模式满足：y > 200动作：{ES_self = MODE_RUN;}"),
                    Docx.P("模式名称：运行模式"), Docx.P("进入条件：ES_self == 1"), Docx.P("初始化：y = 0;"), Docx.P("调用流程：周期任务：5{call:M01;}"),
                    Docx.P("模式转换：1优先级：1功能：待机模式满足：y > 200动作：{ES_self = MODE_STANDBY;}"));

                Assert.Empty(window.Click("读取数据字典", data));
                Assert.Empty(window.Click("读取模块", modules));
                Assert.Empty(window.Click("读取模式", modes));
                // The imported Type INT is written as int.
                Assert.StartsWith("Data{element{DName{\"当前模式\"}NName{ES_self}Type{int}", window.ModelText);
                Assert.Equal(new[] { "已读取表格 2 张，建立模型时使用" }, window.Click("读取表格", tables));
                Assert.Equal(new[] { "模型建立完成：数据项 5 个，模块 1 个，模式 2 个" }, window.Click("建立模型"));

                ObneDorModel model = Form1.CompleteModel;
                Assert.Equal(ObneDorPrimitiveType._float, model.DataDictionary["x"].DataType);
                Assert.Equal("\"输入量\"", model.DataDictionary["x"].Meaning);
                ModuleItem m01 = model.GetModule("M01");
                Assert.Equal("\"按 x 查表\"", m01.Description);
                // Printing drops the spaces inside the expression, so x >= 0 comes back as x>=0.
                Assert.Equal("x>=0", m01.Precondition.ToString());
                // The spaces after the commas in the find call are dropped, while those around =
                // stay.
                Assert.Equal("y = find(out,2,x);", m01.Body.GetStmt(0).ToString());
                Assert.Equal("\"运行模式\"", model.Modes[0].Transitions.Single().Target);
                Assert.Equal("y>200", model.Modes[0].Transitions.Single().Condition.ToString());
                // Item1 of the single body entry is the 5 from the periodic task in the run mode's
                // call flow.
                Assert.Equal(5f, model.Modes[1].Body.Single().Item1);

                // Set explicitly because the flag is static and another test may have switched lab
                // mode off.
                settings.IsInLab = true;
                Assert.Equal(new[] { "动态执行完成" }, window.Click("动态仿真"));
                // x starts at 15, halfway between table rows 10→100 and 20→400, and 250 is the
                // straight-line value there: 100 + 5/10 × 300.
                Assert.Equal("250", model.DataDictionary["y"].CurrentValue);

                // The HTML exports are read from the test binary directory, not from the driver's
                // folder.
                string folder = AppDomain.CurrentDomain.BaseDirectory;
                Assert.Contains("<th>DName</th><th>NName</th>", File.ReadAllText(folder + "data.html"));
                Assert.Contains("<td>运行模式</td><td>MODE_RUN</td>", File.ReadAllText(folder + "data.html"));
                Assert.Contains("<td>查表任务</td><td>M01</td><td>按 x 查表</td><td>x>=0</td>", File.ReadAllText(folder + "functional.html"));
            }
        }

        [Fact]
        public void RawRequirementMapsEachHeadingToItsReferences()
        {
            using (var window = new WindowDriver(""))
            {
                // Text before the first heading and the paragraph without a bracketed reference
                // add no entry; both references after the 4.1 heading are grouped under it.
                string doc = Docx.Write(window.File("req.docx"), Docx.P("说明"), Docx.Heading(3, "3.1 模式"), Docx.P("[M00-1] 待机"),
                    Docx.Heading(4, "4.1 查表任务"), Docx.P("[M01-1] 按 x 查表"), Docx.P("没有引用"), Docx.P("[M01-2] 输出 y"),
                    Docx.Heading(5, "4.1.1 模式转换"), Docx.P("[M02-1] 转入运行模式"));
                Assert.Equal(new[] { "需求追溯表已写入 old_requirement_map.xml" }, window.Click("读取原始需求", doc));

                XDocument map = XDocument.Load(window.File("old_requirement_map.xml"));
                // Each module_number is the heading's number with a leading underscore, followed
                // by its references in document order.
                Assert.Equal(new[] { "_3.1:M00-1", "_4.1:M01-1,M01-2", "_4.1.1:M02-1" }, map.Root.Descendants("detail_items")
                    .Select(d => d.Attribute("module_number").Value + ":" + string.Join(",", d.Elements("detail_item").Select(i => i.Attribute("detailItem").Value))));
                Assert.Equal(100, window.Form.toolStripProgressBar2.Value);
            }
        }

        [Fact]
        public void DataRangeFileFillsTheSettingsTables()
        {
            using (var window = new WindowDriver(""))
            {
                // Constants are given as name,value pairs, ranges as name,type,min,max and unequal
                // values as name,value.
                File.WriteAllText(window.File("range.txt"), "ConstVar{A,1;B,true;}VarRange{x,int,0,10;v,float,0,1;}unEqualVar{y,5}");
                Assert.Equal(new[] { "数据范围已读入设置" }, window.Click("读取数据范围", window.File("range.txt")));
                Assert.Equal("true", settings.constVar["B"]);
                Assert.Equal(Tuple.Create("float", "0", "1"), settings.rangeVar["v"]);
                Assert.Equal("5", settings.unEqualVar["y"]);
                // Both VarRange entries are kept, so the count is 2.
                Assert.Equal(2, settings.rangeVar.Count);
            }
        }
    }
}
