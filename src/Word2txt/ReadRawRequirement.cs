/*
 * Reads a Word document through Word automation and builds a map from heading numbers to the
 * bracketed entries in the body paragraphs under each heading. ReadRawRequirementFromWord opens
 * the document with Open, accepts all tracked revisions, and walks every paragraph while advancing
 * the main form's progress bar. It then calls Quit and saves the map to old_requirement_map.xml
 * through ShowRequirementMap. m_Word and m_Doc hold the running Word instance between Open and
 * Quit, and Quit is also called when an exception occurs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using System.Reflection;

using Word = Microsoft.Office.Interop.Word;

namespace Obnedor.Word2txt
{
    class ReadRawRequirement
    {
        private Word._Application m_Word;
        private Word._Document m_Doc;

        public Dictionary<string, List<string>> ReadRawRequirementFromWord(Form1 mainForm, string docPath, string titleStyle, string contentStyle, bool visible = true)
        {
            try
            {
                // Styles are matched by their full local names. Level 4 to 6 headings are always
                // treated as headings, in addition to the caller's titleStyle.
                string title4Style = "标题 4,标题4";
                string title5Style = "标题 5,标题5";
                string title6Style = "标题 6,标题6";
                Open(docPath, visible);
                string currentTitle = "";
                // currentTitleKey records the level of the latest level 4 to 6 heading, and
                // lastTitleKey is its value after the previous paragraph. A heading in titleStyle
                // leaves the level unchanged.
                int currentTitleKey = 0, lastTitleKey = 0;
                double percent = 0;
                List<string> moduleList = new List<string>();
                Dictionary<string, List<string>> module = new Dictionary<string, List<string>>();

                if (m_Doc != null)
                {
                    // All tracked changes are accepted before reading, so the paragraph text read
                    // is the revised text.
                    m_Doc.Content.Revisions.AcceptAll();
                    int total = m_Doc.Paragraphs.Count, currentPara = 0;
                    foreach (Word.Paragraph item in m_Doc.Paragraphs)
                    {
                        currentPara++;
                        // Progress is shown per paragraph. total is at least 1 inside the loop,
                        // so there is no division by zero.
                        percent = Convert.ToDouble(currentPara) / Convert.ToDouble(total) * 100;
                        mainForm.toolStripProgressBar2.Value = Convert.ToInt32(percent);
                        string paraStr = item.Range.Text;

                        string paraStyle = ((Word.Style)item.get_Style()).NameLocal;

                        //如果是标题
                        if (paraStyle == titleStyle || paraStyle == title4Style || paraStyle == title5Style || paraStyle == title6Style)
                        {
                            // A heading first stores the entries gathered under the previous
                            // heading and starts a new list. While currentTitle is still empty,
                            // nothing is stored and the list is kept. Bracketed entries read
                            // before the first heading therefore end up under that heading.
                            if (currentTitle != "")
                            {
                                module.Add(currentTitle, moduleList);
                                moduleList = new List<string>();
                            }
                            if (currentTitleKey != lastTitleKey)
                            {
                                module.Add(currentTitle, moduleList);
                                moduleList = new List<string>();
                            }
                            if (paraStyle == title4Style)
                            {
                                currentTitleKey = 4;
                            }
                            if (paraStyle == title5Style)
                            {
                                currentTitleKey = 5;
                            }
                            if (paraStyle == title6Style)
                            {
                                currentTitleKey = 6;
                            }
                            // The key is the text before the first space, with an underscore
                            // prepended, so heading "3.2.1 Name" gives "_3.2.1". A heading without
                            // a space keeps its whole Range.Text, including the trailing paragraph
                            // mark.
                            currentTitle = paraStr.Split(' ')[0];
                            currentTitle = "_" + currentTitle;
                        }
                        else
                        if (paraStyle == contentStyle)
                        {
                            try
                            {
                                // Only the text between the first [ and the first ] is kept, one
                                // entry per paragraph, so "see [R-12] and [R-13]" adds "R-12".
                                // With ] but no [, the text from the start up to ] is taken. With
                                // [ but no ], or with ] before [, Substring throws and the
                                // paragraph text is added to the error.
                                if (paraStr.Contains("[") || paraStr.Contains("]"))
                                {
                                    string tmpPara = paraStr.Substring(paraStr.IndexOf("[") + 1,
                                        paraStr.IndexOf("]") - paraStr.IndexOf("[") - 1);
                                    moduleList.Add(tmpPara);
                                }
                            }
                            catch (Exception e)
                            {
                                throw new Exception("追溯表出错： " + paraStr, e);
                            }
                        }
                        // Runs for every paragraph, so lastTitleKey always trails currentTitleKey
                        // by exactly one paragraph.
                        lastTitleKey = currentTitleKey;
                    }
                    // The entries under the last heading are stored once the document ends.
                    if (currentTitle != "")
                    {
                        module.Add(currentTitle, moduleList);
                    }
                }
                Quit();
                ShowRequirementMap(module);
                return module;

            }
            catch (Exception ex)
            {
                // Closes Word before the exception leaves the method.
                Quit();
                throw ex;
            }
        }

        /// <summary>
        /// Writes one detail_items element per heading key, in module_number, with one detail_item
        /// per bracketed entry, all under a single item element. The relative file name puts the
        /// file in the current directory, and it is overwritten on each run.
        /// </summary>
        private void ShowRequirementMap(Dictionary<string, List<string>> module)
        {
            XmlDocument xdoc = new XmlDocument();
            XmlElement xrequirement_map = xdoc.CreateElement("old_requirement_map");
            XmlElement xitem = xdoc.CreateElement("item");
            foreach (KeyValuePair<string, List<string>> item in module)
            {
                XmlElement xdetail_items = xdoc.CreateElement("detail_items");
                xdetail_items.SetAttribute("module_number", item.Key);
                foreach (string detailItem in item.Value)
                {
                    XmlElement xdetail_item = xdoc.CreateElement("detail_item");
                    xdetail_item.SetAttribute("detailItem", detailItem);
                    xdetail_items.AppendChild(xdetail_item);
                }
                xitem.AppendChild(xdetail_items);
            }
            xrequirement_map.AppendChild(xitem);
            xdoc.AppendChild(xrequirement_map);

            xdoc.Save("old_requirement_map.xml");
        }

        public void Open(string docPath, bool visible = true)
        {
            try
            {
                // Any earlier instance is closed and the fields are cleared first, so the object
                // holds one Word instance at a time.
                Quit();

                m_Word = new Word.Application();
                object missing = System.Reflection.Missing.Value;
                m_Word.Visible = true;
                object objPath = docPath;
                // OpenNoRepairDialog takes all its options by ref, and Missing.Value leaves each
                // one at Word's default.
                m_Doc = m_Word.Documents.OpenNoRepairDialog(ref objPath, ref missing, ref missing, ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);

            }
            catch (Exception ex)
            {
                Quit();
                // The new exception carries only the cause's message text, not the cause itself.
                throw new Exception("打开word文档失败,失败原因：" + ex.Message);
            }
        }

        public void Quit()
        {
            if (m_Word != null)
            {
                object missing = System.Reflection.Missing.Value;
                //禁止弹出保存提示
                m_Word.DisplayAlerts = Word.WdAlertLevel.wdAlertsNone;
                m_Word.Quit(ref missing, ref missing, ref missing);
            }
            // The fields are cleared even when no Word instance was running, so Quit can be called
            // repeatedly. GC.Collect then lets the dropped COM references be released sooner.
            m_Word = null;
            m_Doc = null;
            GC.Collect();
        }
    }
}
