/*
 * Writes simulation records to XML files in the current directory. SaveRecord writes a whole run
 * to User.xml at once, grouping each period's expressions by mode period. SaveSomeRecord and
 * SaveSimpleRecord are called once per period and append it to a numbered file that moves to the
 * next number every 100 periods. The instance fields carry the file numbers and first-call flags
 * between those calls, so every period of a run has to go through the same instance for the
 * numbering and appending to continue.
 */
using Antlr4.Runtime.Misc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Obnedor.XML
{
    public class XMLProcess
    {
        /// <summary>
        /// Each array element is one period's records, and each list must not be empty. Its first
        /// record supplies the period number, from Item4, and the mode id, from Item2. Each record
        /// adds Item3 as module_name and Item1's key and value as one expression.
        /// </summary>
        public void SaveRecord(List<Tuple<KeyValuePair<string, object>, string, string, int, int>>[] records)
        {

            XmlDocument xdoc = new XmlDocument();
            XmlElement xperiods = xdoc.CreateElement("periods");
            for (int i = 0; i < records.Count(); i++)
            {
                XmlElement xperiod = xdoc.CreateElement("period");
                xperiod.SetAttribute("period", Convert.ToString(records[i][0].Item4));
                XmlElement xmod_id = xdoc.CreateElement("mode_id");
                xmod_id.InnerText = Convert.ToString(records[i][0].Item2);
                xperiod.AppendChild(xmod_id);
                int tmpcounter = 0;
                // j runs from 0 to the last record's Item5, and tmpcounter only moves forward, so
                // each list must be sorted by Item5 in ascending order. Item5 values 0,0,2 give
                // mode_period 0 with two expressions, mode_period 1 with an empty Exprs, and
                // mode_period 2 with one expression.
                for (int j = 0; j <= records[i][records[i].Count - 1].Item5; j++)
                {
                    // Each mode_period is followed by its Exprs as a sibling under period, not as
                    // its parent.
                    XmlElement xmod_prd = xdoc.CreateElement("mode_period");
                    xmod_prd.InnerText = Convert.ToString(j);
                    xperiod.AppendChild(xmod_prd);
                    XmlElement xeps = xdoc.CreateElement("Exprs");
                    for (; tmpcounter < records[i].Count && records[i][tmpcounter].Item5 == j; tmpcounter++)
                    {
                        XmlElement xelement = xdoc.CreateElement("ExprElement");
                        XmlElement xmod = xdoc.CreateElement("module_name");
                        xmod.InnerText = Convert.ToString(records[i][tmpcounter].Item3);
                        XmlElement xname = xdoc.CreateElement("Expr_name");
                        xname.InnerText = records[i][tmpcounter].Item1.Key;
                        XmlElement xvalue = xdoc.CreateElement("Expr_value");
                        // Convert.ToString turns a null value into an empty string, so Expr_value
                        // is then empty.
                        xvalue.InnerText = Convert.ToString(records[i][tmpcounter].Item1.Value);

                        xelement.AppendChild(xmod);
                        xelement.AppendChild(xname);
                        xelement.AppendChild(xvalue);
                        xeps.AppendChild(xelement);
                    }
                    xperiod.AppendChild(xeps);
                }
                xperiods.AppendChild(xperiod);
            }
            xdoc.AppendChild(xperiods);

            // User.xml is replaced in full on every call.
            xdoc.Save("User.xml");

        }

        /// <summary>
        /// Only the first call of SaveSomeRecord on an instance starts a fresh document instead of
        /// loading the existing file; SaveSimpleRecord keeps its own flag and file number.
        /// </summary>
        bool firstflag = true;
        bool simpleFirstflag = true;
        /// <summary>
        /// Both file numbers start at 0 and only ever increase.
        /// </summary>
        int simpleFileNum;
        public int fileNum;

        /// <summary>
        /// Appends one period to the current Complex file. The list must not be empty, because
        /// records[0] supplies the mode id.
        /// </summary>
        public void SaveSomeRecord(List<Tuple<KeyValuePair<string, object>, string, string, int, int, int>> records, int periodcount)
        {
            XmlDocument xdoc = new XmlDocument();
            // The number is raised before writing whenever periodcount is a multiple of 100.
            // Counting from 0, periods 0 to 99 go to file 1 and periods 100 to 199 to file 2.
            // Starting at 1 instead sends periods 1 to 99 to file 0.
            if (periodcount % 100 == 0)
            {
                fileNum++;
            }
            // The existing file is loaded only after the first call, so the periods of a run
            // accumulate in it. On the first call, an old file of that number is overwritten by
            // the save below. After a rollover, a file with the new number that already exists is
            // loaded and extended.
            if (System.IO.File.Exists("ComplexSimulationRecords_"+ fileNum.ToString()+".xml") && (firstflag == false))
            {
                xdoc.Load("ComplexSimulationRecords_" + fileNum.ToString() + ".xml");
            }

            if (System.IO.File.Exists("ComplexSimulationRecords_" + fileNum.ToString() + ".xml") && (firstflag == true))
            {
                xdoc.RemoveAll();
            }
            // A new document gets the All root, and every call's periods element is appended under
            // it.
            if (xdoc.DocumentElement == null)
            {
                XmlElement all = xdoc.CreateElement("All");
                xdoc.AppendChild(all);
            }
            // Cleared after the first call on the instance.
            firstflag = false;
            // Each call adds its own periods wrapper holding a single period, so a file reads All,
            // then one periods element per call.
            XmlElement xperiods = xdoc.CreateElement("periods");
            XmlElement xperiod = xdoc.CreateElement("period");
            xperiod.SetAttribute("period", Convert.ToString(periodcount));
            XmlElement xmod_id = xdoc.CreateElement("mode_id");
            xmod_id.InnerText = Convert.ToString(records[0].Item2);
            xperiod.AppendChild(xmod_id);

            XmlElement xeps = xdoc.CreateElement("Exprs");
            for (int tmpcounter = 0; tmpcounter < records.Count; tmpcounter++)
            {
                XmlElement xelement = xdoc.CreateElement("ExprElement");
                XmlElement xmod = xdoc.CreateElement("module_name");
                xmod.InnerText = Convert.ToString(records[tmpcounter].Item3);
                XmlElement xname = xdoc.CreateElement("Expr_name");
                xname.InnerText = records[tmpcounter].Item1.Key;
                XmlElement xvalue = xdoc.CreateElement("Expr_value");
                xvalue.InnerText = Convert.ToString(records[tmpcounter].Item1.Value);

                xelement.AppendChild(xmod);
                xelement.AppendChild(xname);
                xelement.AppendChild(xvalue);
                xeps.AppendChild(xelement);
            }
            xperiod.AppendChild(xeps);
            xperiods.AppendChild(xperiod);
            xdoc.DocumentElement.AppendChild(xperiods);

            // The whole document is loaded and saved on every call.
            xdoc.Save("ComplexSimulationRecords_" + fileNum.ToString() + ".xml");

        }

        /// <summary>
        /// Same layout and rollover as SaveSomeRecord, but written to the SimpleSimulationRecords
        /// files, with its own file number and first-call flag.
        /// </summary>
        public void SaveSimpleRecord(List<Tuple<KeyValuePair<string, object>, string, string, int, int, int>> records, int periodcount)
        {
            XmlDocument xdoc = new XmlDocument();
            // Rollover works as in SaveSomeRecord, but on simpleFileNum, so the two file series
            // are numbered independently.
            if (periodcount % 100 == 0)
            {
                simpleFileNum++;
            }
            if (System.IO.File.Exists("SimpleSimulationRecords_" + simpleFileNum.ToString() + ".xml") && (simpleFirstflag == false))
            {
                xdoc.Load("SimpleSimulationRecords_" + simpleFileNum.ToString() + ".xml");
            }
            if (System.IO.File.Exists("SimpleSimulationRecords_" + simpleFileNum.ToString() + ".xml") && (simpleFirstflag == true))
            {
                xdoc.RemoveAll();
            }
            if (xdoc.DocumentElement == null)
            {
                XmlElement all = xdoc.CreateElement("All");
                xdoc.AppendChild(all);
            }
            simpleFirstflag = false;
            XmlElement xperiods = xdoc.CreateElement("periods");
            XmlElement xperiod = xdoc.CreateElement("period");
            xperiod.SetAttribute("period", Convert.ToString(periodcount));
            XmlElement xmod_id = xdoc.CreateElement("mode_id");
            // records must not be empty here either, because records[0] supplies the mode id.
            xmod_id.InnerText = Convert.ToString(records[0].Item2);
            xperiod.AppendChild(xmod_id);

            XmlElement xeps = xdoc.CreateElement("Exprs");
            for (int tmpcounter = 0; tmpcounter < records.Count; tmpcounter++)
            {
                XmlElement xelement = xdoc.CreateElement("ExprElement");
                XmlElement xmod = xdoc.CreateElement("module_name");
                xmod.InnerText = Convert.ToString(records[tmpcounter].Item3);
                XmlElement xname = xdoc.CreateElement("Expr_name");
                xname.InnerText = records[tmpcounter].Item1.Key;
                XmlElement xvalue = xdoc.CreateElement("Expr_value");
                xvalue.InnerText = Convert.ToString(records[tmpcounter].Item1.Value);
                xelement.AppendChild(xmod);
                xelement.AppendChild(xname);
                xelement.AppendChild(xvalue);
                xeps.AppendChild(xelement);
            }
            xperiod.AppendChild(xeps);
            xperiods.AppendChild(xperiod);
            xdoc.DocumentElement.AppendChild(xperiods);

            // Rewrites SimpleSimulationRecords_<n>.xml in full, as in SaveSomeRecord.
            xdoc.Save("SimpleSimulationRecords_" + simpleFileNum.ToString() + ".xml");

        }
        
    }



}
