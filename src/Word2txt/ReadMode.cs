/*
 * Converts the mode descriptions in a Word document's text into a Mode{...} block with one
 * element{...} per mode. After spaces are removed and punctuation is normalised, the text is split
 * on the 模式名称： and 任务名称： labels. Each 模式名称： block is split again on its field labels, and the
 * piece after each label becomes Name, Guard, Init, Body or Transitions in the output. A mode_dt
 * DataTable is filled alongside, with one row per mode, but only the text is returned.
 */
using System;
using System.Text.RegularExpressions;
using System.Data;

namespace Obnedor.Word2txt
{
    class ReadMode
    {
        public static string ReadModeFromWord(string path)
        {
            string colType = "System.String";
            DataTable dataTable = new DataTable("mode_dt");
            dataTable.Columns.Add("Name", Type.GetType(colType));
            dataTable.Columns.Add("Guard", Type.GetType(colType));
            dataTable.Columns.Add("Init", Type.GetType(colType));
            dataTable.Columns.Add("Procedure", Type.GetType(colType));
            dataTable.Columns.Add("Transitions", Type.GetType(colType));
            dataTable.Columns.Add("Others", Type.GetType(colType));

            string txt = "Mode{";

            string readText = WordOperator.ReadWordDocForInnerText(path);
            // Removing every space and mapping full-width semicolon, full stop, comma and
            // parentheses, plus the en dash, to ASCII lets the splits and Contains checks below
            // see a single form.
            readText = readText.Replace(" ", "").Replace("；", ";").Replace("。", ".").Replace("，", ",").Replace("（","(").Replace("）",")").Replace("–","-").Replace("优先级：","优先级:");

            //模式块分离
            string[] modeBlocks = Regex.Split(readText, "(模式名称：)|(任务名称：)");
            for (int i = 0; i < modeBlocks.Length; i++)
            {
                string useString = modeBlocks[i];
                // Only 模式名称： blocks are converted. 任务名称： entries and the text after them are
                // passed over.
                if (useString.Contains("模式名称："))
                {
                    string line = "element{";
                    DataRow dataRow = dataTable.NewRow();
                    // The label and the entry after it form one block, and i++ below skips that
                    // second entry. A label in the last entry would have no i + 1, so the index
                    // throws.
                    string regString = modeBlocks[i] + modeBlocks[i + 1];
                    string regex = "(模式名称：)|(进入条件：)|(初始化：)|(调用流程：)|(模式转换：)";
                    string[] items = Regex.Split(regString, regex, RegexOptions.IgnoreCase);
                    for (int j = 0; j < items.Length; j++)
                    {
                        // Each recognised label stores the entry after it and skips that entry
                        // with j++. An entry not taken this way, such as the empty string before
                        // the first label, is appended to Others.
                        string itemSubString = items[j];
                        if (itemSubString.Contains("模式名称："))
                        {
                            dataRow["Name"] = items[j + 1];
                            line += "Name{\"" + items[j + 1] + "\"}";
                            j++;
                        }
                        else
                        if (itemSubString.Contains("进入条件："))
                        {
                            dataRow["Guard"] = items[j + 1];
                            line += "Guard{" + items[j + 1] + "}";
                            j++;
                        }
                        else
                        if (itemSubString.Contains("初始化："))
                        {
                            dataRow["Init"] = items[j + 1];
                            // Init content is wrapped in a doubled brace pair, Init{{...}}, unlike
                            // the other fields.
                            line += "Init{{" + items[j + 1] + "}}";
                            j++;
                        }
                        else
                        if (itemSubString.Contains("调用流程："))
                        {
                            dataRow["Procedure"] = items[j + 1];
                            line += "Body{";
                            // Only procedure text that contains 周期任务 produces Task entries.
                            // Otherwise the output is an empty Body{}.
                            if (items[j + 1].Contains("周期任务"))
                            {
                                string[] taskString = Regex.Split(items[j + 1].Replace(" ", ""), "(周期任务：)");
                                for (int k = 0; k < taskString.Length; k++)
                                {
                                    if (taskString[k].Contains("周期任务："))
                                    {
                                        // The task text is cut at every {. The part before the
                                        // first { is the period, and only the part between the
                                        // first and second { is copied. For "10{a;}", periodBlock
                                        // is ["10", "a;}"], giving Task{Period{10}{a;}}.
                                        string[] periodBlock = taskString[k + 1].Split('{');
                                        line += "Task{Period{" + periodBlock[0] + "}{" + periodBlock[1] + "}";
                                    }
                                }
                            }

                            line += "}";
                            j++;
                        }
                        else
                        if (itemSubString.Contains("模式转换："))
                        {
                            dataRow["Transitions"] = items[j + 1];
                            line += "Transitions{";
                            if (items[j + 1].Contains("优先级"))
                            {
                                // Priority labels are matched with a half-width colon; a full-width
                                // one was made half-width above. Other labels keep the full-width
                                // colon.
                                string itemRgx = "(\\d+优先级:)|(功能：)|(满足：)|(动作：)";
                                // The priority label includes its leading digits, so "1优先级:" is
                                // matched as one entry.
                                string[] transBlocks = Regex.Split(items[j + 1], itemRgx, RegexOptions.IgnoreCase);
                                for (int k = 0; k < transBlocks.Length; k++)
                                {
                                    if (transBlocks[k].Contains("优先级:"))
                                    {
                                        // Stripping the label leaves the number. "1优先级:" followed
                                        // by "p" writes 1{Priority{p}, and the 1{ brace stays open
                                        // until the 动作： entry closes it.
                                        string priority = transBlocks[k].Replace("优先级:", "").Trim();
                                        line += (priority + "{Priority{" + transBlocks[k + 1] + "}");
                                        k++;
                                    }
                                    else
                                    if (transBlocks[k].Contains("功能："))
                                    {
                                        line += ("Target{\"" + transBlocks[k + 1] + "\"}");
                                        k++;
                                    }
                                    else
                                    if (transBlocks[k].Contains("满足："))
                                    {
                                        line += ("Condition{" + transBlocks[k + 1] + "}");
                                        k++;
                                    }
                                    else
                                    if (transBlocks[k].Contains("动作："))
                                    {
                                        // The Action entry ends one transition, so a transition
                                        // that has no 动作： leaves its priority brace unclosed.
                                        line += ("Action{" + transBlocks[k + 1] + "}");
                                        k++;
                                        line += "}";
                                    }
                                }
                            }
                            // Closes Transitions{. Transition text without 优先级 gives an empty
                            // Transitions{}.
                            line += "}";
                            j++;
                        }
                        else
                        {
                            dataRow["Others"] += itemSubString;
                        }
                    }
                    line += "}";
                    dataTable.Rows.Add(dataRow);
                    // Skips the entry already joined into regString.
                    i++;
                    txt += line;
                }
            }
            txt += "}";

            return txt;
        }
    }
}
