/*
 * Converts the task descriptions in a Word document's text into a Module{...} block with one
 * element{...} per task, and writes the same tasks as a table to functional.html beside the
 * executable. The text is split on the 任务名称： label, and each task block is split again on its
 * field labels. The entry after each label becomes one field of both the output text and a
 * module_dt row.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using Obnedor.Settings;

namespace Obnedor.Word2txt
{
    class ReadModule
    {
        public static string ReadModuleFromWord(string path)
        {
            string colType = "System.String";
            DataTable dataTable = new DataTable("module_dt");
            dataTable.Columns.Add("Name", Type.GetType(colType));
            dataTable.Columns.Add("ID", Type.GetType(colType));
            dataTable.Columns.Add("Functions", Type.GetType(colType));
            dataTable.Columns.Add("PreCondition", Type.GetType(colType));
            dataTable.Columns.Add("Input", Type.GetType(colType));
            dataTable.Columns.Add("Output", Type.GetType(colType));
            dataTable.Columns.Add("Formula", Type.GetType(colType));
            dataTable.Columns.Add("Others", Type.GetType(colType));

            string txt = "Module{";

            string readText = WordOperator.ReadWordDocForInnerText(path);
            // Spaces are kept at this stage, so names, numbers and descriptions keep theirs. Only
            // the fields from 前置条件： onward have their spaces removed below.
            readText = readText.Replace("；", ";").Replace("。", ".").Replace("，", ",").Replace("（", "(")
                .Replace("）", ")").Replace("–", "-");

            //模块块分离
            string[] moduleBlocks = Regex.Split(readText, "(任务名称：)");
            for (int i = 0; i < moduleBlocks.Length; i++)
            {
                string useString = moduleBlocks[i];
                if (useString.Contains("任务名称："))
                {
                    string line = "element{";
                    DataRow dataRow = dataTable.NewRow();
                    // The label and the entry after it form one block, and i++ below skips that
                    // second entry. ["", "任务名称：", "A 编号：M1"] gives the block "任务名称：A 编号：M1", which
                    // splits into ["", "任务名称：", "A ", "编号：", "M1"].
                    string regString = moduleBlocks[i] + moduleBlocks[i + 1];
                    string regex = "(任务名称：)|(编号：)|(功能：)|(前置条件：)|(输入：)|(输出：)|(公式：)";
                    string[] items = Regex.Split(regString, regex, RegexOptions.IgnoreCase);
                    for (int j = 0; j < items.Length; j++)
                    {
                        string itemSubString = items[j];
                        if (itemSubString.Contains("任务名称："))
                        {
                            dataRow["Name"] = items[j + 1];
                            // The 任务名称： text is written out as MOldName and the 编号： text as MName,
                            // while the table keeps them as Name and ID.
                            line += "MOldName{\"" + items[j + 1] + "\"}";
                            j++;
                        }
                        else
                        if (itemSubString.Contains("编号："))
                        {
                            dataRow["ID"] = items[j + 1];
                            line += "MName{\"" + items[j + 1] + "\"}";
                            j++;
                        }
                        else
                        if (itemSubString.Contains("功能："))
                        {
                            dataRow["Functions"] = items[j + 1];
                            line += "Description{\"" + items[j + 1] + "\"}";
                            j++;
                        }
                        else
                        if (itemSubString.Contains("前置条件："))
                        {
                            // The cleaned text replaces the array entry, so the table row and the
                            // output text hold the same value.
                            items[j + 1] = items[j + 1].Replace(" ", "");
                            dataRow["PreCondition"] = items[j + 1];
                            line += "PreCondition{" + items[j + 1] + "}";
                            j++;
                        }
                        else
                        if (itemSubString.Contains("输入："))
                        {
                            items[j + 1] = items[j + 1].Replace(" ", "");
                            dataRow["Input"] = items[j + 1];
                            line += "Input{" + items[j + 1] + "}";
                            j++;
                        }
                        else
                        if (itemSubString.Contains("输出："))
                        {
                            items[j + 1] = items[j + 1].Replace(" ", "");
                            dataRow["Output"] = items[j + 1];
                            line += "Output{" + items[j + 1] + "}";
                            j++;
                        }
                        else
                        if (itemSubString.Contains("公式："))
                        {
                            items[j + 1] = items[j + 1].Replace(" ", "");
                            dataRow["Formula"] = items[j + 1];
                            line += "Formula{" + items[j + 1] + "}";
                            j++;
                        }
                        else
                        {
                            // Entries that follow no label land here, such as the empty string
                            // before the first label. The column starts as DBNull, which
                            // concatenates as an empty string.
                            dataRow["Others"] += itemSubString;
                        }
                    }
                    line += "}";
                    dataTable.Rows.Add(dataRow);
                    i++;

                    txt += line;
                }
            }
            txt += "}";

            // The HTML table is written only after every block has parsed, so an exception while
            // parsing leaves functional.html as it was.
            Obnedor.Utility.HtmlOperator.writeFunctionJs(AppDomain.CurrentDomain.BaseDirectory + "functional.html", dataTable);

            return txt;
        }
    }
}
