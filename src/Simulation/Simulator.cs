/*
 * Interprets an ObneDorModel as a mode machine. Simulation runs ten steps, and run checks a mode's
 * guard, runs its init, then repeats body passes until a transition holds and ES_self names the
 * next mode. Each body pass schedules called modules at 5 or 20 ms, exchanges values with a native
 * library and snapshots a few variables for last(). The recursion overloads evaluate statements
 * and expressions against string values in the data dictionary, appending tuples of key, value,
 * mode, module and counters to a detailed and a simple list, whose new part is saved after every
 * pass with port values. Counters, clocks and the sigma offset live in shared fields.
 */
using Obnedor.Model;
using Obnedor.Utility;
using Obnedor.XML;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using System.Windows.Forms;
using System.IO;
using Obnedor.Model.Expression;
using Obnedor.Settings;
using CFG = Obnedor.Model.CFG;

namespace Obnedor.Simulation
{
    /// <summary>
    /// One instance keeps all run state in fields, and Simulation rebinds only the model,
    /// dictionaries and current mode, so the period counters, timer clocks, snapshot stores and
    /// first-write flags carry over into a second call on the same instance.
    /// </summary>
    class Simulator
    {
        private ObneDorModel model;
        /// <summary>
        /// Maps variable names to DataItem objects whose CurrentValue is text: assignments store
        /// Convert.ToString of the computed value and every reader converts back, so all values
        /// round-trip through strings.
        /// </summary>
        private Dictionary<string, DataItem> datadictionary;
        private List<ModuleItem> modules;
        /// <summary>
        /// Lookup tables for find expressions, addressed by the table number written as a string,
        /// so a find whose second operand is 3 reads Tables["3"].
        /// </summary>
        private DataSet tableSet;
        /// <summary>
        /// Mode that tags every record; runTransition replaces it when a transition fires, and
        /// Simulation hands it to the next run call.
        /// </summary>
        public ModeItem currentMode;
        /// <summary>
        /// Label used in records and error messages: Guard, Init, Transition, or the called
        /// function name during a body pass; set back to null after a pass completes.
        /// </summary>
        public String currentModuleName = null;
        /// <summary>
        /// Positions into clock_a and clock_d. Each after or duration expression takes the next
        /// slot as it is evaluated, so an expression keeps the same clock only while expressions
        /// are evaluated in the same order on every pass.
        /// </summary>
        int idx_a, idx_d;
        /// <summary>
        /// Milliseconds added to a running timer per evaluation; intervals given in seconds are
        /// multiplied by 1000 to be compared with the sum.
        /// </summary>
        int periodLen = 5;
        /// <summary>
        /// Count of 5-ms steps since the instance was created; a body pass with only 20-ms calls
        /// adds 4 at once. It keys the snapshot stores and is the base from which last() counts
        /// back.
        /// </summary>
        int totalperiod;
        /// <summary>
        /// Same count as totalperiod but set to 0 at each run call, so first() is true only before
        /// the first step of the current mode completes.
        /// </summary>
        int modePeriod;
        /// <summary>
        /// Rate, 5 or 20, of the module being executed; LastExprProcess picks the snapshot store
        /// and the step size from it. It is 0 until the first body pass starts.
        /// </summary>
        int time_of_module;
        /// <summary>
        /// Both are incremented once per completed body pass after its records are saved;
        /// XMLperiodcount labels the XML saves and also gates the fixed inputs in run,
        /// Excelperiodcount is passed to the port writer.
        /// </summary>
        int XMLperiodcount, Excelperiodcount;
        /// <summary>
        /// Extra look-back, in steps, that a running sigma adds to every last() evaluated inside
        /// it; 0 outside any sigma.
        /// </summary>
        int sigma_para;
        /// <summary>
        /// Elapsed milliseconds for each after (clock_a) and duration (clock_d) occurrence, grown
        /// by one slot the first time an index is reached and never shrunk.
        /// </summary>
        List<double> clock_a = new List<double>();
        List<double> clock_d = new List<double>();
        /// <summary>
        /// Snapshots of the watched variables: datarecord_5 after every 5-ms step and datarecord_20
        /// after every 20-ms step, each keyed by totalperiod at the time of the snapshot.
        /// </summary>
        datarecord datarecord_5 = new datarecord();
        datarecord datarecord_20 = new datarecord();
        /// <summary>
        /// Set to false after the first port write in run.
        /// </summary>
        private bool portExcelVarName = true;
        /// <summary>
        /// Shared by OutPortValueCsv and OutPortValue: whichever runs first performs its one-time
        /// setup and clears the flag, after which the other skips its own setup.
        /// </summary>
        private bool isFirstOpenExcel = true;
        private ExcelOperator excel = new ExcelOperator();
        Dictionary<string, Dictionary<int, string>> m_ExceptionRecord = new Dictionary<string, Dictionary<int, string>>();
        /// <summary>
        /// Writer for the per-pass record slices that run cuts from the two record lists.
        /// </summary>
        XMLProcess xmlp = new XMLProcess();
        public Dictionary<string, Dictionary<int, string>> ExceptionRecord
        {
            get { return m_ExceptionRecord; }
        }

        /// <summary>
        /// Sets the counters to the same values the field declarations give, so a new instance
        /// starts with a 5-ms period length and every counter at 0.
        /// </summary>
        public Simulator()
        {
            this.periodLen = 5;
            this.idx_a = 0;
            this.idx_d = 0;
            this.totalperiod = 0;
            this.modePeriod = 0;
            this.time_of_module = 0;
            this.XMLperiodcount = 0;
            this.Excelperiodcount = 0;
            this.sigma_para = 0;

        }

        /// <summary>
        /// Binds the model, deletes any portValue.xlsx left in the working directory, then runs ten
        /// steps. Element n of the returned array holds the detailed records of step n; the simple
        /// lists are filled and saved by run but not returned. An exception from any step
        /// propagates to the caller, and the message box appears only after all ten steps finish.
        /// </summary>
        public List<Tuple<KeyValuePair<string, object>, string, string, int, int, int>>[] Simulation(ObneDorModel model)
        {
            datadictionary = model.DataDictionary;
            modules = model.Modules;
            tableSet = model.DataSet;
            this.model = model;
            if (File.Exists(Environment.CurrentDirectory + "\\portValue.xlsx"))
            {
                File.Delete(Environment.CurrentDirectory + "\\portValue.xlsx");
            }

            // Ten outer steps. Each step is one call to run, which stays in one mode until a
            // transition fires, so each step can cover many body passes.
            int steps = 10;
            List<Tuple<KeyValuePair<string, object>, string, string, int, int, int>>[] recordvalues = new List<Tuple<KeyValuePair<string, object>, string, string, int, int, int>>[steps];

            // Only the first step uses Modes[0]; each later step uses currentMode as the previous
            // step's transition left it. An empty mode list throws here.
            currentMode = model.Modes[0];
            for (int n = 0; n < steps; n++)
            {
                // Fresh lists for every step keep each array element limited to that step; run
                // appends to them through ref and does not replace the list objects.
                List<Tuple<KeyValuePair<string, object>, string,string, int, int, int>> record_n = new List<Tuple<KeyValuePair<string, object>, string, string, int, int, int>>();
                List<Tuple<KeyValuePair<string, object>, string,string, int, int, int>> simple_record_n = new List<Tuple<KeyValuePair<string, object>, string, string, int, int, int>>();
                run(currentMode, n, ref record_n,ref simple_record_n);
                recordvalues[n] = record_n;
            }
            MessageBox.Show("动态执行完成");
            return recordvalues;
        }

        /// <summary>
        /// Executes one mode: the guard must hold, init runs once, then body passes repeat until a
        /// transition fires. modePeriod starts at 0 so first() holds during the mode's first step.
        /// Both branches below save the records of the pass and write one port line; they differ
        /// only in the break. The loop returns only when a transition fires, otherwise it runs
        /// until an exception is thrown. Errors are rethrown with the mode ID in front of the
        /// message.
        /// </summary>
        public void run(ModeItem mode, int period, ref List<Tuple<KeyValuePair<string, object>, string, string, int, int, int>> recordvalues, ref List<Tuple<KeyValuePair<string, object>, string, string, int, int, int>>  simple_recordvalues)
        {
            try
            {
                this.modePeriod = 0;
                /////****起始模式*/////
                if (!runGuard(mode.Guard, period, ref recordvalues, ref simple_recordvalues))
                {
                    // A false guard throws, the catch below rethrows it, and Simulation does not
                    // catch it, so the whole simulation stops at this mode.
                    throw new Exception("不符合 " + mode.ID + " 的进入条件");
                }
                runInit(mode.Init, period, ref recordvalues,ref simple_recordvalues);
                /////repeat [ 5ms interation]， 直到转移条件在run Transit时成立///////
                while (true)
                {
                    // Counts taken before the pass mark where this pass's records begin; cutRecord
                    // copies from these indices, so each saved slice covers the body pass and the
                    // transition checks of this pass only.
                    int recordCount = recordvalues.Count;
                    int simple_recordCount = simple_recordvalues.Count;
                    runProcedure(mode.Body, period, ref recordvalues, ref simple_recordvalues);
                    // Timer slot numbering restarts at 0 here, after the body pass.
                    idx_a = 0;
                    idx_d = 0;
                    // For the mode whose ID is this literal, including its quotation marks, these
                    // variables are overwritten when XMLperiodcount is 3 through 22, after the
                    // body pass and before the transitions, so the transition conditions see the
                    // fixed values. XMLperiodcount is never reset, so passes made in earlier modes
                    // count toward the range.
                    if(mode.ID == "\"地面待机模式\"" && XMLperiodcount >2 && XMLperiodcount<23)
                    {
                        // Each of these keys must exist in the data dictionary; a missing one
                        // throws KeyNotFoundException and ends the run through the catch below.
                        datadictionary["FPM_FobidStrartStrtgy"].CurrentValue = "0";
                        datadictionary["FUELCTRL"].CurrentValue = "1";
                        datadictionary["PLA"].CurrentValue = "3";
                        datadictionary["ECS"].CurrentValue = "0";
                        datadictionary["WAI"].CurrentValue = "0";
                        datadictionary["WOW"].CurrentValue = "1";
                        datadictionary["CRANK"].CurrentValue = "0";
                        datadictionary["T44"].CurrentValue = "350";
                        datadictionary["SWI04"].CurrentValue = "1";

                    }
                    
                    // When this returns true, currentMode already names the next mode; run does
                    // not start it, Simulation passes it to the next run call.
                    if (runTransition(mode, period, ref recordvalues, ref simple_recordvalues))
                    {
                        /////----详细执行数据记录----//////
                        if (Settings.settings._outputDetailRecord)
                        {
                            // The detailed slice, holding every read, constant and operation
                            // result, is saved only when the setting is on; the simple slice of
                            // assignments and condition results is saved on every pass.
                            xmlp.SaveSomeRecord(cutRecord(recordCount, recordvalues),XMLperiodcount);
                        }
                        ////----简要执行数据记录----//////
                        xmlp.SaveSimpleRecord(cutRecord(simple_recordCount, simple_recordvalues), XMLperiodcount);
                        XMLperiodcount++;
                        /////---port value record by period---/////
                        OutPortValueCsv(Excelperiodcount, portExcelVarName);
                        portExcelVarName = false;
                        Excelperiodcount++;
                        // The loop is left only after the pass is saved and its port line written,
                        // so a mode's final pass is recorded like every other pass.
                        break;
                        }
                    else
                        {
                        /////----详细执行数据记录----//////
                        if (Settings.settings._outputDetailRecord)
                        {
                            xmlp.SaveSomeRecord(cutRecord(recordCount, recordvalues),XMLperiodcount);
                        }
                        ////----简要执行数据记录----//////
                        xmlp.SaveSimpleRecord(cutRecord(simple_recordCount, simple_recordvalues), XMLperiodcount);
                        XMLperiodcount++;
                        /////---port value record by period---/////
                        OutPortValueCsv(Excelperiodcount, portExcelVarName);
                        portExcelVarName = false;
                        Excelperiodcount++;
                        }
                    }
            }
            catch (Exception e)
            {
                // Prefixes the mode ID; lower levels already prefix the module name, so a failure
                // inside a called module reads mode, then module, then the cause.
                throw new Exception(mode.ID + "  " + e.Message, e);
            }
        }

        /// <summary>
        /// Writes portValue.csv in the working directory. The first call on the instance creates
        /// the file with a header row of portValue keys joined by commas and returns without
        /// writing that pass's values; every later call passes the whole portValue collection to
        /// FileOperator.Write.
        /// </summary>
        public void OutPortValueCsv(int periodCount, bool portExcelVarName, string filepath = null)
        {
            string filePath = Environment.CurrentDirectory + "\\portValue.csv";
            if (isFirstOpenExcel)
            {
                // These five keys are given values before the header is built from portValue's
                // keys, so the header includes them even in lab mode, where addExternal fills
                // nothing.
                Obnedor.Settings.settings.portValue["SAVSWO"] = 1;
                Obnedor.Settings.settings.portValue["NQSEN"] = 2;
                Obnedor.Settings.settings.portValue["NACSEN"] = 3;
                Obnedor.Settings.settings.portValue["FMVRVDT"] = 4;
                Obnedor.Settings.settings.portValue["FMVSIN"] = 5;
                // A file from an earlier run is deleted before the new one is created.
                if (File.Exists(filePath))
                { FileOperator.Delete(filePath); }
                FileOperator.Create(filePath);
                string content = "";
                foreach (var item in Obnedor.Settings.settings.portValue)
                {
                    content += item.Key + ",";
                }
                // Drops the trailing comma. An empty key set would leave content empty and
                // Remove(-1, 1) would throw; the five keys set above keep at least five names in
                // the header.
                content = content.Remove(content.Length - 1, 1);
                content += "\n";
                FileOperator.Write(filePath, content);
                isFirstOpenExcel = false;
                return;
            }
            FileOperator.Write(filePath, Obnedor.Settings.settings.portValue);
        }
        /// <summary>
        /// Excel variant of the port writer: row periodCount + 1 gets "Period" or the period number
        /// in column 1 and then one cell per portValue entry in enumeration order; the
        /// portExcelVarName parameter chooses names or values. The workbook is saved to
        /// portValue.xlsx after every call. With period 0 as header the names land in row 1 and
        /// period 1 values in row 2.
        /// </summary>
        public void OutPortValue(int periodCount,bool portExcelVarName,string filepath = null)
        {
            string filePath = Environment.CurrentDirectory + "\\portValue.xlsx";
            if (isFirstOpenExcel)
            {
                // Opens an existing workbook or creates a new one, once per instance; if the csv
                // writer has already cleared the shared flag, this setup does not run.
                if (File.Exists(filePath))
                { excel.Open("portValue.xlsx", true); }
                else
                { excel.Create(true); }
                isFirstOpenExcel = false;
            }
            // Rows and columns are 1-based in these calls, hence the + 1 on the row.
            int curExcelRow = periodCount;
            int curExcelCol = 1;
            if (portExcelVarName)
            {
                excel.InsertCell(curExcelRow + 1, curExcelCol, "Period");
                curExcelCol += 1;
                foreach (var item in Obnedor.Settings.settings.portValue)
                {
                    excel.InsertCell(curExcelRow + 1, curExcelCol, item.Key);
                    curExcelCol += 1;
                }
            }
            else
            {
                excel.InsertCell(curExcelRow + 1, curExcelCol, periodCount.ToString());
                curExcelCol += 1;
                foreach (var item in Obnedor.Settings.settings.portValue)
                {

                    excel.InsertCell(curExcelRow + 1, curExcelCol, item.Value.ToString());
                    curExcelCol += 1;
                }
            }
            excel.SaveAs(filePath);

        }
        /// <summary>
        /// Returns a new list of the entries from index i to the end, in order, so i equal to the
        /// source count gives an empty list. The source list is not changed, and the tuples
        /// themselves are shared between the two lists.
        /// </summary>
        public List<Tuple<KeyValuePair<string, object>, string, string, int, int, int>> cutRecord(int i,List<Tuple<KeyValuePair<string, object>, string, string, int, int, int>> recordvalues)
        {
            List<Tuple<KeyValuePair<string, object>, string, string, int, int, int>> rc = new List<Tuple<KeyValuePair<string, object>, string, string, int, int, int>>();
            for (int j = i;j<recordvalues.Count;j++)
            {
                rc.Add(recordvalues[j]);
            }
            return rc;
        }

        /// <summary>
        /// basic execution function box
        /// </summary>      
        /// 
        public bool runGuard(ExprElement Guard,int period, ref List<Tuple<KeyValuePair<string, object>, string, string, int, int, int>> recordvalues,ref List<Tuple<KeyValuePair<string, object>, string, string, int, int, int>>  simple_recordvalues)
        {
            currentModuleName = "Guard";
            if (!System.Convert.ToBoolean(recursion(Guard, period, ref recordvalues,ref simple_recordvalues).Value)) { return false; }
            return true;
        }
        /// <summary>
        /// Runs the init statement tree once per run call under the module name Init; its
        /// assignments and conditions are recorded like those of the body.
        /// </summary>
        public void runInit(CFG.CFGElement Init, int period,ref List<Tuple<KeyValuePair<string, object>, string, string, int, int, int>> recordvalues, ref List<Tuple<KeyValuePair<string, object>, string, string, int, int, int>>  simple_recordvalues)
        {
            currentModuleName = "Init";
            recursion(Init, period, ref recordvalues,ref simple_recordvalues);
        }

        /// <summary>
        /// Exchanges values with the native library once per step unless the lab setting is on.
        /// Each input is read only if its key exists and is parsed with TryParse, so a missing key
        /// or unparsable text leaves that input at 0. Ispare, Itvasv and Itgbm are always passed as
        /// 0. After setValue, FADECWork runs, getValue fills the outputs through ref, and each is
        /// stored in portValue, where get expressions read it. In lab mode portValue keeps whatever
        /// it held.
        /// </summary>
        public void addExternal()
        {
            if (!Obnedor.Settings.settings.IsInLab)
            {
                // SWO08, SWO09, SWO03 and SWI17 are parsed as bytes, so text such as "300", "-1"
                // or "1.0" fails to parse and leaves the input 0.
                byte n08sov12L = 0, n08sov12R = 0, n03swi09sw2 = 0, sov = 0;
                float Ifmv = 0, Ifsv = 0, Ispare = 0, Ivsv = 0, Itbmea = 0, Itvasv = 0, Itgbm = 0, Ifst = 0;

                if (this.datadictionary.ContainsKey("SWO08"))
                    byte.TryParse(this.datadictionary["SWO08"].CurrentValue, out n08sov12L);
                if (this.datadictionary.ContainsKey("SWO09"))
                    byte.TryParse(this.datadictionary["SWO09"].CurrentValue, out n08sov12R);
                if (this.datadictionary.ContainsKey("SWO03"))
                    byte.TryParse(this.datadictionary["SWO03"].CurrentValue, out n03swi09sw2);

                if (this.datadictionary.ContainsKey("Ifmv"))
                    float.TryParse(this.datadictionary["Ifmv"].CurrentValue, out Ifmv);
                if (this.datadictionary.ContainsKey("Ifsv"))
                    float.TryParse(this.datadictionary["Ifsv"].CurrentValue, out Ifsv);
                if (this.datadictionary.ContainsKey("SWI17"))
                    byte.TryParse(this.datadictionary["SWI17"].CurrentValue, out sov);
                if (this.datadictionary.ContainsKey("Ivsv"))
                    float.TryParse(this.datadictionary["Ivsv"].CurrentValue, out Ivsv);
                // When both Itbv4L and Itbv4R exist, Itbv4L is used; Itbv4R is read only when
                // Itbv4L is absent.
                if (this.datadictionary.ContainsKey("Itbv4L") || this.datadictionary.ContainsKey("Itbv4R"))
                    if (this.datadictionary.ContainsKey("Itbv4L"))
                        float.TryParse(this.datadictionary["Itbv4L"].CurrentValue, out Itbmea);
                    else
                        float.TryParse(this.datadictionary["Itbv4R"].CurrentValue, out Itbmea);
                if (this.datadictionary.ContainsKey("Ifst"))
                    float.TryParse(this.datadictionary["Ifst"].CurrentValue, out Ifst);

                // The values are passed by position, so the order of this argument list is what
                // pairs each one with a native parameter.
                CppDLL.setValue(n08sov12L, n08sov12R, n03swi09sw2, Ifmv, Ifsv, sov, Ispare, Ivsv, Itbmea, Itvasv, Itgbm, Ifst);
                CppDLL.FADECWork();
                byte SAVSWO = 0, sovVV28 = 0, FSV2SWO = 0;
                float nqsen = 0, nacsen = 0, FMVRVDT = 0, FMVSin = 0, FMVCos = 0, FSV1LVDT = 0, vbvlvdt = 0, vsvlvdt = 0, itbv4lvdt = 0, itbv10lvdt = 0, htACCLVDT = 0, itv7lvdt = 0, n1 = 0, N2 = 0, T12 = 0, T25 = 0, T3 = 0, EGT = 0, Toilin = 0, P0 = 0, P2 = 0, Ps25 = 0, Ps3 = 0, P3b = 0, PS13 = 0, T5 = 0, Tcc = 0, T0 = 0, TOIL1 = 0, TOIL2 = 0, POIL = 0, Tfuel = 0, WFTOTAL = 0;
                // Every output starts at 0 and is overwritten through ref by getValue.
                CppDLL.getValue(ref SAVSWO, ref nqsen, ref nacsen, ref FMVRVDT, ref FMVSin, ref FMVCos, ref sovVV28, ref FSV1LVDT, ref FSV2SWO, ref vbvlvdt, ref vsvlvdt, ref itbv4lvdt, ref itbv10lvdt, ref htACCLVDT, ref itv7lvdt,
                    ref n1, ref N2, ref T12, ref T25, ref T3, ref EGT, ref Toilin, ref P0, ref P2, ref Ps25, ref Ps3, ref P3b,
                      ref PS13, ref T5, ref Tcc, ref T0, ref TOIL1, ref TOIL2, ref POIL, ref Tfuel, ref WFTOTAL);
                // Several portValue keys differ from the local names: sovVV28 is stored as
                // HPSOVSWO, htACCLVDT as HPTACCLVDT, itv7lvdt as FSV2LVDT, Toilin as TCASE and
                // Ps25 as P25; get expressions must use the key.
                Obnedor.Settings.settings.portValue["SAVSWO"] = SAVSWO;
                Obnedor.Settings.settings.portValue["NQSEN"] = nqsen;
                Obnedor.Settings.settings.portValue["NACSEN"] = nacsen;
                Obnedor.Settings.settings.portValue["FMVRVDT"] = FMVRVDT;
                Obnedor.Settings.settings.portValue["FMVSIN"] = FMVSin;
                Obnedor.Settings.settings.portValue["FMVCOS"] = FMVCos;
                Obnedor.Settings.settings.portValue["HPSOVSWO"] = sovVV28;
                Obnedor.Settings.settings.portValue["FSV1LVDT"] = FSV1LVDT;
                Obnedor.Settings.settings.portValue["FSV2SWO"] = FSV2SWO;
                Obnedor.Settings.settings.portValue["VBVLVDT"] = vbvlvdt;
                Obnedor.Settings.settings.portValue["VSVLVDT"] = vsvlvdt;
                Obnedor.Settings.settings.portValue["TBV4LVDT"] = itbv4lvdt;
                Obnedor.Settings.settings.portValue["TBV10LVDT"] = itbv10lvdt;
                Obnedor.Settings.settings.portValue["HPTACCLVDT"] = htACCLVDT;
                Obnedor.Settings.settings.portValue["FSV2LVDT"] = itv7lvdt;
                Obnedor.Settings.settings.portValue["N1"] = n1;
                Obnedor.Settings.settings.portValue["N2"] = N2;
                Obnedor.Settings.settings.portValue["T12"] = T12;
                Obnedor.Settings.settings.portValue["T25"] = T25;
                Obnedor.Settings.settings.portValue["T3"] = T3;
                Obnedor.Settings.settings.portValue["EGT"] = EGT;
                Obnedor.Settings.settings.portValue["TCASE"] = Toilin;
                Obnedor.Settings.settings.portValue["P0"] = P0;
                Obnedor.Settings.settings.portValue["P2"] = P2;
                Obnedor.Settings.settings.portValue["P25"] = Ps25;
                Obnedor.Settings.settings.portValue["PS3"] = Ps3;
                Obnedor.Settings.settings.portValue["P3B"] = P3b;
                Obnedor.Settings.settings.portValue["Ps13"] = PS13;
                Obnedor.Settings.settings.portValue["T5"] = T5;
                Obnedor.Settings.settings.portValue["Tcc"] = Tcc;
                Obnedor.Settings.settings.portValue["T0"] = T0;
                Obnedor.Settings.settings.portValue["TOIL1"] = TOIL1;
                Obnedor.Settings.settings.portValue["TOIL2"] = TOIL2;
                Obnedor.Settings.settings.portValue["POIL"] = POIL;
                Obnedor.Settings.settings.portValue["Tfuel"] = Tfuel;
                Obnedor.Settings.settings.portValue["WFTOTAL"] = WFTOTAL;
            }
        }
        /// <summary>
        ///根据在当前周期执行顺序 在当前周期执行完毕！不停下
        /// </summary>
        /// <param name="Procedure"></param>      
        /// <returns></returns>
        public void runProcedure(List<Tuple<float, CFG.CallStmt>> Procedure, int period, ref List<Tuple<KeyValuePair<string, object>, string, string, int, int, int>> recordvalues, ref List<Tuple<KeyValuePair<string, object>, string, string, int, int, int>> simple_recordvalues)
        {
            Dictionary<string, DataItem> datarecord = new Dictionary<string, DataItem>();
            try
            {                                          
                // Rates [5, 5, 20] take the mixed branch; rates [5, 20, 5] take this branch and
                // run the middle call as a 5-ms module; rates [20, 5] take the last branch.
                if (Procedure[0].Item1 == 5 && Procedure[Procedure.Count - 1].Item1 == 5)
                {
                    time_of_module = 5;
                    // Native values are exchanged before the calls so the modules of this step
                    // read freshly stored outputs.
                    addExternal();
                    for (int i = 0; i < Procedure.Count; i++)
                    {
                        currentModuleName = Procedure[i].Item2.CalledFuncName;
                        recursion(Procedure[i].Item2, period, ref recordvalues, ref simple_recordvalues);
                    }
                    // After the calls, copies of the five watched DataItems are taken through the
                    // constructor, so later assignments to the live items leave the snapshot as it
                    // was at the end of this step. last() of any other name can use only the
                    // InitValue or CurrentValue cases, because the stored case looks the name up
                    // in this dictionary.
                    datarecord = new Dictionary<string, DataItem>();
                    foreach (var item in datadictionary.Values)
                    {
                        if ((item.Name == "Lfmv_e") || (item.Name == "Lfmv_deltay") || (item.Name == "Lvsv_e")
                            || (item.Name == "Lvsv_deltay") || item.Name == "SWI04")
                        {
                            DataItem record_item = new DataItem(item.RawName, item.Name, item.DataType, item.Meaning,
                                                             item.InitValue, item.CurrentValue, item.Note,
                                                             item.RangeType, item.RangeMin, item.RangeMax);
                            datarecord.Add(record_item.Name, record_item);
                        }
                    }
                    // Stored under totalperiod before it is incremented, so the first step of the
                    // instance is stored under key 0.
                    datarecord_5.Add(totalperiod, datarecord);
                    modePeriod += 1;
                    totalperiod += 1;
                }
                else if (Procedure[0].Item1 == 5 && Procedure[Procedure.Count - 1].Item1 == 20)
                {
                    // Four 5-ms steps per pass: with totalperiod 0 on entry, snapshots go to keys
                    // 0, 1, 2 and 3 and totalperiod ends at 4.
                    for (int j = 0; j < 4; j++)
                    {
                        addExternal();
                        for (int i = 0; i < Procedure.Count; i++)
                        {
                            if (Procedure[i].Item1 == 5)
                            {
                                time_of_module = 5;
                                currentModuleName = Procedure[i].Item2.CalledFuncName;
                                recursion(Procedure[i].Item2, period, ref recordvalues, ref simple_recordvalues);
                            }
                        }
                        datarecord = new Dictionary<string, DataItem>();
                        foreach (var item in datadictionary.Values)
                        {
                            if ((item.Name == "Lfmv_e") || (item.Name == "Lfmv_deltay") || (item.Name == "Lvsv_e") 
                                || (item.Name == "Lvsv_deltay") || item.Name == "SWI04")
                            {
                                DataItem record_item = new DataItem(item.RawName, item.Name, item.DataType, item.Meaning,
                                                                 item.InitValue, item.CurrentValue, item.Note,
                                                                 item.RangeType, item.RangeMin, item.RangeMax);
                                datarecord.Add(record_item.Name, record_item);
                            }
                        }
                        datarecord_5.Add(totalperiod, datarecord);
                        modePeriod += 1;
                        totalperiod += 1;
                    }
                    // The 20-ms step runs after the fourth 5-ms step and makes its own native
                    // exchange.
                    addExternal();
                    for (int i = 0; i < Procedure.Count; i++)
                    {
                        if (Procedure[i].Item1 == 20)
                        {
                            time_of_module = 20;
                            currentModuleName = Procedure[i].Item2.CalledFuncName;
                            recursion(Procedure[i].Item2, period, ref recordvalues, ref simple_recordvalues);
                        }
                    }
                    datarecord = new Dictionary<string, DataItem>();
                    foreach (var item in datadictionary.Values)
                    {
                        if ((item.Name == "Lfmv_e") || (item.Name == "Lfmv_deltay") || (item.Name == "Lvsv_e") 
                            || (item.Name == "Lvsv_deltay") || item.Name == "SWI04")
                        {
                            DataItem record_item = new DataItem(item.RawName, item.Name, item.DataType, item.Meaning,
                                                             item.InitValue, item.CurrentValue, item.Note,
                                                             item.RangeType, item.RangeMin, item.RangeMax);
                            datarecord.Add(record_item.Name, record_item);
                        }
                    }
                    // Stored under the totalperiod reached after the four 5-ms steps, for example
                    // 4 when the pass began at 0; the counters are not advanced for this step, and
                    // since the stores are separate, the next pass's first 5-ms snapshot can also
                    // use key 4 in datarecord_5.
                    datarecord_20.Add(totalperiod, datarecord);
                }
                else
                    {
                    // Every call runs at 20 ms in one step, whatever rate its entry carries.
                    addExternal();
                    for (int i = 0; i < Procedure.Count; i++)
                    {
                        time_of_module = 20;
                        currentModuleName = Procedure[i].Item2.CalledFuncName;
                        recursion(Procedure[i].Item2, period, ref recordvalues, ref simple_recordvalues);
                    }
                    datarecord = new Dictionary<string, DataItem>();
                    foreach (var item in datadictionary.Values)
                    {
                        if ((item.Name == "Lfmv_e") || (item.Name == "Lfmv_deltay") || (item.Name == "Lvsv_e") 
                            || (item.Name == "Lvsv_deltay") || item.Name == "SWI04")
                        {
                            DataItem record_item = new DataItem(item.RawName, item.Name, item.DataType, item.Meaning,
                                                             item.InitValue, item.CurrentValue, item.Note,
                                                             item.RangeType, item.RangeMin, item.RangeMax);
                            datarecord.Add(record_item.Name, record_item);
                        }
                    }
                    // The single step counts as four 5-ms steps: with totalperiod 8 the snapshot
                    // is stored under 8 and the counter becomes 12.
                    datarecord_20.Add(totalperiod, datarecord);
                    modePeriod += 4;
                    totalperiod += 4;
                }
                // Cleared only after a full pass, so on failure the catch below still sees the
                // name of the module that failed.
                currentModuleName = null;
            }
            catch (Exception e)
            {
                throw new Exception(currentModuleName + " " + e.Message, e);
            }

        }
        /// <summary>
        /// trueFlag：返回是否转移，如果转移则转移后执行下一个模式
        /// </summary>       
        /// <returns></returns>
        public bool runTransition(ModeItem mode,int period,ref List<Tuple<KeyValuePair<string, object>, string, string, int, int, int>> recordvalues, ref List<Tuple<KeyValuePair<string, object>, string, string, int, int, int>> simple_recordvalues)
        {
            try
            {
                currentModuleName = "Transition";
                for (int i = 0; i < mode.TransitionCount; i++)
                {
                    // Each condition value is added to the simple list, so the simple records show
                    // every transition test, false ones included.
                    Tuple<KeyValuePair<string, object>, string, string, int, int, int> record = new Tuple<KeyValuePair<string, object>, string, string, int, int, int>(recursion(mode.GetTransition(i).Condition,period, ref recordvalues, ref simple_recordvalues), currentMode.ID, currentModuleName, period, modePeriod, totalperiod);
                    simple_recordvalues.Add(record);
                    // 当转移条件为真时
                    if (System.Convert.ToBoolean(recursion(mode.GetTransition(i).Condition, period, ref recordvalues, ref simple_recordvalues).Value))
                    {
                        //执行转移后动作
                        recursion(mode.GetTransition(i).Action, period, ref recordvalues, ref simple_recordvalues);
                        // 进行模式转移
                        DataItem modeNum = datadictionary["ES_self"];
                        // Compares every mode with every data item; a mode with no item of
                        // matching RawName keeps the ModeValue it already had.
                        for (int j = 0; j < model.Modes.Count; j++)
                        {
                            foreach(KeyValuePair<string,DataItem> item in model.DataDictionary)
                            {
                                if(item.Value.RawName == model.Modes[j].ID)
                                {
                                    model.Modes[j].ModeValue = item.Value.CurrentValue;
                                }
                            }
                        }
                        for (int j = 0; j < model.Modes.Count; j++)
                        {
                            if (model.Modes[j].ModeValue == modeNum.CurrentValue)
                            {
                                currentMode = model.Modes[j];
                                return true;
                            }
                        }
                    }
                }
                return false;
            }
            catch (Exception e)
            {
                throw new Exception(currentModuleName + " " + e.Message, e);
            }

        }
        /// <summary>
        /// Executes one statement node, choosing the case by the runtime type name, so a node whose
        /// type name matches none of these cases does nothing.
        /// </summary>
        public void recursion(CFG.CFGElement element, int period, ref List<Tuple<KeyValuePair<string, object>, string, string, int, int, int>> recordvalues, ref List<Tuple<KeyValuePair<string, object>, string, string, int, int,int>> simple_recordvalues)
        {
            string eType = element.GetType().Name;

            if (eType == "CompoundStmt")
            {
                // Compound statements run their children in order, each sharing the same record
                // lists and counters.
                for (int i = 0; i < element.Count; i++)
                {
                    recursion(element.GetStmt(i), period,ref recordvalues, ref simple_recordvalues);
                }
            }
            else if (eType == "SkipStmt") { }
            else if (eType == "AssignStmt")
            {
                // The computed value is stored as text: a double 3.5 becomes "3.5" and a bool
                // becomes "True" or "False", formatted with the current culture. The target must
                // already exist in the data dictionary, otherwise the lookup throws
                // KeyNotFoundException.
                String lvalue = element.Lvalue.ToString();
                KeyValuePair<string, object> res = recursion(element.Rvalue, period, ref recordvalues, ref simple_recordvalues);
                datadictionary[lvalue].CurrentValue = System.Convert.ToString(res.Value);
                // The record key is the source text lvalue=rvalue paired with the computed value,
                // and it is added to both lists, which makes assignments the only records this
                // class puts in both.
                Tuple<KeyValuePair<string, object>, string, string, int, int, int> record = new Tuple<KeyValuePair<string, object>, string, string, int, int, int>(new KeyValuePair<string, object>(element.Lvalue.ToString() + "=" + element.Rvalue.ToString(), res.Value), currentMode.ID, currentModuleName, period, modePeriod, totalperiod);
                recordvalues.Add(record);
                simple_recordvalues.Add(record);
            }
            else if (eType == "CallStmt")
            { CallStmtProcess((CFG.CallStmt)element, period, ref recordvalues, ref simple_recordvalues); }
            else if (eType == "ChoiceStmt")
            {
                // The condition value is logged in the simple list before branching; when it is
                // false and FalseBlock is null, nothing runs.
                Tuple<KeyValuePair<string, object>, string, string, int, int, int> record = new Tuple<KeyValuePair<string, object>, string, string, int, int, int>(recursion(element.Condition, period, ref recordvalues, ref simple_recordvalues), currentMode.ID, currentModuleName, period, modePeriod, totalperiod);
                simple_recordvalues.Add(record);
                if (Convert.ToBoolean(recursion(element.Condition, period, ref recordvalues, ref simple_recordvalues).Value))
                {
                    recursion(element.TrueBlock, period, ref recordvalues, ref simple_recordvalues);
                }

                else
                {
                    if (element.FalseBlock != null) { recursion(element.FalseBlock, period, ref recordvalues, ref simple_recordvalues); }
                }
            }
        }
        #region callstmt
        /// <summary>
        /// Runs a module by name. A call with parameter text first rewrites the module's
        /// precondition and body so XX. placeholders name the argument; the body then runs only
        /// when the precondition evaluates true. The rewrite edits the ExprID nodes of the module
        /// itself.
        /// </summary>
        public void CallStmtProcess(CFG.CallStmt element, int period, ref List<Tuple<KeyValuePair<string, object>, string, string, int, int, int>> recordvalues, ref List<Tuple<KeyValuePair<string, object>, string, string, int, int, int>> simple_recordvalues)
        {
            ModuleItem callModule = model.GetModule(element.CalledFuncName);
            if (element.CalledFuncPara != "")
            {
                GeneralModuleProcess(element.CalledFuncPara, callModule);
            }
            if (Convert.ToBoolean(recursion(callModule.Precondition, period, ref recordvalues, ref simple_recordvalues).Value))
            {
                recursion(callModule.Body, period, ref recordvalues, ref simple_recordvalues);
            }


        }

        /// <summary>
        /// Strips every leading ( and trailing ) character, so "((A))" becomes "A", then rewrites
        /// the precondition and the body of the module.
        /// </summary>
        public void GeneralModuleProcess(string calledFuncPara, ModuleItem cM)
        {
            //对泛型函数的形式参数进行实际参数替换，并进行相应计算

            //对字符传进行处理，去除“（”， “）”
            calledFuncPara = calledFuncPara.TrimStart(new char[] { '(' });
            calledFuncPara = calledFuncPara.TrimEnd(new char[] { ')' });

            NameChangeTraverse(calledFuncPara, cM.Precondition);
            NameChangeTraverse(calledFuncPara, cM.Body);
        }

        /// <summary>
        /// Walks statements as the statement recursion does, visiting the expressions of
        /// assignments and choices; CallStmt nodes are not entered, so a module called from this
        /// one is rewritten only by its own call.
        /// </summary>
        public void NameChangeTraverse(string calledFuncPara, CFG.CFGElement element)
        {

            string eType = element.GetType().Name;

            if (eType == "CompoundStmt")
            {
                for (int i = 0; i < element.Count; i++)
                {
                    NameChangeTraverse(calledFuncPara, element.GetStmt(i));
                }
            }
            else if (eType == "SkipStmt") { }
            else if (eType == "AssignStmt")
            {
                // The left side is an expression node as well, so an assignment target XX.Y is
                // renamed too.
                NameChangeTraverse(calledFuncPara, element.Lvalue);
                NameChangeTraverse(calledFuncPara, element.Rvalue);
            }
            else if (eType == "ChoiceStmt")
            {
                NameChangeTraverse(calledFuncPara, element.Condition);
                NameChangeTraverse(calledFuncPara, element.TrueBlock);
                if (element.FalseBlock != null)
                {
                    NameChangeTraverse(calledFuncPara, element.FalseBlock);
                }
            }
        }

        /// <summary>
        /// Renames identifiers in an expression tree: with argument A, XX.Speed becomes A.Speed.
        /// ConstExpr, FirstExpr and LastExpr nodes are not in the switch and are left as they are.
        /// </summary>
        public void NameChangeTraverse(string calledFuncPara, ExprElement element)
        {
            string eType = element.GetType().Name;


            switch (eType)
            {
                case "PolymericExpr": NameChangePolymericExpr(calledFuncPara, (PolymericExpr)element); break;
                case "ExprID":
                    {
                        if (element.ID.IndexOf("XX.") >= 0)
                        {
                            // Replace changes every occurrence of XX. within the identifier.
                            element.ID = element.ID.Replace("XX.", calledFuncPara + ".");
                        }
                    }
                    break;
                case "BracketExpr": NameChangeTraverse(calledFuncPara, element.Operand); break;
                case "TimeExpr": NameChangeTimeExpr(calledFuncPara, (TimeExpr)element); break;
                case "FindExpr":
                    {
                        for (int i = 0; i < element.Count; i++)
                        {
                            NameChangeTraverse(calledFuncPara, element.GetOperand(i));
                        }
                    }
                    break;
                case "GetExpr": NameChangeTraverse(calledFuncPara, element.Operand); break;
                case "MathExpr":
                    {
                        for (int i = 0; i < element.Count; i++)
                        {
                            NameChangeTraverse(calledFuncPara, element.GetOperand(i));
                        }
                    }
                    break;
            }
        }


        /// <summary>
        /// Renames each operand of an operator expression in turn.
        /// </summary>
        public void NameChangePolymericExpr(string calledFuncPara, PolymericExpr element)
        {
            foreach (ExprElement operand in element.Operands)
            {
                NameChangeTraverse(calledFuncPara, operand);
            }
        }

        /// <summary>
        /// Renames inside the condition of a time expression; the interval expression is not
        /// visited.
        /// </summary>
        public void NameChangeTimeExpr(string calledFuncPara, TimeExpr element)
        {
            NameChangeTraverse(calledFuncPara, element.Condition);
        }
        #endregion
        /// <summary>
        /// return Value is KeyvaluePair<string,object> .the string key is constant.If we need the constant value, use KeyValuepair.string.data type well D_D string 
        /// </summary>    
        public KeyValuePair<string, object> recursion(ExprElement element, int period, ref List<Tuple<KeyValuePair<string, object>, string, string, int, int, int>>  recordvalues, ref List<Tuple<KeyValuePair<string, object>, string, string, int, int, int>>  simple_recordvalues)
        {
            string eType = element.GetType().Name;

            switch (eType)
            {
                case "PolymericExpr": return PolymericExprProcess((PolymericExpr)element, period, ref recordvalues, ref simple_recordvalues);
                case "ExprID":
                    {
                        try
                        {
                            String single_ID = element.ToString();
                            object cur_value = datadictionary[element.ToString()].CurrentValue;
                            Tuple<KeyValuePair<string, object>, string, string, int, int, int> record2 = new Tuple<KeyValuePair<string, object>, string, string, int, int, int>(new KeyValuePair<string, object>(single_ID, cur_value), currentMode.ID, currentModuleName, period, modePeriod, totalperiod);

                            recordvalues.Add(record2);
                            return new KeyValuePair<string, object>(single_ID, cur_value);
                        }
                        catch (Exception e)
                        {
                            // A missing variable is reported with the module name and the variable
                            // text.
                            throw new Exception(currentModuleName + "中的" + element.ToString() + "变量：" + e.Message, e);
                        }
                    }

                case "ConstExpr":
                    {
                        Tuple<KeyValuePair<string, object>, string, string, int, int, int> record3 = new Tuple<KeyValuePair<string, object>, string, string, int, int, int>(new KeyValuePair<string, object>(element.ToString(), Convert.ToDouble(element.ToString())), currentMode.ID, currentModuleName, period, modePeriod, totalperiod);
                        recordvalues.Add(record3);
                        return new KeyValuePair<string, object>(element.ToString(), Convert.ToDouble(element.ToString()));
                    }
                case "BracketExpr":
                    {
                        KeyValuePair<string, object> keyvalue = recursion(element.Operand, period, ref recordvalues, ref simple_recordvalues);
                        // Brackets add no record of their own; the operand's key and value pass
                        // through unchanged.
                        return new KeyValuePair<string, object>(keyvalue.Key.ToString(), keyvalue.Value);
                    }
                case "TimeExpr": return TimeExprProcess((TimeExpr)element, period, ref recordvalues, ref simple_recordvalues);
                case "FindExpr": return FindExprProcess((FindExpr)element, period, ref recordvalues, ref simple_recordvalues);
                case "GetExpr": return GetExprProcess((GetExpr)element, period, ref recordvalues, ref simple_recordvalues);
                case "MathExpr": return MathExprProcess((MathExpr)element, period, ref recordvalues, ref simple_recordvalues);
                // True while modePeriod is 0: in the guard, in the init, and during the first step
                // of a mode's first body pass. Transition checks always follow at least one
                // increment, so there it is false.
                case "FirstExpr":
                    if (modePeriod == 0)
                        return new KeyValuePair<string, object>("first()", true);
                    else return new KeyValuePair<string, object>("first()", false);
                case "LastExpr": return LastExprProcess((LastExpr)element, period, ref recordvalues, ref simple_recordvalues);

                default: return new KeyValuePair<string, object>();
            }

        }

        #region FindExpr


        /// <summary>
        /// Looks a value up in a table with linear or bilinear interpolation. Operand 0 names the
        /// output column, operand 1 the table number, and operands from 2 on are inputs whose
        /// returned key, their source text, must equal a column name, so each input is normally a
        /// bare variable. One input interpolates linearly, two bilinearly, ten use only the first
        /// two; other counts throw. The result is returned as text, and any failure is rethrown
        /// with a fixed message and the cause as inner exception.
        /// </summary>
        public KeyValuePair<string, object> FindExprProcess(FindExpr element, int period, ref List<Tuple<KeyValuePair<string, object>, string, string, int, int, int>> recordvalues, ref List<Tuple<KeyValuePair<string, object>, string, string, int, int, int>> simple_recordvalues)
        {
            int tableNum = Convert.ToInt32(element.GetOperand(1).ToString());
            //首先查到是哪张表
            String reg = element.GetOperand(0).ToString();
            String result = "";

            try
            {
                List<KeyValuePair<string, object>> findInput = new List<KeyValuePair<string, object>>();
                // A table number that names no table gives null here, and the first use of the
                // table below throws.
                DataTable table = tableSet.Tables[tableNum.ToString()];
                for (int i = 2; i < element.Count; i++)
                {
                    findInput.Add(recursion(element.GetOperand(i), period, ref recordvalues, ref simple_recordvalues));
                }
                //根据输入参数查表
                //一维表格的查询
                if (findInput.Count == 1)
                {
                    //将此输入参数为行名的那一列存入List<double>中
                    List<double> list1 = new List<double>();
                    // One input: list1 collects the distinct values of that input's column in row
                    // order.
                    KeyValuePair<string, object> kv = findInput[0];
                    String X_name = kv.Key;
                    double X_val = System.Convert.ToDouble(kv.Value);
                    EnumerableRowCollection<DataRow> query = table.AsEnumerable();
                    double X_min = -1, X_max = -1;
                    foreach (DataRow dr in query)
                    {
                        double row_val = System.Convert.ToDouble(dr[X_name]);
                        if (!list1.Contains(row_val))
                        {
                            list1.Add(row_val);
                        }
                    }
                    // Brackets the input: X_min is the largest grid value at or below it, X_max
                    // the smallest above it, and -1 means none was found. Grid 0, 10, 20 with
                    // input 12 gives 10 and 20.
                    X_min = (from t in list1 where t <= X_val select t).Count() > 0 ? list1.Where(t => t <= X_val).Max() : -1;
                    X_max = (from t in list1 where t > X_val select t).Count() > 0 ? list1.Where(t => t > X_val).Min() : -1;
                    // Outside the grid the nearest two grid values are used: input -5 gives 0 and
                    // 10, input 25 or exactly 20 gives 10 and 20, so the interpolation extends the
                    // edge segment. A grid with a single value makes Min or Max throw on an empty
                    // sequence.
                    if (X_min == -1)
                    {
                        X_min = X_max;
                        X_max = list1.Where(t => t > X_min).Min();
                    }
                    if (X_max == -1)
                    {
                        X_max = X_min;
                        X_min = list1.Where(t => t < X_max).Max();
                    }
                    //计算得X_min和X_max后，巨型查找

                    double output_1_x_1_val = 0, output_1_x_2_val = 0;
                    // Reads the output column at the two bracketing rows; when several rows share
                    // a grid value, the last one read wins.
                    foreach (DataRow dr_r in query)
                    {
                        double row_X_Name = System.Convert.ToDouble(dr_r[X_name]);
                        double row_reg = System.Convert.ToDouble(dr_r[reg]);
                        if (row_X_Name == X_min)
                        {
                            output_1_x_1_val = row_reg;
                        }
                        if (row_X_Name == X_max)
                        {
                            output_1_x_2_val = row_reg;
                        }

                    }
                    // Interpolation.LinearInterpolation is given the two (grid, output) points and
                    // the input value.
                    LineInterpolationConstruct lineR1 = new LineInterpolationConstruct(X_min, output_1_x_1_val);
                    LineInterpolationConstruct lineR2 = new LineInterpolationConstruct(X_max, output_1_x_2_val);
                    double res = Interpolation.LinearInterpolation(lineR1, lineR2, X_val);
                    result = res.ToString();

                }
                /////*************************//////
                //三维表格的查询
                else if (findInput.Count == 2)
                {
                    // Two inputs: list1 holds the distinct values of the first column and
                    // list1_kv_list2 maps each of them to the second-column values of its rows, so
                    // each first-column value may have its own second grid.
                    List<double> list1 = new List<double>();
                    List<double> list2 = new List<double>();


                    KeyValuePair<string, object> kv = findInput[0];
                    String x1_name = kv.Key;
                    kv = findInput[1];
                    String x2_name = kv.Key;
                    kv = findInput[0];
                    double X_val = System.Convert.ToDouble(kv.Value);
                    kv = findInput[1];
                    double Y_val = System.Convert.ToDouble(kv.Value);
                    EnumerableRowCollection<DataRow> query = table.AsEnumerable();
                    Dictionary<double, List<double>> list1_kv_list2 = new Dictionary<double, List<double>>();
                    foreach (DataRow dr_r in query)
                    {
                        double temp_list1 = System.Convert.ToDouble(dr_r[x1_name]);
                        if (!list1.Contains(temp_list1))
                        {
                            list1.Add(temp_list1);
                            foreach (DataRow query_row in query)
                            {
                                if (System.Convert.ToDouble(query_row[x1_name]) == temp_list1)
                                {
                                    list2.Add(System.Convert.ToDouble(query_row[x2_name]));
                                }
                            }
                            list1_kv_list2.Add(temp_list1, list2);
                            list2 = new List<double>();
                        }
                    }
                    double X_min = -1, X_max = -1;
                    // The first input is bracketed with the same rules and edge handling as the
                    // one-input case.
                    X_min = (from t in list1 where t <= X_val select t).Count() > 0 ? list1.Where(t => t <= X_val).Max() : -1;
                    X_max = (from t in list1 where t > X_val select t).Count() > 0 ? list1.Where(t => t > X_val).Min() : -1;
                    if (X_min == -1)
                    {
                        X_min = X_max;
                        X_max = list1.Where(t => t > X_min).Min();
                    }
                    if (X_max == -1)
                    {
                        X_max = X_min;
                        X_min = list1.Where(t => t < X_max).Max();
                    }
                    double Output_1_Y_1_1_val = 0, Output_1_Y_1_2_val = 0, Output_1_Y_2_1_val = 0, Output_1_Y_2_2_val = 0;
                    double Y11 = -1, Y12 = -1, Y21 = -1, Y22 = -1;
                    // The second input is bracketed separately within the rows of X_min (Y11, Y12)
                    // and of X_max (Y21, Y22), with the same -1 edge rules applied below.
                    Y11 = (from t in list1_kv_list2[X_min] where t <= Y_val select t).Count() > 0 ? list1_kv_list2[X_min].Where(t => t <= Y_val).Max() : -1;
                    Y12 = (from t in list1_kv_list2[X_min] where t > Y_val select t).Count() > 0 ? list1_kv_list2[X_min].Where(t => t > Y_val).Min() : -1;
                    Y21 = (from t in list1_kv_list2[X_max] where t <= Y_val select t).Count() > 0 ? list1_kv_list2[X_max].Where(t => t <= Y_val).Max() : -1;
                    Y22 = (from t in list1_kv_list2[X_max] where t > Y_val select t).Count() > 0 ? list1_kv_list2[X_max].Where(t => t > Y_val).Min() : -1;
                    //当查得要么在左右界，要么在上下界，要么在边至范围内时，分类讨论左右界值相同或上下界值相同

                    if (Y11 == -1)
                    {
                        Y11 = Y12;
                        Y12 = list1_kv_list2[X_min].Where(t => t > Y11).Min();
                    }
                    if (Y12 == -1)
                    {
                        Y12 = Y11;
                        Y11 = list1_kv_list2[X_min].Where(t => t < Y12).Max();

                    }
                    if (Y21 == -1)
                    {
                        Y21 = Y22;
                        Y22 = list1_kv_list2[X_max].Where(t => t > Y21).Min();
                    }
                    if (Y22 == -1)
                    {
                        Y22 = Y21;
                        Y21 = list1_kv_list2[X_max].Where(t => t < Y22).Max();
                    }
                    // Picks the four corner outputs; because of the else-if chain, a row matching
                    // one corner is not tested against the later ones.
                    foreach (DataRow dr_r in query)
                    {
                        double row_X_1_Name = System.Convert.ToDouble(dr_r[x1_name]);
                        double row_X_2_Name = System.Convert.ToDouble(dr_r[x2_name]);
                        double row_reg = System.Convert.ToDouble(dr_r[reg]);
                        if (row_X_1_Name == X_min && row_X_2_Name == Y11)
                        {
                            Output_1_Y_1_1_val = row_reg;
                        }
                        else if (row_X_1_Name == X_min && row_X_2_Name == Y12)
                        {
                            Output_1_Y_1_2_val = row_reg;
                        }
                        else if (row_X_1_Name == X_max && row_X_2_Name == Y21)
                        {
                            Output_1_Y_2_1_val = row_reg;
                        }
                        else if (row_X_1_Name == X_max && row_X_2_Name == Y22)
                        {
                            Output_1_Y_2_2_val = row_reg;
                        }

                    }
                    InterpolationConstruct interR1 = new InterpolationConstruct(X_min, Y11, Output_1_Y_1_1_val);
                    InterpolationConstruct interR2 = new InterpolationConstruct(X_min, Y12, Output_1_Y_1_2_val);
                    InterpolationConstruct interR3 = new InterpolationConstruct(X_max, Y21, Output_1_Y_2_1_val);
                    InterpolationConstruct interR4 = new InterpolationConstruct(X_max, Y22, Output_1_Y_2_2_val);
                    // When the two rows bracket the second input with different upper values, the
                    // fourth corner is moved to Y12 by interpolating along the X_max row between
                    // Y21 and Y22; the third corner keeps Y21. With X_min grid 0, 10 and X_max
                    // grid 0, 20, corner four becomes the X_max value at 10.
                    if (Y12 != Y22)
                    {
                        LineInterpolationConstruct lineR1_temp = new LineInterpolationConstruct(Y21, Output_1_Y_2_1_val);
                        LineInterpolationConstruct lineR2_temp = new LineInterpolationConstruct(Y22, Output_1_Y_2_2_val);
                        Output_1_Y_2_2_val = Interpolation.LinearInterpolation(lineR1_temp, lineR2_temp, Y12);
                        interR4 = new InterpolationConstruct(X_max, Y12, Output_1_Y_2_2_val);
                    }
                    double res = Interpolation.BilinearInterpolation(interR1, interR2, interR3, interR4, X_val, Y_val);
                    // Negative results are clamped to 0 only when the first input's column is
                    // named P25.
                    if (x1_name.Equals("P25") && res < 0)
                        res = 0;
                    result = res.ToString();


                }
                /////*************************//////
                //标准输出表的查询！！
                else if (findInput.Count == 10)
                {
                    // Ten inputs: all ten are evaluated and recorded, but only the first two take
                    // part in the lookup.
                    List<double> list1 = new List<double>();
                    List<double> list2 = new List<double>();

                    KeyValuePair<string, object> kv = findInput[0];
                    String x1_name = kv.Key;
                    kv = findInput[1];
                    String x2_name = kv.Key;
                    kv = findInput[0];
                    double x1_val = System.Convert.ToDouble(kv.Value);
                    kv = findInput[1];
                    double x2_val = System.Convert.ToDouble(kv.Value);
                    // list2 gathers every distinct second-column value across the whole table; it
                    // is consulted only when x2_max has to come from below.
                    foreach (DataRow dr_r in table.Rows)
                    {
                        if (!list1.Contains(System.Convert.ToDouble(dr_r[x1_name])))
                            list1.Add(System.Convert.ToDouble(dr_r[x1_name]));
                        if (!list2.Contains(System.Convert.ToDouble(dr_r[x2_name])))
                            list2.Add(System.Convert.ToDouble(dr_r[x2_name]));
                    }
                    EnumerableRowCollection<DataRow> query = table.AsEnumerable();
                    Dictionary<double, List<double>> list1_kv_list2 = new Dictionary<double, List<double>>();
                    foreach (double list1_element in list1)
                    {
                        List<double> temp = new List<double>();
                        foreach (DataRow query_row in query)
                        {
                            if (System.Convert.ToDouble(query_row[x1_name]) == list1_element)
                            {
                                temp.Add(System.Convert.ToDouble(query_row[x2_name]));
                            }
                        }
                        list1_kv_list2.Add(list1_element, temp);
                        temp = new List<double>();
                    }
                    double x1_min = -1, x1_max = -1;
                    double x2_min = -1, x2_max = -1;
                    // Find returns the first list value, in row order, that meets the test: with
                    // list1 ordered 0, 10, 20, input 15 gives x1_min 0 and x1_max 20, and input 5
                    // gives 0 and 10.
                    x1_min = (from t in list1 where t <= x1_val select t).Count() > 0 ? list1.Find(t => t <= x1_val) : -1;
                    x1_max = (from t in list1 where t > x1_val select t).Count() > 0 ? list1.Find(t => t > x1_val) : -1;
                    if (x1_min == -1)
                    {
                        x1_min = x1_max;
                        // FirstOrDefault yields 0 when no larger value exists.
                        x1_max = list1.FirstOrDefault(t => t > x1_min);
                    }
                    if (x1_max == -1)
                    {
                        x1_max = x1_min;
                        x1_min = list1.First(t => t < x1_max);
                    }
                    ////////***************************
                    x2_min = (from t in list1_kv_list2[x1_min] where t <= x2_val select t).Count() > 0 ? list1_kv_list2[x1_min].Find(t => t <= x2_val) : -1;
                    x2_max = (from t in list1_kv_list2[x1_max] where t > x2_val select t).Count() > 0 ? list1_kv_list2[x1_max].Find(t => t > x2_val) : -1;
                    ////插值需要用到的点值
                    double output_x1min_x2min = 0, output_x1min_x2max = 0, output_x1max_x2min = 0, output_x1max_x2max = 0;
                    //当查得要么在上下界，要么在左右界，要么在边至范围内时，分类讨论上下界限值相同或左右界限值相同
                    if (x1_min == -1 && x1_max != -1)
                    {
                        x1_min = x1_max;
                        x1_max = list1.FirstOrDefault(t => t > x1_min);
                    }
                    if (x1_max == -1 && x1_min != -1)
                    {
                        x1_max = x1_min;
                        x1_min = list1.First(t => t < x1_max);
                    }
                    // Below the second grid, x2_min takes the value of x2_max and x2_max the first
                    // larger value among x1_min's rows.
                    if (x2_min < 0)
                    {
                        if (x2_min == -1)
                        {
                            x2_min = x2_max;
                            x2_max = list1_kv_list2[x1_min].First(t => t > x2_min);
                        }
                        else if (x2_min == -2)
                        {
                            x2_min = list1_kv_list2[x1_min].First(t => t > x2_min);
                        }
                    }
                    // Above the second grid, x2_max takes the value of x2_min and x2_min the first
                    // smaller value in list2, the whole-table grid.
                    if (x2_max < 0)
                    {
                        if (x2_max == -1)
                        {
                            x2_max = x2_min;
                            x2_min = list2.First(t => t < x2_max);
                        }
                    }
                    // Picks the four corner outputs with the same else-if matching as the
                    // two-input case.
                    foreach (DataRow dr_r in table.Rows)
                    {
                        if (System.Convert.ToDouble(dr_r[x1_name]) == x1_min && System.Convert.ToDouble(dr_r[x2_name]) == x2_min)
                        {
                            output_x1min_x2min = System.Convert.ToDouble(dr_r[reg]);
                        }
                        else if (System.Convert.ToDouble(dr_r[x1_name]) == x1_min && System.Convert.ToDouble(dr_r[x2_name]) == x2_max)
                        {
                            output_x1min_x2max = System.Convert.ToDouble(dr_r[reg]);
                        }
                        else if (System.Convert.ToDouble(dr_r[x1_name]) == x1_max && System.Convert.ToDouble(dr_r[x2_name]) == x2_min)
                        {
                            output_x1max_x2min = System.Convert.ToDouble(dr_r[reg]);
                        }
                        else if (System.Convert.ToDouble(dr_r[x1_name]) == x1_max && System.Convert.ToDouble(dr_r[x2_name]) == x2_max)
                        {
                            output_x1max_x2max = System.Convert.ToDouble(dr_r[reg]);
                        }

                    }
                    InterpolationConstruct inter1 = new InterpolationConstruct(x1_min, x2_min, output_x1min_x2min);
                    InterpolationConstruct inter2 = new InterpolationConstruct(x1_min, x2_max, output_x1min_x2max);
                    InterpolationConstruct inter3 = new InterpolationConstruct(x1_max, x2_min, output_x1max_x2min);
                    InterpolationConstruct inter4 = new InterpolationConstruct(x1_max, x2_max, output_x1max_x2max);
                    double res = Interpolation.BilinearInterpolation(inter1, inter2, inter3, inter4, x1_val, x2_val);
                    // Every ten-input result is clamped at 0 from below.
                    if (res < 0)
                        res = 0;
                    result = res.ToString();


                }
                else
                { throw new Exception("ERROR Table when find " + reg + " \n reason: too many input varibles for now"); }

                if (string.IsNullOrEmpty(result))
                { throw new Exception("find " + reg + " value is null"); }
            }
            catch (Exception e)
            {
                throw new Exception("findExpr occur some error :", e);
            }
            // The value is text, so callers convert it as they do a variable read.
            return new KeyValuePair<string, object>(element.ToString(), result);


        }
        #endregion

        /// <summary>
        /// Reads a native output from portValue. The operand is evaluated only for its key, its
        /// source text, so get(N1) reads the N1 entry, and a variable operand still records its
        /// read. The returned key is the ToString of the whole pair, which reads like [N1, 3], not
        /// the bare name. A lookup failure is rethrown with a hint about the lab setting, since in
        /// lab mode addExternal stores nothing.
        /// </summary>
        public KeyValuePair<string, object> GetExprProcess(GetExpr element, int period, ref List<Tuple<KeyValuePair<string, object>, string, string, int, int, int>> recordvalues, ref List<Tuple<KeyValuePair<string, object>, string, string, int, int, int>>  simple_recordvalues)
        {
            KeyValuePair<string, object> key = recursion(element.Operand, period, ref recordvalues, ref simple_recordvalues);
            float tempVvalue = 0;
            try
            {
                // The entry is read as a float and stored in the result as that value.
                tempVvalue = Settings.settings.portValue[key.Key.ToString()];
            }
            catch (Exception e)
            {
                throw new Exception("port value error: " + e.Message + "  \n  possible error: settings.isInlab =true", e);
            }
            KeyValuePair<string, object> output = new KeyValuePair<string, object>(key.ToString(), tempVvalue);
            Tuple<KeyValuePair<string, object>, string, string, int, int, int> record = new Tuple<KeyValuePair<string, object>, string, string, int, int, int>(output, currentMode.ID, currentModuleName, period, modePeriod, totalperiod);
            recordvalues.Add(record);
            return output;
        }
        #region LastExpr
        /// <summary>
        /// Returns a variable's value from an earlier step. At rate 5 the target key is totalperiod
        /// minus last minus sigma_para; at rate 20 both terms are multiplied by 4. A target at or
        /// below 0 gives InitValue, one at or beyond the store size gives CurrentValue, and
        /// anything between reads the stored snapshot. In the first two cases output is a fresh
        /// DataItem with only CurrentValue set, so its DataType is whatever the parameterless
        /// constructor gives.
        /// </summary>
        public KeyValuePair<string, object> LastExprProcess(LastExpr element, int period, ref List<Tuple<KeyValuePair<string, object>, string, string, int, int, int>> recordvalues, ref List<Tuple<KeyValuePair<string, object>, string, string, int, int, int>> simple_recordvalues)
        {
            DataItem output = new DataItem();

            int last = element.Parameter;

            if(time_of_module == 5)
            {
                // Example: totalperiod 10, last 3, sigma 0 gives key 7; with ten snapshots stored,
                // 7 lies between 0 and the count, so the snapshot under key 7 is read.
                if (totalperiod - last - sigma_para <= 0)
                    output.CurrentValue = datadictionary[element.Operand.ToString()].InitValue;
                else if (totalperiod - last - sigma_para >= datarecord_5.Count)
                    output.CurrentValue = datadictionary[element.Operand.ToString()].CurrentValue;
                else
                    output = datarecord_5.GetData(totalperiod - last - sigma_para)[element.Operand.ToString()];
            }
            else if (time_of_module == 20)
            {
                // Rate 20 counts in 5-ms units: totalperiod 12 with last 1 gives 12 - 4 = 8,
                // compared with four times the number of 20-ms snapshots.
                if (totalperiod - 4 * last - 4* sigma_para <= 0)
                    output.CurrentValue = datadictionary[element.Operand.ToString()].InitValue;
                else if (totalperiod - 4 * last - 4 * sigma_para >= datarecord_20.Count * 4)
                    output.CurrentValue = datadictionary[element.Operand.ToString()].CurrentValue;
                else
                    output = datarecord_20.GetData(totalperiod - 4 * last - 4 * sigma_para)[element.Operand.ToString()];
            }

            KeyValuePair<string, object> lastRes;
            if (output.DataType == Model.Util.ObneDorPrimitiveType._bool)
            {
                bool tempValue;
                // Only the exact text "1" reads as true; any other text gives false.
                if (output.CurrentValue == "1")
                    tempValue = true;
                else
                    tempValue = false;
                lastRes = new KeyValuePair<string, object>(element.ToString(), tempValue);
            }
            else
            {
                double tempValue = Convert.ToDouble(output.CurrentValue);
                lastRes = new KeyValuePair<string, object>(element.ToString(), tempValue);
            }
            Tuple<KeyValuePair<string, object>, string, string, int, int, int> record = new Tuple<KeyValuePair<string, object>, string, string, int, int, int>(lastRes, currentMode.ID, currentModuleName, period, modePeriod, totalperiod);
            recordvalues.Add(record);
            return lastRes;
        }
        #endregion
        #region math operator
        public KeyValuePair<string, object> MathExprProcess(MathExpr element, int period, ref List<Tuple<KeyValuePair<string, object>, string, string, int, int, int>> recordvalues, ref List<Tuple<KeyValuePair<string, object>, string, string, int, int, int>> simple_recordvalues)
        {
            Tuple<KeyValuePair<string, object>, string, string, int, int, int> record;
            List<Double> objValuesTemp;
            switch (element.MathOperator)
            {
                case MathOperatorType.abs:
                    {
                        KeyValuePair<string, object> item = new KeyValuePair<string, object>(element.ToString(), Math.Abs(Convert.ToDouble(recursion(element.GetOperand(0), period, ref recordvalues, ref simple_recordvalues).Value)));
                        record = new Tuple<KeyValuePair<string, object>, string, string, int, int, int>(item, currentMode.ID, currentModuleName, period, modePeriod, totalperiod);
                        recordvalues.Add(record);
                        return item;
                    }
                case MathOperatorType.min:
                    {
                        objValuesTemp = new List<Double>();
                        for (int i = 0; i < element.Count; i++)
                        {
                            objValuesTemp.Add(Convert.ToDouble(recursion(element.GetOperand(i), period, ref recordvalues, ref simple_recordvalues).Value));
                        }

                        // min and max assume at least one operand; with none, indexing the empty
                        // list throws.
                        double minTemp = objValuesTemp[0];
                        for (int i = 1; i < element.Count; i++)
                        {
                            minTemp = Math.Min(minTemp, objValuesTemp[i]);
                        }
                        KeyValuePair<string, object> item = new KeyValuePair<string, object>(element.ToString(), minTemp);
                        record = new Tuple<KeyValuePair<string, object>, string, string, int, int, int>(item, currentMode.ID, currentModuleName, period, modePeriod, totalperiod);
                        recordvalues.Add(record);
                        return item;
                    }
                case MathOperatorType.max:
                    {
                        objValuesTemp = new List<Double>();
                        for (int i = 0; i < element.Count; i++)
                        {
                            objValuesTemp.Add(Convert.ToDouble(recursion(element.GetOperand(i), period, ref recordvalues, ref simple_recordvalues).Value));
                        }

                        double maxTemp = objValuesTemp[0];
                        for (int i = 1; i < element.Count; i++)
                        {
                            maxTemp = Math.Max(maxTemp, objValuesTemp[i]);
                        }
                        KeyValuePair<string, object> item = new KeyValuePair<string, object>(element.ToString(), maxTemp);
                        record = new Tuple<KeyValuePair<string, object>, string, string, int, int, int>(item, currentMode.ID, currentModuleName, period, modePeriod, totalperiod);
                        recordvalues.Add(record);
                        return item;
                    }
                case MathOperatorType.sqrt:
                    {
                        KeyValuePair<string, object> item = new KeyValuePair<string, object>(element.ToString(), Math.Sqrt(Convert.ToDouble(recursion(element.GetOperand(0), period, ref recordvalues, ref simple_recordvalues).Value)));
                        record = new Tuple<KeyValuePair<string, object>, string, string, int, int, int>(item, currentMode.ID, currentModuleName, period, modePeriod, totalperiod);
                        recordvalues.Add(record);
                        return item;
                    }
                case MathOperatorType.power:
                    {
                        KeyValuePair<string, object> item = new KeyValuePair<string, object>(element.ToString(), Math.Pow(Convert.ToDouble(recursion(element.GetOperand(0), period, ref recordvalues, ref simple_recordvalues).Value), Convert.ToDouble(recursion(element.GetOperand(1), period, ref recordvalues, ref simple_recordvalues).Value)));
                        record = new Tuple<KeyValuePair<string, object>, string, string, int, int, int>(item, currentMode.ID, currentModuleName, period, modePeriod, totalperiod);
                        recordvalues.Add(record);
                        return item;
                    }
                case MathOperatorType.sigma:
                    {
                        double sum = 0;
                        // The count comes from the second operand, rounded by Convert.ToInt32 to
                        // the nearest even on ties, so 2.5 gives 2 and 3.5 gives 4; a count of 0
                        // or less skips the loop and the sum is 0. The first operand is not
                        // evaluated here.
                        int end = Convert.ToInt32(recursion(element.GetOperand(1), period, ref recordvalues, ref simple_recordvalues).Value);
                        // sigma_para is shared with LastExpr. Evaluating the third operand
                        // repeatedly therefore shifts any last() inside it one step further back
                        // each time. With end 3, the sum is operand(sigma 0) + operand(sigma 1) +
                        // operand(sigma 2). The counter counts on from its current value and is set
                        // back to it afterwards, so a nested sigma adds its steps to the enclosing
                        // one's.
                        int sigma_start = sigma_para;
                        while (sigma_para < sigma_start + end)
                        {
                            sum += Convert.ToDouble(recursion(element.GetOperand(2), period, ref recordvalues, ref simple_recordvalues).Value);
                            sigma_para += 1;
                        }
                        sigma_para = sigma_start;
                        KeyValuePair<string, object> item = new KeyValuePair<string, object>(element.ToString(), sum);
                        record = new Tuple<KeyValuePair<string, object>, string, string, int, int, int>(item, currentMode.ID, currentModuleName, period, modePeriod, totalperiod);
                        recordvalues.Add(record);
                        return item;
                    }
                // Clamps to the range -1 to 1: 1.7 gives 1, -3 gives -1 and 0.4 stays 0.4.
                case MathOperatorType.sat:
                    {
                        double temp = Convert.ToDouble(recursion(element.GetOperand(0), period, ref recordvalues, ref simple_recordvalues).Value);
                        if (temp >= 1)
                            temp = 1;
                        else if (temp <= -1)
                            temp = -1;
                        KeyValuePair<string, object> item = new KeyValuePair<string, object>(element.ToString(), temp);
                        record = new Tuple<KeyValuePair<string, object>, string, string, int, int, int>(item, currentMode.ID, currentModuleName, period, modePeriod, totalperiod);
                        recordvalues.Add(record);
                        return item;
                    }
                case MathOperatorType.atan:
                    {
                        KeyValuePair<string, object> item = new KeyValuePair<string, object>(element.ToString(), Math.Atan(Convert.ToDouble(recursion(element.GetOperand(0), period, ref recordvalues, ref simple_recordvalues).Value)));
                        record = new Tuple<KeyValuePair<string, object>, string, string, int, int, int>(item, currentMode.ID, currentModuleName, period, modePeriod, totalperiod);
                        recordvalues.Add(record);
                        return item;
                    }
            }
            return new KeyValuePair<string, object>(element.ToString(), true);
        }
        #endregion math
        /// <summary>
        /// 1. after(condition boolean,interval uint,unit enum)
        ///2. until(if param condition ture, pos ++)
        /// </summary>
        public KeyValuePair<string, object> TimeExprProcess(TimeExpr element, int period, ref List<Tuple<KeyValuePair<string, object>, string, string, int, int, int>>  recordvalues, ref List<Tuple<KeyValuePair<string, object>, string, string, int, int, int>> simple_recordvalues)
        {

            if (element.TimeType == TimeExprType.duration)
            {
                if (clock_d.Count == idx_d)
                {
                    clock_d.Add(0.0);
                }
                double interval = Convert.ToDouble(recursion(element.Interval, period, ref recordvalues, ref simple_recordvalues).Value);
                if (element.Unit == Model.Util.ObneDorUnit.second)
                {
                    interval = interval * 1000;
                }
                bool condition = Convert.ToBoolean(recursion(element.Condition, period, ref recordvalues, ref simple_recordvalues).Value);
                // Each evaluation adds periodLen, 5 ms, whatever the module's rate, so a 100-ms
                // duration in a 20-ms module is reached after 20 of that module's steps.
                object output = duration(condition, interval, periodLen, idx_d);
                idx_d += 1;
                Tuple<KeyValuePair<string, object>, string, string, int, int, int> record = new Tuple<KeyValuePair<string, object>, string, string, int, int, int>(new KeyValuePair<string, object>(element.ToString(), output), currentMode.ID, currentModuleName, period, modePeriod, totalperiod);
                recordvalues.Add(record);
                return new KeyValuePair<string, object>(element.ToString(), output);
            }
            else if (element.TimeType == TimeExprType.after)
            {
                if (clock_a.Count == idx_a)
                {
                    clock_a.Add(0.0);
                }
                double interval = Convert.ToDouble(recursion(element.Interval, period, ref recordvalues, ref simple_recordvalues).Value);
                if (element.Unit == Model.Util.ObneDorUnit.second)
                {
                    interval = interval * 1000;
                }
                bool condition = Convert.ToBoolean(recursion(element.Condition, period, ref recordvalues, ref simple_recordvalues).Value);
                object output = after(condition, interval, periodLen, idx_a);
                idx_a += 1;
                Tuple<KeyValuePair<string, object>, string, string, int, int, int> record = new Tuple<KeyValuePair<string, object>, string, string, int, int, int>(new KeyValuePair<string, object>(element.ToString(), output), currentMode.ID, currentModuleName, period, modePeriod, totalperiod);
                recordvalues.Add(record);
                return new KeyValuePair<string, object>(element.ToString(), output);
            }
            return new KeyValuePair<string, object>(element.ToString(), true);
        }

        #region 
        /// <summary>
        ///If 'condition' holds, then this timer keeps going until it reaches the threshold.
        /// Once reaches, reset timer to 0.
        ///Once 'condition' unsatisfies, timer is reset to 0
        /// </summary>
        public bool duration(bool b, double bound, float periodLen, int idx)
        {
            if (b)
            {
                clock_d[idx] += periodLen;
                if (clock_d[idx] >= bound)
                {
                    clock_d[idx] = 0;
                    return true;
                }
            }
            else
                clock_d[idx] = 0;
            return false;
        }
        
        /// <summary>
        /// keeps counting until exceeds threshold, then resets clock to 0
        /// also, it timer stops and wait for next turn when clock value==0,returns true
        /// </summary>
        public bool after(bool b, double bound, float periodLen, int idx)
        {
            if (clock_a[idx] > 0)
            {
                clock_a[idx] += periodLen;
                if (clock_a[idx] >= bound)
                {
                    clock_a[idx] = 0;
                    return true;
                }
            }
            else if (b)
                clock_a[idx] += periodLen;
            return false;
        }
        #endregion



        public KeyValuePair<string, object> PolymericExprProcess(PolymericExpr element, int period, ref List<Tuple<KeyValuePair<string, object>, string, string, int, int, int>>  recordvalues, ref List<Tuple<KeyValuePair<string, object>, string, string, int, int, int>> simple_recordvalues)
        {
            //取出所有操作数，传入给定的操作函数call
            object[] operands = new object[element.Count];
            int i = 0;
            foreach (ExprElement e in element.Operands) { operands[i++] = recursion(e, period, ref recordvalues, ref simple_recordvalues).Value; }
            object polyRes = null;
            String chValue = element.ToString();
            switch (element.Operator)
            {
                case OperatorType.Add:
                    try
                    {
                        polyRes = Convert.ToDouble(operands[0]) + Convert.ToDouble(operands[1]);
                    }
                    catch (Exception e)
                    {
                        throw new Exception("Add error: " + element.ToString(), e);
                    }
                    break;
                case OperatorType.Sub:
                    try
                    {
                        // With a single operand, Sub negates: -(3) gives -3.
                        polyRes = element.Count == 1 ? -Convert.ToDouble(operands[0]) : Convert.ToDouble(operands[0]) - Convert.ToDouble(operands[1]);
                    }
                    catch (Exception e)
                    {
                        throw new Exception("Sub error: " + element.ToString(), e);
                    }
                    break;
                case OperatorType.Mul:
                    try
                    {
                        polyRes = Convert.ToDouble(operands[0]) * Convert.ToDouble(operands[1]);
                    }
                    catch (Exception e)
                    {
                        throw new Exception("Mul error: " + element.ToString(), e);
                    }
                    break;
                case OperatorType.Mod:
                    try
                    {
                        // Operands are rounded by Convert.ToInt64 to the nearest even on ties, so
                        // 7.5 % 2 becomes 8 % 2 = 0; a zero divisor throws DivideByZeroException,
                        // which is wrapped.
                        polyRes = Convert.ToInt64(operands[0]) % Convert.ToInt64(operands[1]);
                    }
                    catch (Exception e)
                    {
                        throw new Exception("mod error: " + element.ToString(), e);
                    }
                    break;
                case OperatorType.Div:
                    {
                        // Double division by zero would give infinity or NaN rather than throw, so
                        // zero is checked here explicitly.
                        if (Convert.ToDouble(operands[1]) == 0)
                        {
                            throw new Exception(element.ToString() + " 除数为0");
                        }
                        polyRes = Convert.ToDouble(operands[0]) / Convert.ToDouble(operands[1]);
                    }
                    break;
                case OperatorType.logical_and:
                    polyRes = Convert.ToBoolean(operands[0]) && Convert.ToBoolean(operands[1]);
                    break;
                case OperatorType.logical_or:
                    polyRes = Convert.ToBoolean(operands[0]) || Convert.ToBoolean(operands[1]);
                    break;
                case OperatorType.Logical_neg:
                    polyRes = !Convert.ToBoolean(operands[0]);
                    break;
                case OperatorType.NE:
                    // Equality compares doubles exactly, so 0.1 + 0.2 and 0.3 are not equal.
                    polyRes = !(Convert.ToDouble(operands[0]) == Convert.ToDouble(operands[1]));
                    break;
                case OperatorType.EQ:
                    polyRes = Convert.ToDouble(operands[0]) == Convert.ToDouble(operands[1]);
                    break;
                case OperatorType.GE:
                    polyRes = Convert.ToDouble(operands[0]) >= Convert.ToDouble(operands[1]);
                    break;
                case OperatorType.GT:
                    polyRes = Convert.ToDouble(operands[0]) > Convert.ToDouble(operands[1]);
                    break;
                case OperatorType.LE:
                    polyRes = Convert.ToDouble(operands[0]) <= Convert.ToDouble(operands[1]);
                    break;
                case OperatorType.LT:
                    polyRes = Convert.ToDouble(operands[0]) < Convert.ToDouble(operands[1]);
                    break;
            }
            // An operator matching no case leaves polyRes null, and that null is recorded and
            // returned.
            Tuple<KeyValuePair<string, object>, string, string, int, int, int> record = new Tuple<KeyValuePair<string, object>, string, string, int, int, int>(new KeyValuePair<string, object>(chValue, polyRes), currentMode.ID, currentModuleName, period, modePeriod, totalperiod);
            recordvalues.Add(record);
            return new KeyValuePair<string, object>(chValue, polyRes);

        }
    }





}
