/*
 * Walks each module's statement tree and records, for every assigned variable, which names flow
 * into it and under which choice conditions. traverse dispatches on the runtime type name of each
 * node. Identifiers push [name, label] pairs into the shared tmpassign record, and an assignment
 * moves them into that variable's AssignRec in def_use_pair. Choice conditions are collected
 * first, marked "condition" and appended to assignments inside the branches, whose uses then get
 * the condition texts written into their labels. process_model runs traverse once per module,
 * snapshots the per-module lists and clears them, while var_called_module, dfg and count carry
 * over between modules.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Obnedor.Model;
using Obnedor.Model.CFG;
using Obnedor.Model.Expression;
using Obnedor.Controlflow;
using Obnedor.Utility;
using Microsoft.Z3;

namespace Obnedor.Analysis
{
    class Dataflow
    {

        // def 定义的变量， use 使用到的变量，注意一下它们的主客体关系。
        List<AssignRec> def_use_pair = new List<AssignRec>();
        /// <summary>
        /// The single accumulator that traverse fills and returns. Every path of traverse returns
        /// this field, so storing a traverse result in it leaves the same object in place. Uses
        /// gathered by nested calls pile up here until an assignment or choice clears it.
        /// </summary>
        AssignRec tmpassign = new AssignRec();
        /// <summary>
        /// Condition texts of the choices being walked, outermost first. Each ChoiceStmt removes
        /// its own entries at its end, so an enclosing choice keeps its list.
        /// </summary>
        List<string> condition_list = new List<string> { };

        /// <summary>
        /// Names read or assigned in the current module, without duplicates; process_model clears
        /// it after each module.
        /// </summary>
        List<string> used_variable = new List<string> { };
        /// <summary>
        /// One DefuseGraph per assigned variable, keyed by assignment ordinals; never cleared, so
        /// it spans all modules.
        /// </summary>
        List<DefuseGraph> dfg = new List<DefuseGraph>();
        /// <summary>
        /// Maps a variable name to the modules that read or assign it, each module listed once;
        /// never cleared.
        /// </summary>
        Dictionary<string, List<string>> var_called_module = new Dictionary<string, List<string>> { };

        /// <summary>
        /// index and dfg_index are set as side effects of check_variable and in_dfg and read right
        /// after those calls. count numbers assignments over the whole run, starting at 1.
        /// </summary>
        int index;
        int count;
        int dfg_index;
        /// <summary>
        /// Runtime type name of the node being visited. Because it is a field, each nested call
        /// overwrites it.
        /// </summary>
        string type;

        /// <summary>
        /// Condition use records of every choice being walked, innermost last. An assignment inside
        /// a choice appends all of them to its record.
        /// </summary>
        List<AssignRec> condition_varlist = new List<AssignRec> { };
        /// <summary>
        /// Copy of the most recent assignment's variable and uses, emptied at the end of each
        /// choice. The choice branches read it to find which record should get condition text
        /// appended.
        /// </summary>
        AssignRec choice_assign = new AssignRec();

        /// <summary>
        /// Linear search by name. On a match it stores the position in index and returns true;
        /// otherwise index keeps its old value.
        /// </summary>
        public bool check_variable(string v)
        {
            for (int a = 0; a < def_use_pair.Count; a++)
            {
                if (def_use_pair[a].get_variable() == v)
                {
                    index = a;
                    return true;
                }
            }

            return false;
        }

        public bool in_list(string v)
        {
            if (used_variable.Contains(v))
                return true;
            return false;
        }

        /// <summary>
        /// Same search over dfg, storing the position in dfg_index.
        /// </summary>
        public bool in_dfg(string v)
        {
            for (int a = 0; a < dfg.Count; a++)
                if (dfg[a].get_variable() == v)
                {
                    dfg_index = a;
                    return true;
                }
            return false;
        }

        //recursively deal with all the assignment
        public AssignRec traverse(ObneDorElement tree, string module_name)
        {

            // A null tree makes GetType throw. The rethrown message then uses type, which still
            // holds the name of the previously visited node.
            try
            {
                type = tree.GetType().Name;
            }
            catch (Exception x)
            {
                throw new Exception(module_name + type + x.Message, x);
            }
            // Matching is by exact type name, so a node whose class is not listed adds nothing and
            // returns tmpassign unchanged.
            switch (type)
            {
                case "CompoundStmt":
                    CFGElement t = (CompoundStmt)tree;
                    for (int a = 0; a < t.Count; a++)
                    {
                        tmpassign = traverse(t.GetStmt(a), module_name);
                    }
                    break;

                case "AssignStmt":
                    CFGElement t_assign = (AssignStmt)tree;
                    // Ordinal of this assignment across all modules. It keys the variable's
                    // DefuseGraph entry and never repeats, so the dictionary Add below cannot hit
                    // an existing key.
                    count++;
                    string var_name = t_assign.Lvalue.ToString();//varible to be assigned

                    //right-hand
                    tmpassign = traverse(t_assign.Rvalue, module_name);

                    // The assigned name counts as used too, and this module is recorded as
                    // touching it.
                    if (!this.in_list(var_name))
                        used_variable.Add(var_name);
                    if (this.in_dfg(var_name))
                        dfg[dfg_index].get_defuse_graph().Add(count, null);
                    else
                    {
                        DefuseGraph addgraph = new DefuseGraph();
                        addgraph.addgraph(var_name, count);
                        dfg.Add(addgraph);
                    }

                    // add is_used by which modules (incoming link)
                    if (var_called_module.ContainsKey(var_name))
                    {
                        if (!var_called_module[var_name].Contains(module_name))
                            var_called_module[var_name].Add(module_name);
                    }
                    else
                    {
                        List<string> module_called = new List<string> { };
                        var_called_module.Add(var_name, module_called);
                        var_called_module[var_name].Add(module_name);
                    }

                    // The uses just collected in tmpassign go into the variable's single record.
                    // They are appended if the variable was already assigned in this module, or
                    // added as a new record otherwise.
                    AssignRec assignment = new AssignRec();
                    assignment.set_variable(var_name);
                    assignment.set_defuse(tmpassign);
                    tmpassign.set_variable(var_name);
                    if (check_variable(var_name))
                    {
                        int count = tmpassign.get_defuse().Count;
                        for (int i = 0; i < count; i++)
                        {
                            def_use_pair[index].add_defuse(tmpassign.get_defuse()[i]);
                        }
                    }
                    else
                    {
                        def_use_pair.Add(assignment);
                    }
                    // check_variable cannot fail here, since the record was ensured above; the
                    // call sets index when the record was just added. Inside a choice, the
                    // condition uses of every enclosing choice are then appended, so an assignment
                    // two choices deep gets the variables of both conditions.
                    if (condition_varlist.Count != 0&&check_variable(var_name))
                    {
                        foreach (AssignRec i in condition_varlist)
                        {
                            for (int j = 0; j < i.get_defuse().Count; j++)
                            {
                                try
                                {
                                    def_use_pair[index].add_defuse(i.get_defuse()[j]);
                                }
                                catch(Exception x)
                                {
                                    throw new Exception(index + " " + module_name + " " + x.Message, x);
                                }                                
                            }
                        }
                    }

                    // Kept for the branch loops of the enclosing choice, which label this record's
                    // uses with condition text.
                    choice_assign.set_variable(var_name);
                    choice_assign.set_defuse(tmpassign);
                    
                    // Reset so the next statement collects only its own uses.
                    tmpassign.set_variable("");
                    tmpassign.set_condition("");
                    tmpassign.get_defuse().Clear();
                    

                    break;

                case "ChoiceStmt":
                    CFGElement choice = (ChoiceStmt)tree;

                    string choicevariable = choice.Condition.ToString();


                    //add the condition
                    int condition_start = condition_list.Count, varlist_start = condition_varlist.Count;
                    condition_list.Add(choicevariable);
                    int sum = 0;

                    // condition_uses holds the names already seen across all operands of this
                    // condition. The first occurrence keeps its entry, relabelled "condition", and
                    // later ones are removed. Example: operands a+b and a give [a, condition] and
                    // [b, condition] from the first operand and nothing from the second, so sum is
                    // 2.
                    List<string> condition_uses = new List<string>();
                    List<List<string>> repeated_uses = new List<List<string>> { };
                    try
                    {
                        // Each operand is walked separately and tmpassign is cleared after it, so
                        // each operand gets its own record in condition_varlist.
                        for (int i = 0; i < choice.Condition.Operand.Count; i++)
                        {
                            tmpassign = traverse(choice.Condition.Operand.GetOperand(i), module_name);
                            AssignRec condition_defuse = new AssignRec();
                            condition_defuse.set_defuse(tmpassign);

                            int size = condition_defuse.get_defuse().Count;
                            for (int j = 0; j < size; j++)
                            {
                                //eliminate the repeated one
                                string adduse = condition_defuse.get_defuse()[j][0];
                                if (!condition_uses.Contains(adduse))
                                {
                                    condition_uses.Add(adduse);
                                    condition_defuse.get_defuse()[j][1] = "condition";
                                }
                                else
                                {
                                    repeated_uses.Add(condition_defuse.get_defuse()[j]);
                                }
                            }
                            if (repeated_uses.Count != 0)
                            {
                                // Removal runs backwards over repeated_uses, which also keeps
                                // entries from earlier operands; List.Remove drops the first equal
                                // reference and does nothing if absent.
                                for (int i1 = repeated_uses.Count; i1 > 0; i1--)
                                {
                                    condition_defuse.get_defuse().Remove(repeated_uses[i1 - 1]);
                                }
                            }
                            // sum counts the condition uses kept after duplicates are removed. The
                            // branch loops use it to skip that many trailing entries.
                            sum = sum + condition_defuse.get_defuse().Count;
                            // Added even when duplicate removal left it empty.
                            condition_varlist.Add(condition_defuse);
                            tmpassign.set_variable("");
                            tmpassign.set_condition("");
                            tmpassign.get_defuse().Clear();
                        }
                    }
                    catch(Exception x)
                    {
                        throw new Exception(module_name + " " + x.Message, x);
                    }
                    

                    // true block
                    try
                    {
                        for (int i = 0; i < choice.TrueBlock.Count; i++)
                        {
                            // Labelling runs after each statement of the block and uses
                            // choice_assign. That holds the latest assignment seen, which need not
                            // be one made by this statement.
                            tmpassign = traverse(choice.TrueBlock.GetStmt(i), module_name);
                            //add condition variables
                            if (condition_list.Count > 0)
                            {
                                // condition_list always holds at least this choice's entry here.
                                // The record to label is found by choice_assign's variable name,
                                // and count1 is the number of uses that assignment contributed.
                                AssignRec assignment1 = new AssignRec();
                                assignment1.set_variable(choice_assign.get_variable());
                                assignment1.set_defuse(choice_assign);
                                for (int x = 0; x < def_use_pair.Count; x++)
                                {
                                    if (def_use_pair[x].get_variable() == assignment1.get_variable())
                                    {
                                        int count1 = assignment1.get_defuse().Count;
                                        int labelled = 0;
                                        // Starts just before the trailing condition entries and
                                        // walks backwards. Example: 7 entries with sum 2 gives
                                        // entry = 4.
                                        int entry = def_use_pair[x].get_defuse().Count - 1 - sum;
                                        // Each non-condition entry gets every active condition
                                        // text appended in order and adds condition_list.Count to
                                        // labelled, so the loop stops after count1 such entries.
                                        // Example: count1 = 2 with conditions c1 and c2 gives two
                                        // entries whose empty labels each become "c1 c2 ".
                                        while (labelled < count1 * condition_list.Count)
                                        {
                                            for (int j = 0; j < condition_list.Count; j++)
                                            {
                                                // Condition entries neither get text appended nor
                                                // advance labelled. If too few other entries remain,
                                                // entry drops below zero and the indexing throws.
                                                if (def_use_pair[x].get_defuse()[entry][1] != "condition")
                                                {
                                                    List<string> use = def_use_pair[x].get_defuse()[entry];
                                                    use[1] = use[1] + condition_list[j] + " ";
                                                    labelled++;
                                                }
                                                else
                                                {
                                                    continue;
                                                }

                                            }
                                            entry = entry - 1;
                                        }
                                        // Only the first record with that name is labelled;
                                        // check_variable keeps one record per name in this module.
                                        break;

                                    }
                                }
                            }
                        }
                        // A missing false block is allowed. When present, its statements are
                        // labelled exactly as in the true block, with the same sum and condition
                        // texts.
                        if (choice.FalseBlock != null)
                        {
                            for (int i = 0; i < choice.FalseBlock.Count; i++)
                            {
                                tmpassign = traverse(choice.FalseBlock.GetStmt(i), module_name);
                                if (condition_list.Count > 0)
                                {
                                    AssignRec assignment2 = new AssignRec();
                                    assignment2.set_variable(choice_assign.get_variable());
                                    assignment2.set_defuse(choice_assign);
                                    for (int x = 0; x < def_use_pair.Count; x++)
                                    {
                                        if (def_use_pair[x].get_variable() == assignment2.get_variable())
                                        {
                                            int count1 = assignment2.get_defuse().Count;
                                            int labelled = 0;
                                            int entry = def_use_pair[x].get_defuse().Count - 1 - sum;
                                            while (labelled < count1 * condition_list.Count)
                                            {
                                                for (int j = 0; j < condition_list.Count; j++)
                                                {
                                                    if (def_use_pair[x].get_defuse()[entry][1] != "condition")
                                                    {
                                                        List<string> use = def_use_pair[x].get_defuse()[entry];
                                                        use[1] = use[1] + condition_list[j] + " ";
                                                        labelled++;
                                                    }
                                                    else
                                                    {
                                                        continue;
                                                    }

                                                }
                                                entry = entry - 1;
                                            }
                                            break;

                                        }
                                    }
                                }
                            }

                        }
                    }
                    catch (Exception x)
                    {
                        throw new Exception(module_name + " " + x.Message, x);
                    }

                    //renew
                    condition_varlist.RemoveRange(varlist_start, condition_varlist.Count - varlist_start);
                    // Both lists return to their sizes from before this choice, so an enclosing
                    // choice goes on with its own conditions. choice_assign is replaced by a fresh
                    // record, so later labelling in the outer block does not find this choice's
                    // last assignment.
                    condition_list.RemoveRange(condition_start, condition_list.Count - condition_start);
                    choice_assign = new AssignRec();
                    tmpassign.set_variable("");
                    tmpassign.set_condition("");
                    tmpassign.get_defuse().Clear();
                    break;

                case "CallStmt":
                    try
                    {
                        // Each contained statement is walked in turn. Uses gathered by a statement
                        // that is not an assignment stay in tmpassign for the next one.
                        CFGElement t_call = (CallStmt)tree;
                        for (int i = 0; i < t_call.Count; i++)
                        {
                            tmpassign = traverse(t_call.GetStmt(i), module_name);
                        }
                    }
                    catch (Exception x)
                    {
                        throw new Exception(module_name + " " + x.Message, x);
                    }
                    break;

                case "BracketExpr":
                    BracketExpr bracket = (BracketExpr)tree;
                    tmpassign = traverse(bracket.Operand, module_name);
                    break;

                case "ExprElement":
                    ExprElement expr = (ExprElement)tree;

                    // The returned record is ignored, which loses nothing, since every call
                    // returns tmpassign itself.
                    for (int i = 0; i < expr.Count; i++)
                    {
                        traverse(expr.GetOperand(i), module_name);
                    }
                    break;

                case "ExprID":
                    string exprID = "";
                    try
                    {
                        ExprID t_id = (ExprID)tree;
                        // Each read adds one [name, label] pair with an empty label, so a name
                        // read twice adds two pairs.
                        List<string> diction = new List<string>();
                        exprID = t_id.ToString();
                        diction.Add(exprID);
                        diction.Add("");
                        // maintain an infomation set, ["A" , "condition"]

                        tmpassign.add_defuse(diction);

                        if (!this.in_list(exprID))
                            used_variable.Add(exprID);
                        if (var_called_module.ContainsKey(exprID))
                        {
                            if (!var_called_module[exprID].Contains(module_name))
                                var_called_module[exprID].Add(module_name);
                        }
                        else
                        {
                            List<string> module_called = new List<string> { };
                            var_called_module.Add(exprID, module_called);
                            var_called_module[exprID].Add(module_name);
                        }
                    }
                    catch (Exception x)
                    {
                        throw new Exception(module_name + "中 ExprID " + exprID + "出错： " + x.Message, x);
                    }
                    // Returns at once rather than reaching the end; the result is the same field.
                    return tmpassign;

                case "PolymericExpr":
                    expr = (ExprElement)tree;
                    for (int i = 0; i < expr.Count; i++)
                        tmpassign = traverse(expr.GetOperand(i), module_name);
                    break;

                case "MathExpr":
                    try
                    {
                        ExprElement ma = (MathExpr)tree;
                        // With operands, each one is walked; with none, the single Operand is
                        // walked instead. LastExpr and FirstExpr below follow the same rule.
                        if (ma.Count > 0)
                            for (int i = 0; i < ma.Count; i++)
                            {
                                tmpassign = traverse(ma.GetOperand(i), module_name);
                            }

                        else
                            tmpassign = traverse(ma.Operand, module_name);
                    }
                    catch (Exception x)
                    {
                        throw new Exception(module_name + " " + x.Message, x);
                    }
                    break;

                case "LastExpr":
                    try
                    {
                        ExprElement Last = (LastExpr)tree;
                        if (Last.Count > 0)
                            for (int i = 0; i < Last.Count; i++)
                            {
                                traverse(Last.GetOperand(i), module_name);
                            }

                        else
                            tmpassign = traverse(Last.Operand, module_name);
                    }
                    catch (Exception x)
                    {
                        throw new Exception(module_name + " " + x.Message, x);
                    }
                    break;

                case "FirstExpr":
                    try
                    {
                        ExprElement First = (FirstExpr)tree;
                        if (First.Count > 0)
                            for (int i = 0; i < First.Count; i++)
                            {
                                traverse(First.GetOperand(i), module_name);
                            }
                        else
                            tmpassign = traverse(First.Operand, module_name);
                    }
                    catch (Exception x)
                    {
                        throw new Exception(module_name + " " + x.Message, x);
                    }
                    break;

                case "GetExpr":
                    try
                    {
                        ExprElement Get = (GetExpr)tree;
                        for (int i = 0; i < Get.Count; i++)
                            traverse(Get.GetOperand(i), module_name);
                    }
                    catch (Exception x)
                    {
                        throw new Exception(module_name + " " + x.Message, x);
                    }
                    break;

            }
            return tmpassign;
        }

        /// <summary>
        /// Per module name, the snapshot of def_use_pair taken after its body is walked.
        /// </summary>
        Dictionary<string, List<AssignRec>> dataflowDic = new Dictionary<string, List<AssignRec>> { };

        /// <summary>
        /// Per module name, the names that module reads or assigns.
        /// </summary>
        Dictionary<string, List<string>> used_varDic = new Dictionary<string, List<string>> { };
        /// <summary>
        /// Names whose DataDictionary entry is null, added once for each module that uses them, so
        /// a name can appear more than once.
        /// </summary>
        List<string> undefined_var = new List<string> { };

        //////////////////////////////////////////////////////////////////////////////////////////////////////
        /////////////////////////////////////////Model//////////////////////////////////////////////////////
        //////////////////////////////////////////////////////////////////////////////////////////////////////

        public void process_model(ObneDorModel model)  //convert model to the defuse pairs
        {
            int modulecount = model.Modules.Count;

            for (int i = 0; i < modulecount; i++)
            {
                string name = model.Modules[i].Name;
                try
                {
                    // All traversal state except def_use_pair and used_variable carries over from
                    // the previous module.
                    traverse(model.Modules[i].Body, name);
                }
                catch (Exception x)
                {
                    throw new Exception(name + x.Message, x);
                }

                // Copies are stored because both lists are cleared below for the next module. The
                // copies still hold the same AssignRec objects.
                List<AssignRec> copy2dic = new List<AssignRec>(def_use_pair);
                List<string> usedvarcopy = new List<string>(used_variable);
                foreach (string s in used_variable)
                {
                    try
                    {
                        // If the lookup throws, the error is rethrown naming the word and the
                        // module. A present but null entry marks the name as undefined.
                        if (model.DataDictionary[s] == null)
                            undefined_var.Add(s);
                    }
                    catch (Exception x)
                    {
                        throw new Exception("This word" + s + " is not found in Dictionary" + name + " " + x.Message, x);
                    }


                }
                // Add throws if two modules have the same name.
                dataflowDic.Add(name, copy2dic);
                used_varDic.Add(name, usedvarcopy);
                def_use_pair.Clear();
                used_variable.Clear();

            }

        }
        /// <summary>
        /// The model argument is not read. These return the live collections, which are filled only
        /// after process_model has run.
        /// </summary>
        public Dictionary<string, List<AssignRec>> get_dataflowDic(ObneDorModel model)
        {
            return this.dataflowDic;
        }

        public Dictionary<string, List<string>> get_all_usedvarDic(ObneDorModel model)
        {
            return this.used_varDic;
        }
        public Dictionary<string, List<string>> get_var_called_moduleDic(ObneDorModel model)
        {
            return this.var_called_module;
        }
    }
}
