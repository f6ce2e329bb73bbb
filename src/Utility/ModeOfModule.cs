/*
 * Builds a map from each module's RawName to the IDs of the modes whose body calls it, matching
 * calls against the module's Name. GetFromModel fills the field that ModuleToModes exposes, so it
 * returns and keeps the same dictionary.
 */
using System.Collections.Generic;
using Obnedor.Model;

namespace Obnedor.Utility
{
    class ModeOfModule
    {
        //存储key是模块，value是模式
        private Dictionary<string, List<string>> _moduleToModes = new Dictionary<string, List<string>>();



        public Dictionary<string, List<string>> ModuleToModes 
        {
            get
            { 
                return _moduleToModes;
            }
        }

        //从一个模型中算出每个module在哪些mode中被调用
        public Dictionary<string , List<string>> GetFromModel(ObneDorModel model)
        {
            for(int j =0; j < model.Modules.Count; j++)
            {
                List<string> modenames = new List<string>();
                string ModuleName = model.Modules[j].Name;
                for (int i = 0; i < model.Modes.Count; i++)
                {
                    for (int z = 0; z < model.Modes[i].Body.Count; z++)
                    {
                        // A mode ID is listed once however many calls it makes, and modules never
                        // called get an empty list.
                        if (model.Modes[i].Body[z].Item2.CalledFuncName == ModuleName && !modenames.Contains(model.Modes[i].ID))
                        {
                            modenames.Add(model.Modes[i].ID);
                        }
                    }
                }
                // Add throws on a repeated RawName, including on a second GetFromModel call on the
                // same instance.
                _moduleToModes.Add(model.Modules[j].RawName, modenames);
            }
            return _moduleToModes;
        
        }
    }
}
