/*
 * Holds the whole model: a data dictionary keyed by item name, lists of modules and modes, and a
 * DataSet. BuildModel produces a model from a parse tree. InitVarRange then sorts data items by
 * range code into constant, range and unequal tables and publishes those tables as the static
 * dictionaries in settings, replacing their initial contents. Items are added through the Add
 * overloads, and modules are looked up by name.
 */
namespace Obnedor.Model
{
    public class ObneDorModel : NameElement
    {
        // ObneDor Model的变量定义
        private System.Collections.Generic.Dictionary<string, DataItem> _dataDictionary = new System.Collections.Generic.Dictionary<string, DataItem>();
        public System.Collections.Generic.Dictionary<string, DataItem> DataDictionary { get { return _dataDictionary; } }

        private System.Collections.Generic.List<ModuleItem> _modules = new System.Collections.Generic.List<ModuleItem>();
        public System.Collections.Generic.List<ModuleItem> Modules { get { return _modules; } }

        private System.Collections.Generic.List<ModeItem> _modes = new System.Collections.Generic.List<ModeItem>();
        public System.Collections.Generic.List<ModeItem> Modes { get { return _modes; } }

        /// <summary>
        /// Add(DataSet) replaces this instance rather than merging into it.
        /// </summary>
        private System.Data.DataSet dataSet = new System.Data.DataSet();
        public System.Data.DataSet DataSet { get { return dataSet; } }
        public void Add(System.Data.DataSet ds)
        {
            dataSet = ds;
        }

        /// <summary>
        /// 下面Constvar RangeVar unequalVar的定义只是用于求出新的常量、区间变量、不等变量的集合，不代表它的本身
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string> ConstVar = new System.Collections.Generic.Dictionary<string, string>();
        /// <summary>
        /// Maps a name to a (type name, min, max) tuple, the same shape as settings.rangeVar.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, System.Tuple<string, string, string>> RangeVar = new System.Collections.Generic.Dictionary<string, System.Tuple<string, string, string>>();
        private System.Collections.Generic.Dictionary<string, string> unEqualVar = new System.Collections.Generic.Dictionary<string, string>();

        public ObneDorModel()
        {
        }

        /// <summary>
        /// Walks the parse tree with the visitor, then passes the result through
        /// ObneDorModelImprovement; only the improved model is returned.
        /// </summary>
        public static ObneDorModel BuildModel(Antlr4.Runtime.Tree.IParseTree tree)
        {
            Builder.ObnedorVisitor builder = new Builder.ObnedorVisitor();
            builder.Visit(tree);
            ObneDorModel model = builder.getModel();
            model = builder.ObneDorModelImprovement(model);
            return model;
        }

        /// <summary>
        /// 模型初始化时，进行变量的分类，分成常量、区间变量、不等变量等
        /// </summary>
        public void InitVarRange()
        {
            // These tables are never cleared, so a second call on the same model adds existing
            // keys again and Dictionary.Add throws.
            foreach (System.Collections.Generic.KeyValuePair<string, DataItem> kv in DataDictionary)
            {
                // RangeType "0" stores RangeMin as the constant's value; codes other than "0", "1"
                // and "3", including null, are skipped.
                if (kv.Value.RangeType == "0")
                {
                    ConstVar.Add(kv.Key, kv.Value.RangeMin);
                }
                else if (kv.Value.RangeType == "1")
                {
                    // The type name drops the first character of the enum name, so a _float item
                    // with min "0" and max "1" yields ("float", "0", "1").
                    System.Tuple<string, string, string> tmp = new System.Tuple<string, string, string>(kv.Value.DataType.ToString().Substring(1, kv.Value.DataType.ToString().Length - 1), kv.Value.RangeMin, kv.Value.RangeMax);
                    RangeVar.Add(kv.Key, tmp);
                }
                else if (kv.Value.RangeType == "3")
                {
                    unEqualVar.Add(kv.Key, kv.Value.RangeMin);
                }
            }
            // The settings fields now refer to these same dictionary objects, not copies, so the
            // defaults declared in settings can no longer be reached through them.
            Obnedor.Settings.settings.constVar = ConstVar;
            Obnedor.Settings.settings.rangeVar = RangeVar;
            Obnedor.Settings.settings.unEqualVar = unEqualVar;
        }

        // Add different kinds of constructs
        // ObneDorItem
        public void Add(DataItem item)
        {
            // Items are keyed by Name; a duplicate name throws and the first item is kept.
            _dataDictionary.Add(item.Name, item);
        }

        public void Add(ModuleItem item)
        {
            _modules.Add(item);
        }

        public void Add(ModeItem item)
        {
            _modes.Add(item);
        }

        public ModuleItem GetModule(string name)
        {
            // A linear scan that returns the first module whose Name matches exactly; with no
            // match it throws an exception naming the module.
            for (int i = 0; i < Modules.Count; i++)
            {
                if (Modules[i].Name == name)
                    return Modules[i];
            }
            throw new System.Exception("不存在该模块 " + name);
        }
    }
}
