/*
 * Checks whether pairs of transitions out of the same mode can fire together. GetModeTransition
 * fills _modeToMode, mapping each mode ID to its target modes' RawNames and their transition
 * conditions. mutexJudge reads that map, so it must run afterwards. For each source mode,
 * combineConditions joins every pair of outgoing conditions with a logical AND and Z3Solver.Solve
 * tests each joined condition. The results are shown in DialogBox and written to an Excel sheet
 * with one row per pair.
 */
using Obnedor.AutoTest;
using Obnedor.Model;
using Obnedor.Model.Expression;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;

namespace Obnedor.Utility
{
    class ModeTransition
    {

        /// <summary>
        /// Maps source mode ID to (target mode RawName to transition condition); only
        /// GetModeTransition fills it.
        /// </summary>
        private Dictionary<string, Dictionary<string, ExprElement>> _modeToMode = new Dictionary<string, Dictionary<string, ExprElement>>();

        /// <summary>
        /// Builds a modal dialog with up to three buttons returning OK, Cancel and Yes, and adds
        /// button2 and button3 only when non-null. Closing the window without a button gives
        /// Cancel. The form and the label font are disposed after ShowDialog returns.
        /// </summary>
        public static DialogResult DialogBox(string mainText, string title, string button1 = "OK", string button2 = null, string button3 = null)
        {
            Form form = new Form();
            Label textLabel = new Label();
            Button buttonOK = new Button();
            Button buttonMid = new Button();
            Button buttonSkip = new Button();

            // Buttons start here and are 81 pixels apart. With three buttons they sit at x 147,
            // 228 and 309; otherwise the first two sit at 228 and 309.
            int skiploc = 228;

            if (button3 != null)
                skiploc = 147;
            else
            {
                buttonSkip.Visible = false;
                buttonSkip.Enabled = false;
            }

            form.Text = title;
            textLabel.Text = mainText;


            textLabel.SetBounds(9, 20, 372, 13);
            textLabel.Font = new System.Drawing.Font("Microsoft Tai Le", 10, FontStyle.Regular);
            buttonOK.Text = button1;
            buttonMid.Text = button2;
            if (button3 != null)
                buttonSkip.Text = button3;
            else
                buttonSkip.Text = string.Empty;
            buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            buttonMid.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            buttonSkip.DialogResult = System.Windows.Forms.DialogResult.Yes;
            buttonOK.SetBounds(skiploc, 72, 75, 23);
            buttonMid.SetBounds(skiploc + 81, 72, 75, 23);
            buttonSkip.SetBounds(skiploc + 162, 72, 75, 23);

            textLabel.AutoSize = true;
            // Anchored bottom-right, the buttons keep their distance from that corner of the
            // 396×107 client area, so they follow the edge when the size is changed below.
            buttonOK.Anchor = buttonMid.Anchor = buttonSkip.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            form.ClientSize = new Size(396, 107);
            form.Controls.AddRange(new Control[] { textLabel, buttonOK });
            if (button2 != null)
                form.Controls.Add(buttonMid);
            if (button3 != null)
                form.Controls.Add(buttonSkip);
            // Width is 900 pixels or the label's right edge plus 10, whichever is larger; height
            // is the label height plus 80.
            form.ClientSize = new Size(Math.Max(900, textLabel.Right + 10), textLabel.Height + 80);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.AcceptButton = buttonOK;
            // Escape maps to the middle button, whose result is Cancel.
            form.CancelButton = buttonMid;

            DialogResult result = form.ShowDialog();
            textLabel.Font.Dispose();
            form.Dispose();
            return result;
        }


        public Dictionary<string, Dictionary<string, ExprElement>> ModeToMode 
        {
            get
            {
                return _modeToMode;
            }
        }

        /// <summary>
        /// 从一个被解析好的模型中获得每个mode到达各个mode的转移条件
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public Dictionary<string, Dictionary<string, ExprElement>> GetModeTransition(ObneDorModel model)
        {
            // Each target is found by looking up the rvalue of the first inner statement of the
            // transition action in DataDictionary, and its RawName becomes the key.
            for (int i = 0; i < model.Modes.Count; i++)
            { 
                Dictionary<string , ExprElement> dic = new Dictionary<string, ExprElement>();
                for (int j = 0; j < model.Modes[i].TransitionCount; j++)
                {
                    // Add throws if two transitions of one mode lead to the same target RawName.
                    dic.Add(model.DataDictionary[model.Modes[i].GetTransition(j).Action.GetStmt(0).GetStmt(0).Rvalue.ToString()].RawName, model.Modes[i].GetTransition(j).Condition);
                }

                // Add throws on a repeated mode ID, including on a second call on the same
                // instance, since _modeToMode is never cleared.
                _modeToMode.Add(model.Modes[i].ID, dic);
            }

            return _modeToMode;
        }

        public void mutexJudge(string filepath = null)
        {
            // Flattened list of (source mode, (target 1, target 2, joined condition)), one entry
            // per pair.
            List<Tuple<string , Tuple<string, string, ExprElement>>> modeToModeCondition = new List<Tuple<string, Tuple<string, string, ExprElement>>>();
            //对每一个key==mode，找出他到达各个mode的conditions，两两组合，返回tuple的值
            foreach (var kv in _modeToMode)
            {
                string mode1 = kv.Key;
                Dictionary<string, ExprElement> modeNameAndCondition = kv.Value;

                List<Tuple<string, string, ExprElement>> conditions = combineConditions(modeNameAndCondition);
                for (int i = 0; i < conditions.Count; i++)
                {
                    Tuple<string, Tuple<string, string, ExprElement>> tup = new Tuple<string, Tuple<string, string, ExprElement>>(mode1, conditions[i]);
                    modeToModeCondition.Add(tup);
                }


            }


            //for 每个结果，用z3求解器，求解格式如上： conditions[i].Item3.ToString(),打印假定条件下的替换值
            List<Tuple<string, string, string, string, Dictionary<string, object>>> results = new List<Tuple<string, string, string, string, Dictionary<string, object>>>();

            for (int j = 0; j < modeToModeCondition.Count; j++)
            {
                Dictionary<string, object> replacement = new Dictionary<string, object>();
                // Solve fills replacement with variable values when it returns true; when it
                // returns false, null is recorded instead of the values.
                if (Z3Solver.Solve(modeToModeCondition[j].Item2.Item3, ref replacement))
                {
                    results.Add(new Tuple<string, string, string, string , Dictionary<string, object>>(
                        modeToModeCondition[j].Item1, modeToModeCondition[j].Item2.Item1,
                        modeToModeCondition[j].Item2.Item2 ,
                        modeToModeCondition[j].Item2.Item3.ToString(), replacement));

                }
                else
                {
                    results.Add(new Tuple<string, string, string, string, Dictionary<string, object>>(
                        modeToModeCondition[j].Item1, modeToModeCondition[j].Item2.Item1,
                        modeToModeCondition[j].Item2.Item2,
                        modeToModeCondition[j].Item2.Item3.ToString(), null));
                }
            }
            //检测到模式间转移条件存在问题时弹出窗口提示，结果写入Excel

            #region 写入Excel
            var eo = new ExcelOperator();
            // An empty or null path calls Create(true), and any other path calls Create(false);
            // the sheet is then saved to that path.
            if (filepath == null || filepath.Length == 0)
                eo.Create(true);
            else
                eo.Create(false);

            // Row 1 holds the column headers, and result rows start at row 2.
            eo.InsertCell(1, 1, "起始模式", -1, -1);
            eo.InsertCell(1, 2, "到达模式1", -1, -1);
            eo.InsertCell(1, 3, "到达模式2", -1, -1);
            eo.InsertCell(1, 4, "判断条件", -1, -1);
            eo.InsertCell(1, 5, "测试用例", -1, -1);
            
            int oldbegin = 2;
            foreach (var res in results)
            {
                int begin = oldbegin;
                StringBuilder sb = new StringBuilder();
                // The cell reads "can't pass" when the condition text is null and shows the fixed
                // note when Solve returned false. Otherwise it lists the values as "name = value;
                // " pairs, and a dialog reports them.
                if (res.Item4 == null)
                {
                    sb.Append("can't pass");
                }
                else  
                {
                    if (res.Item5 == null)
                    {
                        sb.Append("转移条件互斥");
                    }
                    else
                    {
                        foreach (var rep in res.Item5)
                        {
                            sb.Append(rep.Key).Append(" = ").Append(rep.Value).Append("; ");
                        }

                        // Sets the thread's UI and formatting culture to en-US before the dialog
                        // and leaves it set after the method returns.
                        Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                        Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");

                        DialogBox("When in " + res.Item1 +
                            ":\n     if " + sb + "\n     the transitions from " + res.Item1 + " to " + res.Item2 + "\n                      " +
                            "and  from " + res.Item1 + " to " + res.Item3 +
                            "\n     will mutually exclusive", "Mutual Exclusion", "OK");
                    }
                }
                // begin advances by one here, so each result fills a single row and the merges
                // below span just that row. For example, the first result uses row 2 and the next
                // row 3.
                eo.InsertCell(begin++, 5, sb.ToString(), -1, -1);
                sb.Clear();

                eo.MergeCell(oldbegin, 4, begin - 1, 4);
                eo.InsertCell(oldbegin, 4, res.Item4, -1, -1);
                eo.MergeCell(oldbegin, 3, begin - 1, 3);
                eo.InsertCell(oldbegin, 3, res.Item3, -1, -1);
                eo.MergeCell(oldbegin, 2, begin - 1, 2);
                eo.InsertCell(oldbegin, 2, res.Item2, -1, -1);

                eo.MergeCell(oldbegin, 1, begin - 1, 1);
                eo.InsertCell(oldbegin, 1, res.Item1, -1, -1);

                oldbegin = Math.Max(oldbegin+1 , begin);
            }
            // The sheet is saved only when a path was given.
            if (filepath != null && filepath.Length != 0)
                eo.SaveAs(filepath);
            #endregion
        }

        /// <summary>
        /// Traverse conditions by one
        /// </summary>
        public List<Tuple<string , string ,ExprElement>> combineConditions(Dictionary<string , ExprElement> modeNameAndConditions)
        {
            // For n targets this returns n(n-1)/2 pairs, each unordered pair once, in dictionary
            // enumeration order. Targets A, B, C give (A,B), (A,C), (B,C), and fewer than two
            // targets give an empty list.
            List<Tuple<string , string ,ExprElement>> modeAndCondition = new List<Tuple<string, string, ExprElement>>();

            //将modeNameAndCondition变成一个List,方便遍历用

            List<Tuple<string, ExprElement>> modeinfo = new List<Tuple<string, ExprElement>>();

            foreach (var info in modeNameAndConditions)
            {
                modeinfo.Add(new Tuple<string, ExprElement>(info.Key , info.Value));
            }

            //开始遍历

            for (int i = 0; i < modeinfo.Count; i++)
            { 
                //每一个循环应该与其他的条件都循环一遍,方便逻辑与起来．
                string target1 = modeinfo[i].Item1;

                ExprElement condition1 = modeinfo[i].Item2;
                
                // Starting at j=i and skipping i==j keeps each pair once and never pairs a
                // condition with itself.
                for (int j = i; j < modeinfo.Count; j++)
                {
                    string target2 = modeinfo[j].Item1;
                    if (i != j)
                    {
                        // The second condition is joined as it is, with no brackets added.
                        ExprElement and = new PolymericExpr(OperatorType.logical_and, condition1, modeinfo[j].Item2);

                        //能进入这个循环的情况下,只剩下逻辑与链接了
                        Tuple<string, string,ExprElement> temp = new Tuple<string, string, ExprElement>
                            (target1, target2, and);
                             
                        modeAndCondition.Add(temp);
                    }
                }
            }

            return modeAndCondition;
        }
    }
}
