/*
 * Process-wide static settings: mode flags, a list of names for command-line output, an initially
 * empty name-to-float table, and default constant, range and unequal tables. constVar and
 * unEqualVar map a name to a value string, and rangeVar maps a name to a (type name, min, max)
 * tuple of strings. ObneDorModel.InitVarRange replaces all three tables with ones built from the
 * model's data dictionary, so the entries declared here apply only until that call. After it, the
 * fields share their dictionary objects with the model, so a change made through either side is
 * seen by both.
 */
namespace Obnedor.Settings
{
    /// <summary>
    /// 静态文件，存储Airdl变量的初值
    /// </summary>
    public class settings
    {
        /// <summary>
        /// Every member is static, so an instance carries no state of its own.
        /// </summary>
        public settings() { }

        public static bool Debug_Mode = false; //是否为Debug模式

        public static bool IsInLab = true;

        /// <summary>
        /// Like the other fields here, this is public, static and mutable, so a change made
        /// anywhere is seen by all readers in the process.
        /// </summary>
        public static bool _outputDetailRecord = false;

        public static bool _outputDetailTestCase = true;

        /// <summary>
        /// 命令行输出结果，用户可选
        /// </summary>
        public static System.Collections.Generic.List<string> outEnvVal = new System.Collections.Generic.List<string>()
        {
            // 两台引气流量传感器
            "Nac.","Nac.SensorFlt",
            // 供油活门开位
            "b","c",
        };

        /// <summary>
        /// 实物值，规定了生成测试用例的实际值和测试值，测试值在对应Port中，但符号SIL仿真真正需要的是实际值。
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, System.Single> portValue = new System.Collections.Generic.Dictionary<string, System.Single>();

        /// <summary>
        /// need_double[i]的初值赋值
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, System.Tuple<string, string, string>> rangeVar = new System.Collections.Generic.Dictionary<string, System.Tuple<string, string, string>>()
        {
            {"N2r25p",new System.Tuple<string,string,string>("float","0","1") },
            {"ES_self",new System.Tuple<string,string,string>("int","0","9") },
            {"N2p",new System.Tuple<string,string,string>("float","0","1") },
            {"N2",new System.Tuple<string,string,string>("float","0","21536") },
            {"Nq",new System.Tuple<string,string,string>("float","0","38300") },
            {"T44",new System.Tuple<string,string,string>("float","0","8000") },
            {"Cnt_SWO08",new System.Tuple<string,string,string>("int","0","30000") },
            {"Cnt_SWO09",new System.Tuple<string,string,string>("int","0","30000") },
            {"H_SelfWeight",new System.Tuple<string,string,string>("float","0","30000") },
             {"H_PtnrWeight",new System.Tuple<string,string,string>("float","0","30000") }
        };

        /// <summary>
        /// const[i]的初值赋值
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, System.String> constVar = new System.Collections.Generic.Dictionary<string, System.String>()
        {
            {"NOFAULT","false" },
            {"FAULT","true" },
            {"ES_ORIGIN","0" },
            {"ES_STAND","1" },
            {"ES_COOLRUN","2" },
            {"ES_FUELSEAL","3" },
            {"ES_GRDSTART","4" },
            {"ES_GI","5" },
            {"ES_ABOVEIDLE","6" },
            {"ES_NORMALSTOP","7" },
            {"ES_URGENSTOP","8" },
            {"ES_STARTABORT","9" },
            {"N2StartWfP","0.25" },
            {"N2StartWfTimerP","0.22" },
            {"N2r25Tbv4Delt","0.02" },
            {"N2R25Tbv4MAX","0.1" },
            {"TExcdEgtThresold","944" },
            {"N2DotEgtThresold","15" },
            {"N2DotPs3Thresold","15" },
            {"HangN2DotThresold","0.1" },
            {"OilN2Thresold","0.6" },
            {"OilPoilThresold","100" },
            {"CUTOFF","false" },
            {"N2Ign2P","0.5" },
            {"N2Ign1P","0.22" },
            {"IsolateN2Thresold","0.52" },
            {"IsolateNqVsN2","2.4" },
            {"T44Thsld","393"}
        };

        /// <summary>
        /// unEqual[i]的初值赋值
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> unEqualVar = new System.Collections.Generic.Dictionary<string, string>()
        {
            {"N2","0" },
            {"NacVsN2","0" },
        };


    }



}
