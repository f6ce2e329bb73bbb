/*
 * Turns module control flow into test documentation in two parts. The first part walks a compound
 * statement's choice statements and builds one constraint per branch path by ANDing the conditions
 * met along the way. The second part runs ATC on each module body, drops repeated inputs, reverses
 * the cases and reads them as pairs that share the condition of the even-indexed case. Each pair's
 * condition is split into atomic items, and every item is evaluated against every input to fill
 * the truth tables. One workbook then lists the truth tables and another lists the test cases.
 */
using Obnedor.Model;
using Obnedor.Model.CFG;
using Obnedor.Model.Expression;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Obnedor.AutoTest
{
    class AConstraint
    {
        /// <summary>
        /// Holds the result of the last ControlFlowProcess call and is empty until then.
        /// </summary>
        private List<ExprElement> _constraints = new List<ExprElement>();
        public List<ExprElement> Constraints { get => _constraints; }

        /// <summary>
        /// Replaces any earlier constraints rather than adding to them.
        /// </summary>
        public void ControlFlowProcess(CFGElement element)
        {
            _constraints = recursion(element);
        }
        public List<ExprElement> recursion(CFGElement element)
        {
            return CFGElementProcess(element);
        }
        /// <summary>
        /// Chosen over the CFGElement overload only where the argument's static type is ChoiceStmt,
        /// as with the cast in CFGElementProcess.
        /// </summary>
        public List<ExprElement> recursion(ChoiceStmt element)
        {
            return ChoiceStmtProcess(element);
        }
        /// <summary>
        /// Changes and returns exli itself. Every entry becomes ex AND entry, and an empty list
        /// gets ex alone, so a branch with no nested choices still yields its own condition. For
        /// example, ex = c with [a, b] gives [c &amp;&amp; a, c &amp;&amp; b], and with [] it gives
        /// [c].
        /// </summary>
        public List<ExprElement> ExprMerge(ExprElement ex, List<ExprElement> exli)
        {
            for (int i = 0; i < exli.Count; i++)
            {
                exli[i] = new PolymericExpr(OperatorType.logical_and, ex, exli[i]);
            }
            if (exli.Count == 0)
            {
                exli.Add(ex);
            }
            return exli;
        }
        public List<ExprElement> CFGElementProcess(CFGElement element)
        {
            List<ExprElement> con = new List<ExprElement>();
            // Types are matched by exact runtime name, so subclasses don't match. Only a
            // CompoundStmt yields constraints, and only from its direct ChoiceStmt children. Any
            // other element gives an empty list, and choices nested inside other statement kinds
            // are not reached.
            if (element.GetType().Name == "CompoundStmt")
            {
                for (int i = 0; i < element.Count; i++)
                {
                    if (element.GetStmt(i).GetType().Name == "ChoiceStmt")
                    {
                        con.AddRange(recursion((ChoiceStmt)element.GetStmt(i)));
                    }
                }
            }
            return con;
        }
        public List<ExprElement> ChoiceStmtProcess(CFGElement element)
        {
            List<ExprElement> con = new List<ExprElement>();
            // For example, "if c" with empty branches and an else gives [!c, c]. A nested "if d"
            // in the true branch turns the last entry into c && d.
            ExprElement condition = element.Condition;
            // Without a false block only the true branch contributes. With one, the false-branch
            // constraints, ANDed with the negated condition, come first and then the true-branch
            // ones, ANDed with the condition.
            if (element.FalseBlock == null)
            {
                con = ExprMerge(condition, recursion(element.TrueBlock));
            }
            else
            {
                con = ExprMerge(new PolymericExpr(OperatorType.Logical_neg, condition), recursion(element.FalseBlock));
                con.AddRange(ExprMerge(condition, recursion(element.TrueBlock)));
            }
            return con;
        }


        /*以上为约束获取，寻找条件与条件之间的关系,以下为测试样例生成算法*/
        public void AutoTestCase(ObneDorModel model,string filepath=null)
         {
              // Gathers the module bodies in model order, so index k of the list matches
              // model.Modules[k].
              List<CFGElement> m_Bodys = new List<CFGElement>();
              for(int i = 0; i < model.Modules.Count; i++)
              {
                   m_Bodys.Add(model.Modules[i].Body);
              }
             AutoTestCase(model, m_Bodys);
         }
        public void AutoTestCase(ObneDorModel model, List<CFGElement> m_Bodys, string filepath =null)
        {
            List<Tuple<string, string, TestCase>> out_testcases = new List<Tuple<string, string, TestCase>>();
            // count pairs each body with model.Modules[count] for the name columns, so m_Bodys
            // must follow the order of model.Modules and hold no more entries than it.
            int count = 0;
            foreach (CFGElement body in m_Bodys)
            {
                ATC atc = new ATC(model);
                atc.Analyse(body);
                List<TestCase> path_cases = atc.Combined_TestCases;
                // Duplicates are removed before the truth tables are computed, so each remaining
                // input gives exactly one truth-table row.
                eliminate_duplicate(ref path_cases);
                // After the reversal the cases are read as pairs. Index 2i supplies the condition
                // and is reported with result T, and index 2i + 1 shares its items and is reported
                // with F.
                path_cases.Reverse();
                List<List<ExprElement>> disassembleItems = findAllItemsInCondition(path_cases);
                calculateItemValue(disassembleItems, path_cases);

                foreach (TestCase out_case in path_cases)
                {
                    out_testcases.Add(new Tuple<string, string, TestCase>(model.Modules[count].Name, model.Modules[count].RawName, out_case));
                }
                count++;
            }
            // Both workbooks are written once, after every module has been analysed. The truth
            // table reads the TruthTable rows that calculateItemValue filled.
            printTruthTable(out_testcases);
            printTestcaseExcel(out_testcases);
        }


        private void printTestcaseExcel(List<Tuple<string, string, TestCase>> testcases,string filepath=null)
        {
            Utility.ExcelOperator excel = new Utility.ExcelOperator();
            if (filepath == null || filepath.Length == 0) excel.Create(true);
            else excel.Create(false);
            excel.InsertCell(1, 1, "需求编号");
            excel.InsertCell(1, 2, "模块名称");
            excel.InsertCell(1, 3, "前置条件");
            excel.InsertCell(1, 4, "判断条件");
            excel.InsertCell(1, 5, "测试用例");
            excel.InsertCell(1, 6, "预期输出");
            // Each test case takes one row per input, starting at first_row. Columns 1 to 4 and 6
            // hold values shared by those rows.
            int first_row = 2;
            StringBuilder outtmp = new StringBuilder();
            foreach (Tuple<string, string, TestCase> atest in testcases)
            {
                int row = first_row;
                foreach (var item in atest.Item3.Cases)
                {
                    outtmp.Clear();
                    foreach (KeyValuePair<string, object> kv in item)
                    {
                        // For inputs x = 3 and y = 5 the cell reads "x = 3; y = 5; ".
                        outtmp.Append(kv.Key).Append(" = ").Append(kv.Value).Append("; ");
                    }
                    excel.InsertCell(row++, 5, outtmp.ToString());
                }
                outtmp.Clear();
                foreach (var expr in atest.Item3.Output)
                {
                    outtmp.Append(expr.ToString());
                    outtmp.Append("; ");
                }
                // Columns 1 to 4 and 6 are merged over every input row of this test case. With no
                // inputs row - 1 is below first_row, and first_row still moves on by one row.
                excel.MergeCell(first_row, 6, row - 1, 6);
                excel.InsertCell(first_row, 6, outtmp.ToString());
                excel.MergeCell(first_row, 4, row - 1, 4);
                excel.InsertCell(first_row, 4, atest.Item3.Condition.ToString());
                excel.MergeCell(first_row, 3, row - 1, 3);
                excel.InsertCell(first_row, 3, atest.Item3.PCD.ToString());
                excel.MergeCell(first_row, 2, row - 1, 2);
                excel.InsertCell(first_row, 2, atest.Item2);
                excel.MergeCell(first_row, 1, row - 1, 1);
                excel.InsertCell(first_row, 1, atest.Item1);
                // For example, a case starting at row 2 with three inputs fills rows 2 to 4, and
                // the next case begins at row 5.
                first_row = Math.Max(first_row+1, row);
            }
        }

        //将真值表写入表格中
        private void printTruthTable(List<Tuple<string, string, TestCase>> testcases, string filepath = null)
        {
            Utility.ExcelOperator excel = new Utility.ExcelOperator();
            if (filepath == null || filepath.Length == 0) excel.Create(true);
            else excel.Create(false);
            // row starts at -1 so the first module name lands on row 1. Each new module then
            // leaves one blank row after the previous block.
            string last_module = "";
            int row = -1;
            int case_index = 0;
            int header_row = -1;
            foreach (Tuple<string, string, TestCase> atest in testcases)
            {
                string cond="";
                string pcd="";
                // Module changes are detected by Item1 only, so a module's cases must arrive
                // together, as AutoTestCase adds them.
                if (atest.Item1!=last_module)
                {
                    row += 2;
                    excel.InsertCell(row, 1, atest.Item1,45);
                    excel.InsertCell(row, 2, atest.Item2, 45);
                    last_module = atest.Item1;
                }
                row++;
                int column = 3;
                // case_index counts across all modules, so every module must contribute an even
                // number of cases for each pair to start on an even case. An even case writes a
                // header row of item names taken from its first truth-table row, followed by its
                // own rows, which carry its PCD and condition text.
                if (case_index%2==0) {
                    header_row = row;
                    excel.InsertCell(row, 1, "PCD",35);
                    excel.InsertCell(row, 2, "Condition",35);
                    foreach (var aa in atest.Item3.TruthTable[0])
                    {
                        excel.InsertCell(row, column, aa.Item1, 35);
                        column++;
                    }
                    excel.InsertCell(row, column, "Result", 35);
                    cond = atest.Item3.Condition.ToString();
                    pcd= atest.Item3.PCD.ToString();
                }
                // An odd case writes no header. Undoing the row++ makes its rows follow the even
                // case's rows directly, and its own PCD and condition cells are written empty.
                if (case_index % 2 == 1) row--;
                for (int i = 0; i < atest.Item3.TruthTable.Count; i++)
                {
                    row++;
                    column = 3;
                    excel.InsertCell(row, 1, pcd);
                    excel.InsertCell(row, 2, cond);
                    foreach (var aa in atest.Item3.TruthTable[i])
                    {
                        string celltmp="-1";
                        // Booleans arrive as "0" or "1" strings and are shown as F or T. Any other
                        // value, such as a number, is shown as -1.
                        if (aa.Item2.ToString() == "0") celltmp = "F";
                        else if (aa.Item2.ToString() == "1") celltmp = "T";
                        excel.InsertCell(row, column, celltmp);
                        column++;
                    }
                    // The Result column is T on every row of the even case and F on every row of
                    // the odd one.
                    if (case_index % 2 == 0)  excel.InsertCell(row, column, "T");
                    else if(case_index % 2 == 1) excel.InsertCell(row, column, "F");
                }
                if (case_index % 2 == 1)
                {
                    // Merges the PCD and Condition columns over both cases' rows. For example,
                    // with the header at row 2, even rows 3 and 4, and odd row 5, rows 3 to 5 are
                    // merged.
                    excel.MergeCell(header_row + 1, 1, row, 1);
                    excel.MergeCell(header_row + 1, 2, row, 2);
                }
                case_index++;
            }
        }

        //清除重复的样例
        private void eliminate_duplicate(ref List<TestCase> cases)
        {
            // Works within each test case only, so separate cases are never compared, and the
            // first of any repeated inputs is kept.
            for (int i = 0; i < cases.Count; i++)
            {
                for (int j = 0; j < cases[i].Cases.Count; j++)
                {
                    for (int k = j + 1; k < cases[i].Cases.Count; k++)
                    {
                        // Two inputs count as duplicates when they hold the same keys with the
                        // same text values.
                        bool duplicate = cases[i].Cases[j].Count == cases[i].Cases[k].Count;
                        // Equal counts, plus every key of j found in k with the same text, mean
                        // the key sets match. Values compare by ToString, so the number 1 and the
                        // string "1" are equal, and two empty inputs also count as duplicates.
                        foreach (string str in cases[i].Cases[j].Keys)
                        {
                            if (cases[i].Cases[k].ContainsKey(str) && cases[i].Cases[k].Count > 0)
                            {
                                if (cases[i].Cases[j][str].ToString() != cases[i].Cases[k][str].ToString())
                                {
                                    duplicate = false;
                                }
                            }
                            else
                            {
                                duplicate = false;
                            }
                        }
                        if (duplicate)
                        {
                            cases[i].Cases.RemoveAt(k);
                            // Steps back so the entry shifted into slot k is checked too.
                            k--;
                        }
                    }
                }
            }
        }

        //将条件中的条件式化简开来
        private void Trace(ExprElement expr, ref List<ExprElement> ret)
        {
            // Flattens a condition into its atomic items in left-to-right order. Brackets are
            // unwrapped and AND/OR nodes are split, while any other two-operand node, such as a
            // comparison, is kept whole. For example, (x > 1 && (y == 2 || !z)) gives [x > 1, y ==
            // 2, !z].
            if (expr is BracketExpr)
            {
                Trace((expr as BracketExpr).Operand, ref ret);
            }
            if (expr is PolymericExpr)
            {
                PolymericExpr poly = (PolymericExpr)expr;
                if (poly.Count == 2)
                {
                    if (poly.Operator != OperatorType.logical_and && poly.Operator != OperatorType.logical_or)
                    {
                        ret.Add(poly);
                    }
                    else
                    {
                        Trace(poly.GetOperand(0), ref ret);
                        Trace(poly.GetOperand(1), ref ret);
                    }
                }
                // One-operand nodes, such as a negation, are kept whole and not looked into. Nodes
                // with more than two operands add nothing.
                if (poly.Count == 1)
                {
                    ret.Add(poly);
                    return;
                }
            }
            else if(expr is FirstExpr||expr is TimeExpr)
            {
                // Among the other kinds only FirstExpr and TimeExpr become items; anything else
                // adds nothing.
                ret.Add(expr);
            }
        }


        //计算真值表
        private List<List<ExprElement>> findAllItemsInCondition(List<TestCase> out_cases)
        {
            List<List<ExprElement>> list = new List<List<ExprElement>>();
            ExprElement cond;
            // Steps by two, so only the condition of each even-indexed case is split, giving one
            // item list per pair.
            for (int i = 0; i < out_cases.Count; i += 2)
            {
                List<ExprElement> disassembleItems = new List<ExprElement>();
                cond = out_cases[i].Condition;
                Trace(cond, ref disassembleItems);
                list.Add(disassembleItems);
            }
            return list;
        }
        private void calculateItemValue(List<List<ExprElement>> disassembleItems, List<TestCase> out_cases)
        {
            // Cases must come in pairs. Item list i serves both out_cases[2 * i] and out_cases[2 *
            // i + 1], so the two halves share the same truth-table columns.
            for (int i = 0; i < disassembleItems.Count; i++)
            {
                calculateOneCondition(disassembleItems[i], out_cases[2 * i]);
                calculateOneCondition(disassembleItems[i], out_cases[2 * i + 1]);
            }
        }
        private void calculateOneCondition(List<ExprElement> items, TestCase cases)
        {
            // Adds one truth-table row per input, holding an item text and value for each item in
            // order. Rows are appended, so a second call would add them again.
            for (int i = 0; i < cases.Cases.Count; i++)
            {
                List<Tuple<string, object>> tmp = new List<Tuple<string, object>>();
                for (int j = 0; j < items.Count; j++)
                {
                    if (cases.Cases[i].Count != 0)
                    {
                        KeyValuePair<string, object> tmp_item = calculateExpr(items[j], cases.Cases[i]);
                        tmp.Add(new Tuple<string, object>(tmp_item.Key, tmp_item.Value));
                    }
                    else
                    {
                        // An empty input marks every item as "0" without evaluating it.
                        tmp.Add(new Tuple<string, object>(items[j].ToString(), "0"));
                    }
                }
                cases.TruthTable.Add(tmp);
            }
        }
        /// <summary>
        /// Booleans are normalised to "1"/"0" strings. Other values go through unchanged, except
        /// that a "a/b" fraction string in the input is returned as its decimal, leaving dic as it
        /// is. For example "1/4" becomes "0.25".
        /// </summary>
        private KeyValuePair<string, object> calculateExpr(ExprElement element, Dictionary<string, object> dic)
        {
            switch (element.GetType().Name)
            {
                case "PolymericExpr":
                    // The expression is evaluated up to three times, once per check. A boolean
                    // result becomes "1" or "0", and anything else, such as a number, is returned
                    // as computed.
                    if (PolymericExprProcess((PolymericExpr)element, dic).Value.ToString().ToLower() == "true")
                    {
                        return new KeyValuePair<string, object>(element.ToString(), "1");
                    }
                    if (PolymericExprProcess((PolymericExpr)element, dic).Value.ToString().ToLower() == "false")
                    {
                        return new KeyValuePair<string, object>(element.ToString(), "0");
                    }
                    return PolymericExprProcess((PolymericExpr)element, dic);
                case "BracketExpr":
                    return calculateExpr(element.Operand, dic);
                case "ExprID":
                    // Constants from Settings take priority over input values with the same name.
                    if (Settings.settings.constVar.ContainsKey(element.ToString()))
                    {
                        if (Settings.settings.constVar[element.ToString()].ToString().ToLower() == "true")
                        {
                            return new KeyValuePair<string, object>(element.ToString(), "1");
                        }
                        if (Settings.settings.constVar[element.ToString()].ToString().ToLower() == "false")
                        {
                            return new KeyValuePair<string, object>(element.ToString(), "0");
                        }
                        return new KeyValuePair<string, object>(element.ToString(), Settings.settings.constVar[element.ToString()]);
                    }
                    if (dic.ContainsKey(element.ToString()) && dic[element.ToString()].ToString().ToLower() == "true")
                    {
                        return new KeyValuePair<string, object>(element.ToString(), "1");
                    }
                    if (dic.ContainsKey(element.ToString()) && dic[element.ToString()].ToString().ToLower() == "false")
                    {
                        return new KeyValuePair<string, object>(element.ToString(), "0");
                    }
                    if (dic.ContainsKey(element.ToString()) && dic[element.ToString()].ToString().Contains("/"))
                    {
                        int index = dic[element.ToString()].ToString().IndexOf("/");
                        double f1 = Convert.ToDouble(dic[element.ToString()].ToString().Substring(0, index));
                        double f2 = Convert.ToDouble(dic[element.ToString()].ToString().Substring(index + 1, dic[element.ToString()].ToString().Length - 1 - index));
                        return new KeyValuePair<string, object>(element.ToString(), (f1 / f2).ToString());
                    }
                    if(dic.ContainsKey(element.ToString()))
                    {
                        return new KeyValuePair<string, object>(element.ToString(), dic[element.ToString()]);
                    }
                    // A name found in neither place counts as "0".
                    return new KeyValuePair<string, object>(element.ToString(), "0");
                case "ConstExpr":
                    if (element.ToString().ToLower() == "true")
                    {
                        return new KeyValuePair<string, object>(element.ToString(), "1");
                    }
                    if (element.ToString().ToLower() == "false")
                    {
                        return new KeyValuePair<string, object>(element.ToString(), "0");
                    }
                    return new KeyValuePair<string, object>(element.ToString(), Convert.ToDouble(element.ToString()));
                default:
                    // Remaining kinds, such as FirstExpr and TimeExpr, are looked up by their
                    // text. Unlike the ExprID case there is no fallback, so a missing key makes
                    // the dictionary indexer throw KeyNotFoundException.
                    if (dic[element.ToString()].ToString().ToLower() == "true")
                    {
                        return new KeyValuePair<string, object>(element.ToString(), "1");
                    }
                    if (dic[element.ToString()].ToString().ToLower() == "false")
                    {
                        return new KeyValuePair<string, object>(element.ToString(), "0");
                    }
                    if (dic.ContainsKey(element.ToString()) && dic[element.ToString()].ToString().Contains("/"))
                    {
                        int index = dic[element.ToString()].ToString().IndexOf("/");
                        double f1 = Convert.ToDouble(dic[element.ToString()].ToString().Substring(0, index));
                        double f2 = Convert.ToDouble(dic[element.ToString()].ToString().Substring(index + 1, dic[element.ToString()].ToString().Length - 1 - index));
                        return new KeyValuePair<string, object>(element.ToString(), (f1 / f2).ToString());
                    }
                    return new KeyValuePair<string, object>(element.ToString(), dic[element.ToString()]);
            }
        }
        /// <summary>
        /// Operand values come back as "1"/"0" strings for booleans, so the logical cases map them
        /// back to "true"/"false" before Convert.ToBoolean. Comparisons and arithmetic expect
        /// numbers or numeric strings. Only operands 0 and 1 are used; a one-operand Sub negates.
        /// </summary>
        private KeyValuePair<string, object> PolymericExprProcess(PolymericExpr element, Dictionary<string, object> dic)
        {
            // Every operand is evaluated first, so AND and OR do not short-circuit. An error in
            // the right operand is thrown even when the left operand already decides the result.
            object[] poly_operand = new object[element.Count];
            int count = 0;
            foreach (ExprElement e in element.Operands)
            {
                poly_operand[count++] = calculateExpr(e, dic).Value;
            }
            object tmp = null;
            // The result is keyed by the expression text.
            string str = element.ToString();
            switch (element.Operator)
            {
                case OperatorType.Add:
                    try
                    {
                        tmp = Convert.ToDouble(poly_operand[0]) + Convert.ToDouble(poly_operand[1]);
                        break;
                    }
                    catch (Exception e)
                    {
                        throw new Exception("Add error: " + element.ToString(), e);
                    }

                case OperatorType.Sub:
                    try
                    {
                        tmp = element.Count == 1 ? -Convert.ToDouble(poly_operand[0]) : Convert.ToDouble(poly_operand[0]) - Convert.ToDouble(poly_operand[1]);
                        break;
                    }
                    catch (Exception e)
                    {
                        throw new Exception("Sub error: " + element.ToString(), e);
                    }

                case OperatorType.Mul:
                    try
                    {
                        tmp = Convert.ToDouble(poly_operand[0]) * Convert.ToDouble(poly_operand[1]);
                        break;
                    }
                    catch (Exception e)
                    {
                        throw new Exception("Mul error: " + element.ToString(), e);
                    }

                case OperatorType.Mod:
                    try
                    {
                        // Mod works on Int64. A double operand is rounded to the nearest integer
                        // with halves going to even, and a numeric string with a fraction, such as
                        // "2.5", fails to convert. A zero divisor throws and is wrapped as a mod
                        // error.
                        tmp = Convert.ToInt64(poly_operand[0]) % Convert.ToInt64(poly_operand[1]);
                        break;
                    }
                    catch (Exception e)
                    {
                        throw new Exception("mod error: " + element.ToString(), e);
                    }
                case OperatorType.Div:
                    // Division by zero is checked first, since double division would otherwise
                    // give infinity instead of failing.
                    if (Convert.ToDouble(poly_operand[1]) == 0)
                    {
                        throw new Exception(element.ToString() + " 除数为0");
                    }
                    tmp = Convert.ToDouble(poly_operand[0]) / Convert.ToDouble(poly_operand[1]);
                    break;

                case OperatorType.logical_and:
                    // For example, x > 1 && y with x = 3 and y = "0" turns operands "1" and "0"
                    // into true and false. The result is false, and calculateExpr reports it as
                    // "0".
                    if (poly_operand[0].ToString() == "0")
                        poly_operand[0] = "false";
                    if (poly_operand[0].ToString() == "1")
                        poly_operand[0] = "true";
                    if (poly_operand[1].ToString() == "0")
                        poly_operand[1] = "false";
                    if (poly_operand[1].ToString() == "1")
                        poly_operand[1] = "true";
                    tmp = Convert.ToBoolean(poly_operand[0]) && Convert.ToBoolean(poly_operand[1]);
                    break;

                case OperatorType.logical_or:
                    if (poly_operand[0].ToString() == "0")
                        poly_operand[0] = "false";
                    if (poly_operand[0].ToString() == "1")
                        poly_operand[0] = "true";
                    if (poly_operand[1].ToString() == "0")
                        poly_operand[1] = "false";
                    if (poly_operand[1].ToString() == "1")
                        poly_operand[1] = "true";
                    tmp = Convert.ToBoolean(poly_operand[0]) || Convert.ToBoolean(poly_operand[1]);
                    break;

                case OperatorType.Logical_neg:
                    if (poly_operand[0].ToString() == "0")
                        poly_operand[0] = "false";
                    if (poly_operand[0].ToString() == "1")
                        poly_operand[0] = "true";
                    tmp = !Convert.ToBoolean(poly_operand[0]);
                    break;

                case OperatorType.NE:
                    // Comparisons use exact double equality. Boolean values "1" and "0" convert to
                    // 1 and 0, so a boolean can be compared with a number.
                    tmp = !(Convert.ToDouble(poly_operand[0]) == Convert.ToDouble(poly_operand[1]));
                    break;

                case OperatorType.EQ:
                    tmp = Convert.ToDouble(poly_operand[0]) == Convert.ToDouble(poly_operand[1]);
                    break;

                case OperatorType.GE:
                    tmp = Convert.ToDouble(poly_operand[0]) >= Convert.ToDouble(poly_operand[1]);
                    break;

                case OperatorType.GT:
                    tmp = Convert.ToDouble(poly_operand[0]) > Convert.ToDouble(poly_operand[1]);
                    break;

                case OperatorType.LE:
                    tmp = Convert.ToDouble(poly_operand[0]) <= Convert.ToDouble(poly_operand[1]);
                    break;

                case OperatorType.LT:
                    tmp = Convert.ToDouble(poly_operand[0]) < Convert.ToDouble(poly_operand[1]);
                    break;
            }
            // An operator not handled above leaves the value null.
            return new KeyValuePair<string, object>(str, tmp);
        }
    }
}
