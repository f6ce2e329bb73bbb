/*
 * Runs the main window. The 读取 items each pick a file: most append the text they extract to the
 * text box, and 读取表格 keeps a table set instead. 建立模型 then parses the text box into the static
 * CompleteModel, and each 分析 item runs one analysis on that model as it stands. The 设置 items
 * mirror boolean switches in settings. File and analysis handlers catch their exceptions and show
 * the message in a message box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Antlr4.Runtime;
using AntlrGrammar.Antlr;
using Obnedor.Analysis;
using Obnedor.AutoTest;
using Obnedor.Model;
using Obnedor.Settings;
using Obnedor.Simulation;
using Obnedor.Utility;
using Obnedor.Word2txt;

namespace Obnedor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// 建立模型得到的完整模型，各项分析都在它上面进行
        /// </summary>
        public static ObneDorModel CompleteModel;

        /// <summary>
        /// 读取表格得到的查表数据，建立模型时交给模型
        /// </summary>
        private DataSet tableSet;

        /// <summary>
        /// InitializeComponent must run first because it creates the menu items. Setting Checked
        /// from settings may raise CheckedChanged, which only writes the same value back.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            详细仿真记录ToolStripMenuItem.Checked = settings._outputDetailRecord;
            实验室模式ToolStripMenuItem.Checked = settings.IsInLab;
            详细测试用例ToolStripMenuItem.Checked = settings._outputDetailTestCase;
        }

        // 设置菜单的勾选项即 settings 中对应的开关
        private void 详细仿真记录ToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            settings._outputDetailRecord = 详细仿真记录ToolStripMenuItem.Checked;
        }

        private void 实验室模式ToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            settings.IsInLab = 实验室模式ToolStripMenuItem.Checked;
        }

        private void 详细测试用例ToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            settings._outputDetailTestCase = 详细测试用例ToolStripMenuItem.Checked;
        }

        /// <summary>
        /// The Word readers share this filter, which lists .docx and .doc files under one dialog
        /// entry.
        /// </summary>
        private const string WordFilter = "Word 文档|*.docx;*.doc";

        /// <summary>
        /// 选择文件后读取；读取出错时显示错误信息
        /// </summary>
        private void ReadFile(string filter, Action<string> read)
        {
            // A cancelled dialog reads nothing. The using block disposes the dialog even when read
            // throws, and an exception from either the dialog or read becomes a message box.
            try
            {
                using (OpenFileDialog dialog = new OpenFileDialog { Filter = filter })
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        read(dialog.FileName);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Each Word reader appends to the text box and never replaces it, so the model source
        /// builds up in the order files are read. Reading one file twice duplicates its text.
        /// </summary>
        private void 读取数据字典ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReadFile(WordFilter, path => textBox1.AppendText(ReadDataItem.ReadDataFromWord(path)));
        }

        private void 读取模块ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReadFile(WordFilter, path => textBox1.AppendText(ReadModule.ReadModuleFromWord(path)));
        }

        private void 读取模式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReadFile(WordFilter, path => textBox1.AppendText(ReadMode.ReadModeFromWord(path)));
        }

        private void 读取表格ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReadFile(WordFilter, path =>
            {
                // A later read replaces the earlier set. The set is not cleared after a build, so
                // every later build adds it again.
                tableSet = ReadDataItem.ReadTableFromWord(path);
                MessageBox.Show("已读取表格 " + tableSet.Tables.Count + " 张，建立模型时使用");
            });
        }

        private void 读取原始需求ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReadFile(WordFilter, path =>
            {
                new ReadRawRequirement().ReadRawRequirementFromWord(this, path, "标题 3,标题3", "正文");
                MessageBox.Show("需求追溯表已写入 old_requirement_map.xml");
            });
        }

        private void 读取数据范围ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReadFile("文本文件|*.txt", path =>
            {
                ReadDataRange.ReadDataRangeFromTxt(path);
                MessageBox.Show("数据范围已读入设置");
            });
        }

        private void 建立模型ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The whole text box is lexed and parsed in one pass, starting from the
                // compilationUnit rule.
                ObnedorParser parser = new ObnedorParser(new CommonTokenStream(new ObnedorLexer(new AntlrInputStream(textBox1.Text))));
                Antlr4.Runtime.Tree.IParseTree tree = parser.compilationUnit();
                // ANTLR's default error strategy reports errors and recovers instead of throwing.
                // Checking the count stops a partly recognised tree from becoming a model.
                if (parser.NumberOfSyntaxErrors > 0)
                {
                    throw new Exception("模型文本有 " + parser.NumberOfSyntaxErrors + " 处语法错误");
                }
                ObneDorModel model = ObneDorModel.BuildModel(tree);
                if (tableSet != null)
                {
                    model.Add(tableSet);
                }
                model.InitVarRange();
                // CompleteModel is assigned only after every step has succeeded, so a failed build
                // leaves the previous model for the analyses.
                CompleteModel = model;
                MessageBox.Show("模型建立完成：数据项 " + model.DataDictionary.Count + " 个，模块 " + model.Modules.Count + " 个，模式 " + model.Modes.Count + " 个");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void 动态仿真ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Each analysis creates a new object on every click and passes CompleteModel as it
                // is, which is null until a build succeeds. Whatever the callee throws is shown.
                new Simulator().Simulation(CompleteModel);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void 自动生成测试用例ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                new AConstraint().AutoTestCase(CompleteModel);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void 模式互斥检查ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // mutexJudge takes no model; it runs on the same instance after GetModeTransition
                // has been given the model.
                ModeTransition mt = new ModeTransition();
                mt.GetModeTransition(CompleteModel);
                mt.mutexJudge();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void 数据流分析ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Dataflow dataflow = new Dataflow();
                // process_model runs first on the same Dataflow. get_dataflowDic then takes the
                // model again, and Graph_restore turns its result into one graph per key.
                dataflow.process_model(CompleteModel);
                Dictionary<string, Graph<string, string>> graphs = new Graph_restore().process_dataflow(dataflow.get_dataflowDic(CompleteModel));
                foreach (KeyValuePair<string, Graph<string, string>> graph in graphs)
                {
                    // Each key names its page, written as key + ".html" in the application's base
                    // directory.
                    HtmlOperator.writeGraphJS(AppDomain.CurrentDomain.BaseDirectory + graph.Key + ".html", graph.Value, graph.Key);
                }
                MessageBox.Show("数据流图已写入 " + AppDomain.CurrentDomain.BaseDirectory + "（每个模块一个网页）");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void 模式模块关系ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> lines = new List<string>();
                foreach (KeyValuePair<string, List<string>> module in new ModeOfModule().GetFromModel(CompleteModel))
                {
                    // Each entry becomes one line. For example, key M1 with [A, B] gives "M1：A,
                    // B", and an empty list gives "M1：".
                    lines.Add(module.Key + "：" + string.Join(", ", module.Value));
                }
                MessageBox.Show(string.Join(Environment.NewLine, lines), "模式模块关系");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
