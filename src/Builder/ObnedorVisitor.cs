/*
 * Builds an Obnedor model from an ANTLR parse tree in two stages. During the visit, the data,
 * module and mode overrides read their keyword-tagged fields by child position. Data items go into
 * the model's DataDictionary, and the expression and statement subtrees of modules and modes are
 * stored unconverted. After the visit, ObneDorModelImprovement writes the names of data items
 * whose initial value failed the type check to an XML file. It then converts every stored subtree
 * through recursion, which dispatches on the parse node's class name to one builder method per
 * grammar rule. Most conversion and extraction errors are shown in a message box and processing
 * continues with the next part.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Obnedor.Model;
using Obnedor.Model.CFG;
using Obnedor.Model.Expression;
using AntlrGrammar.Antlr;
using System.Collections.Generic;
using Antlr4.Runtime.Tree;
using Antlr4.Runtime;
using System.Xml;
using Util = Obnedor.Model.Util;

namespace Obnedor.Builder
{
    /// <summary>
    /// Works in two passes. The Visit* overrides only store raw parse subtrees and plain fields in
    /// the model. ObneDorModelImprovement later converts those subtrees into expression and statement
    /// objects, so it must run after the whole tree has been visited.
    /// </summary>
    class ObnedorVisitor : ObnedorBaseVisitor<bool>
    {
        /// <summary>
        /// Created empty in the constructor and filled in place by the Visit overrides and by the
        /// conversion passes; getModel and ObneDorModelImprovement both return this same object.
        /// </summary>
        private ObneDorModel model;
        /// <summary>
        /// Receives di.Name once for every InitValue entry that fails its type check in
        /// VisitData_element, so a data item can appear more than once; it is written out by
        /// data_type_check_out.
        /// </summary>
        private List<string>data_type_check = new List<string>();

        /// <summary>
        /// Returns the list instance itself, so callers see entries added by later visits.
        /// </summary>
        public List<string> Data_type_check
        {
            get
            {
                return data_type_check;
            }
        }

        /// <summary>
        /// Writes a root element data_type_check with one data child per entry, each carrying the
        /// name in a data attribute. For example ["a","b"] gives two data elements with data="a"
        /// and data="b". An empty list still produces a file containing only the root.
        /// </summary>
        public void data_type_check_out(List<string> data_typecheck)
        {
            XmlDocument xdoc = new XmlDocument();
            //创建根节点
            XmlElement xnode = xdoc.CreateElement("data_type_check");
            // Count() is the LINQ extension; on a List it gives the same value as the Count
            // property.
            for (int i = 0; i < data_typecheck.Count(); i++)
            {
                XmlElement xmlelement = xdoc.CreateElement("data");
                xmlelement.SetAttribute("data", data_typecheck[i]);
                xnode.AppendChild(xmlelement);
            }
            xdoc.AppendChild(xnode);
            // The relative file name resolves against the process's current working directory, and
            // saving replaces any existing file with that name.
            xdoc.Save("data_type_check.xml");


        }

        /// <summary>
        /// Before ObneDorModelImprovement has run, the returned modes and modules hold only raw
        /// subtrees, with Guard, Body, Init, Precondition and transition fields still unconverted.
        /// </summary>
        public ObneDorModel getModel()
        {
            return model;
        }

        /// <summary>
        /// Each visitor owns exactly one model, so a separate visitor instance is needed for each
        /// parse tree.
        /// </summary>
        public ObnedorVisitor() : base()
        {
            model = new ObneDorModel();
        }

        /// <summary>
        /// 封装模型完善语句转换 一定要在visit完了之后使用
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public ObneDorModel ObneDorModelImprovement(ObneDorModel model)
        {
            // Writes the type-check file first, then converts modes and then modules. All three
            // steps work on the visitor's own model field. Mode conversion reads DataDictionary to
            // set ModeValue, so the data elements must already have been visited.
            data_type_check_out(data_type_check);
            modesImprovement();
            modulesImprovement();
            return this.model;
        }
        /// <summary>
        /// 模式部分转换调用
        /// </summary>
        /// <returns></returns>
        public ObneDorModel modesImprovement()
        {
            // Each mode has four independent try blocks, so a failure in the guard, for example,
            // leaves Guard unset but the body, init and transitions are still converted.
            for (int i = 0; i < model.Modes.Count; i++)
            {
                try
                {
                    // If the mode had no Guard entry, Guard_tree is null and Root.GetType() in
                    // recursion throws a NullReferenceException. That exception is caught here and
                    // shown.
                    model.Modes[i].Guard = ChangeToExpr(recursion(model.Modes[i].Guard_tree, model));
                }
                catch (Exception e)
                {
                    System.Windows.Forms.MessageBox.Show(model.Modes[i].Name + "模式转换条件出错" + e);
                }
                try
                {
                    // Body is appended to rather than replaced. If conversion throws at entry j,
                    // the entries before j stay in Body and the remaining ones are skipped.
                    for (int j = 0; j < model.Modes[i].Body_tree.Count; j++)
                    {
                        // Each converted call keeps the float interval it was paired with during
                        // the visit. A subtree that converts to something other than a CallStmt
                        // throws InvalidCastException, which is caught below.
                        model.Modes[i].Body.Add(new Tuple<float, CallStmt>(model.Modes[i].Body_tree[j].Item1,
                            ((CallStmt)recursion(model.Modes[i].Body_tree[j].Item2, model))
                            ));
                    }
                }
                catch (Exception e)
                {
                    System.Windows.Forms.MessageBox.Show(model.Modes[i].Name + "模式转换模块调用出错" + e);
                }
                try
                {
                    // ChangeToCom casts the result to CompoundStmt, so Init_tree must resolve to a
                    // compound statement through recursion; otherwise InvalidCastException is
                    // caught below.
                    model.Modes[i].Init = ChangeToCom(recursion(model.Modes[i].Init_tree, model));
                }
                catch (Exception e)
                {
                    System.Windows.Forms.MessageBox.Show(model.Modes[i].Name + "模式转换初始化出错" + e);
                }
                try
                {
                    // If transition j fails, transitions before j keep their converted Condition
                    // and Action and later ones stay unconverted.
                    for (int j = 0; j < model.Modes[i].TransitionCount; j++)
                    {
                        model.Modes[i].GetTransition(j).Condition = ChangeToExpr(recursion(model.Modes[i].GetTransition(j).Condition_tree, model));
                        model.Modes[i].GetTransition(j).Action = ChangeToCom(recursion(model.Modes[i].GetTransition(j).Action_tree, model));
                    }
                }
                catch (Exception e)
                {
                    System.Windows.Forms.MessageBox.Show(model.Modes[i].Name + "模式转换转移条件出错" + e);
                }
                //将中间结果根据优先级排序
                model.Modes[i].transitionSort(model.Modes[i].Transitions);
                //设置模式的初始值 需要先构造数据的字典 然后再进行设置
                foreach (string tmp_data in model.DataDictionary.Keys)
                {
                    // The mode's ID is matched against data-item keys, which are their NName
                    // values. If no key matches, ModeValue keeps whatever it already held. If one
                    // matches, ModeValue receives the stored InitValue string.
                    if (tmp_data == model.Modes[i].ID)
                    {
                        model.Modes[i].ModeValue = model.DataDictionary[model.Modes[i].ID].InitValue;
                    }
                }
            }
            return model;
        }
        /// <summary>
        /// 模块部分转换调用
        /// </summary>
        /// <returns></returns>
        public ObneDorModel modulesImprovement()
        {
            // Each module has two independent try blocks, so a bad precondition does not prevent
            // converting the body.
            for (int i = 0; i < model.Modules.Count; i++)
            {
                try
                {
                    // Precondition_tree comes from the PreCondition entry. If that entry was
                    // absent, the tree is null and the resulting exception is caught and shown.
                    model.Modules[i].Precondition = ChangeToExpr(recursion(model.Modules[i].Precondition_tree, model));
                }
                catch (Exception e)
                {
                    System.Windows.Forms.MessageBox.Show(model.Modules[i].Name + "模块转换前置条件出错" + e);
                }
                try
                {
                    // Body_tree comes from the Formula entry and must convert to a CompoundStmt.
                    model.Modules[i].Body = ChangeToCom(recursion(model.Modules[i].Body_tree, model));
                }
                catch (Exception e)
                {
                    System.Windows.Forms.MessageBox.Show(model.Modules[i].Name + "模块转换执行语句出错" + e);
                }
            }
            return model;
        }
        /// <summary>
        /// 用于建立语句的树 Root语法树
        /// tmp_model 建立的模型
        /// </summary>
        /// <param name="Root"></param>
        /// <param name="tmp_model"></param>
        /// <returns></returns>
        public ObneDorElement recursion(IParseTree Root, ObneDorModel tmp_model)
        {
            // For the generated nested context classes, GetType().Name is the bare class name,
            // such as "Expr_boolContext", so each case below corresponds to one grammar rule. A
            // node type not listed falls to default and returns null. Callers cast null without
            // error, so that subtree silently becomes null in the model.
            String s = Root.GetType().Name;
            switch (s)
            {
                case "Expr_boolContext":
                    return Expr_boolContext(Root, tmp_model);
                case "Expr_bool_andContext":
                    return Expr_bool_andContext(Root, tmp_model);
                case "Expr_bool_baseContext":
                    return Expr_bool_baseContext(Root, tmp_model);
                case "Expr_timeContext":
                    return Expr_timeContext(Root, tmp_model);
                case "Expr_relContext":
                    return Expr_relContext(Root, tmp_model);
                case "Expr_arithContext":
                    return Expr_arithContext(Root, tmp_model);
                case "Expr_findContext":
                    return Expr_findContext(Root, tmp_model);
                case "Expr_getContext":
                    return Expr_getContext(Root, tmp_model);
                case "Expr_mathContext":
                    return Expr_mathContext(Root, tmp_model);
                case "Math_absContext":
                    return Math_absContext(Root, tmp_model);
                case "Math_minContext":
                    return Math_minContext(Root, tmp_model);
                case "Math_maxContext":
                    return Math_maxContext(Root, tmp_model);
                case "Math_sqrtContext":
                    return Math_sqrtContext(Root, tmp_model);
                case "Math_powerContext":
                    return Math_powerContext(Root, tmp_model);
                case "Math_sumContext":
                    return Math_sumContext(Root, tmp_model);
                case "Math_atanContext":
                    return Math_atanContext(Root, tmp_model);
                case "Math_satContext":
                    return Math_satContext(Root, tmp_model);
                case "Math_sigmaContext":
                    return Math_sigmaContext(Root, tmp_model);
                case "Expr_lastContext":
                    return Expr_lastContext(Root, tmp_model);
                case "Expr_firstContext":
                    return Expr_firstContext(Root, tmp_model);
                case "Expr_mulContext":
                    return Expr_mulContext(Root, tmp_model);
                case "Expr_baseContext":
                    return Expr_baseContext(Root, tmp_model);
                case "Expr_IDContext":
                    // The identifier's full source text becomes the ExprID, without further
                    // splitting.
                    return new ExprID(Root.GetText());
                case "Table_nameContext":
                    // Only the table name's first child is used, and it must parse as a float or a
                    // FormatException propagates to the caller's try block.
                    return (ConstExpr.GetConstant(float.Parse(Root.GetChild(0).GetText())));
                // A bare token is accepted only as a numeric literal, for example "2.5" becomes a
                // constant, while a name such as "x" makes float.Parse fail and is rethrown with
                // the message text. float.Parse uses the current culture's number format.
                case "TerminalNodeImpl":
                    ExprElement Const;
                    try
                    {
                        Const = ConstExpr.GetConstant(float.Parse(Root.GetText()));
                    }
                    catch (Exception e)
                    {

                        throw new Exception("当前值不为常数" + e);
                    }
                    return Const;
                //CFG
                case "StatementContext":
                    return StatementContext(Root, tmp_model);
                case "Call_statementContext":
                    return Call_statementContext(Root, tmp_model);
                case "Compound_statementContext":
                    return Compound_statementContext(Root, tmp_model);
                case "Choice_statementContext":
                    return Choice_statementContext(Root, tmp_model);
                case "Branch_conditionContext":
                    return Branch_conditionContext(Root, tmp_model);
                case "True_blockContext":
                    return True_blockContext(Root, tmp_model);
                case "False_blockContext":
                    return False_blockContext(Root, tmp_model);
                case "Assign_statementContext":
                    return Assign_statementContext(Root, tmp_model);
                case "Skip_statementContext":
                    return Skip_statementContext(Root, tmp_model);
                default:
                    return null;
            }
        }
        /// <summary>
        /// These helpers are plain casts: a null argument returns null, and a mismatched type
        /// throws InvalidCastException.
        /// </summary>
        public CompoundStmt ChangeToCom(ObneDorElement AE)
        {
            return (CompoundStmt)AE;
        }
        public ExprElement ChangeToExpr(ObneDorElement AE)
        {
            return (ExprElement)AE;
        }
        public ChoiceStmt ChangeToChoice(ObneDorElement AE)
        {
            return (ChoiceStmt)AE;
        }
        public AssignStmt ChangeToAssign(ObneDorElement AE)
        {
            return (AssignStmt)AE;
        }
        public CallStmt ChangeToCall(ObneDorElement AE)
        {
            return (CallStmt)AE;
        }
        public SkipStmt ChangeToSkip(ObneDorElement AE)
        {
            return (SkipStmt)AE;
        }
        //CFG
        public CFGElement StatementContext(IParseTree Root, ObneDorModel tmp_model)
        {
            // A statement node wraps exactly one concrete statement, which is converted and cast
            // to CFGElement.
            return ((CFGElement)recursion(Root.GetChild(0), tmp_model));
        }
        public CallStmt Call_statementContext(IParseTree Root, ObneDorModel tmp_model)
        {
            CallStmt tmp = new CallStmt();
            // Child 2 is the callee. ANTLR's GetChild returns null for an index past the end, so
            // this test separates a callee with at least two children from a single-part one. With
            // two parts, the first part's text is the name and the second part's text is the
            // parameter string. Otherwise the whole text is the name and the parameter is empty.
            if (Root.GetChild(2).GetChild(1) != null)
            {
                tmp.CalledFuncName = Root.GetChild(2).GetChild(0).GetText();
                tmp.CalledFuncPara = Root.GetChild(2).GetChild(1).GetText();
            }

            else
            {
                tmp.CalledFuncName = Root.GetChild(2).GetText();
                tmp.CalledFuncPara = "";
            }
            return tmp;
        }
        public CompoundStmt Compound_statementContext(IParseTree Root, ObneDorModel tmp_model)
        {
            CompoundStmt tmp = new CompoundStmt();
            // The first and last children are skipped and every child between them is converted as
            // a statement. For example, ChildCount 4 converts children 1 and 2, and ChildCount 2
            // gives an empty CompoundStmt.
            for (int i = 1; i < Root.ChildCount - 1; i++)
            {
                tmp.Add((CFGElement)(recursion(Root.GetChild(i), tmp_model)));
            }
            return tmp;
        }
        public ChoiceStmt Choice_statementContext(IParseTree Root, ObneDorModel tmp_model)
        {
            ChoiceStmt tmp = new ChoiceStmt();
            // Child 1 is the branch condition, child 2 the true block, and child 3, present only
            // when there are exactly four children, the false block. With any other count,
            // FalseBlock is left unset.
            tmp.Condition = ChangeToExpr(recursion(Root.GetChild(1), tmp_model));
            tmp.TrueBlock = ChangeToCom(recursion(Root.GetChild(2), tmp_model));
            if (Root.ChildCount == 4)
            {
                tmp.FalseBlock = ChangeToCom(recursion(Root.GetChild(3), tmp_model));
            }
            return tmp;
        }
        public BracketExpr Branch_conditionContext(IParseTree Root, ObneDorModel tmp_model)
        {
            // Only the middle child is converted; it is wrapped in a BracketExpr so the condition
            // stays grouped.
            return (new BracketExpr { Operand = ChangeToExpr(recursion(Root.GetChild(1), tmp_model)) });
        }
        public CompoundStmt True_blockContext(IParseTree Root, ObneDorModel tmp_model)
        {
            return (ChangeToCom(recursion(Root.GetChild(0), tmp_model)));
        }
        public CompoundStmt False_blockContext(IParseTree Root, ObneDorModel tmp_model)
        {
            // Child 0 of a false block is skipped and child 1 is the compound statement.
            return (ChangeToCom(recursion(Root.GetChild(1), tmp_model)));
        }
        public AssignStmt Assign_statementContext(IParseTree Root, ObneDorModel tmp_model)
        {
            // The left side is child 0 and the right side is child 2. Child 1, the assignment
            // token, is not read.
            return (new AssignStmt() { Lvalue = ChangeToExpr(recursion(Root.GetChild(0), tmp_model)), Rvalue = ChangeToExpr(recursion(Root.GetChild(2), tmp_model)) });
        }
        public SkipStmt Skip_statementContext(IParseTree Root, ObneDorModel tmp_model)
        {
            // The subtree's content is ignored; every skip statement becomes a fresh SkipStmt.
            return (new SkipStmt());
        }
        //expr

        public ExprElement Expr_baseContext(IParseTree Root, ObneDorModel tmp_model)
        {
            //函数、标量、变量
            if (Root.ChildCount == 1)
            {
                // With a single child, the node is a plain function, scalar or variable and is
                // passed through unchanged.
                return ((ExprElement)recursion(Root.GetChild(0), tmp_model));
            }
            //取负运算
            else if (Root.ChildCount == 2)
            {
                // A two-child node becomes a one-operand PolymericExpr only when child 0 maps to
                // OperatorType.Sub. Otherwise child 0 alone is converted and child 1 is dropped.
                if (ExprElement.GetOperator(Root.GetChild(0).GetText()) == OperatorType.Sub)
                {
                    ExprElement OperandExprIntermediate = ChangeToExpr(recursion(Root.GetChild(1), tmp_model));
                    return (new PolymericExpr(ExprElement.GetOperator(Root.GetChild(0).GetText()), OperandExprIntermediate));
                }
                else
                {
                    return ((ExprElement)recursion(Root.GetChild(0), tmp_model));
                }
            }
            //括号
            else if (Root.ChildCount == 3)
            {
                // Three children are taken as a parenthesised expression, with the inner
                // expression at child 1.
                return (new BracketExpr { Operand = ChangeToExpr(recursion(Root.GetChild(1), tmp_model)) });
            }
            return (null);//为了 不报错而已
        }
        public ExprElement Expr_mulContext(IParseTree Root, ObneDorModel tmp_model)
        {
            ExprElement LeftOperandExprIntermediate = ChangeToExpr(recursion(Root.GetChild(0), tmp_model));
            // Folds operator and operand pairs from left to right. Children [a, *, b, /, c] give
            // (a*b) at i=1 and then ((a*b)/c) at i=3, so chains are left-associative. A single
            // child is returned as is.
            for (int i = 1; i < Root.ChildCount; i += 2)
            {
                OperatorType CurrentOperator = ExprElement.GetOperator(Root.GetChild(i).GetText());
                ExprElement CurrentOperand = ChangeToExpr(recursion(Root.GetChild(i + 1), tmp_model));
                LeftOperandExprIntermediate = new PolymericExpr(CurrentOperator, LeftOperandExprIntermediate, CurrentOperand);
            }
            return (LeftOperandExprIntermediate);
        }
        public ExprElement Expr_arithContext(IParseTree Root, ObneDorModel tmp_model)
        {
            ExprElement LeftOperandExprIntermediate = ChangeToExpr(recursion(Root.GetChild(0), tmp_model));
            // Uses the same left fold as Expr_mulContext. For example, [a, -, b, +, c] becomes
            // ((a-b)+c).
            for (int i = 1; i < Root.ChildCount; i += 2)
            {
                OperatorType CurrentOperator = ExprElement.GetOperator(Root.GetChild(i).GetText());
                ExprElement CurrentOperand = ChangeToExpr(recursion(Root.GetChild(i + 1), tmp_model));
                LeftOperandExprIntermediate = new PolymericExpr(CurrentOperator, LeftOperandExprIntermediate, CurrentOperand);
            }
            return (LeftOperandExprIntermediate);
        }
        public ExprElement Expr_findContext(IParseTree Root, ObneDorModel tmp_model)
        {
            FindExpr TmpFindExpr = new FindExpr();
            // Arguments are taken from the even indices starting at 2. ChildCount 6 converts
            // children 2 and 4; ChildCount 7 converts 2, 4 and 6.
            for (int i = 2; i < Root.ChildCount; i += 2)
            {
                TmpFindExpr.Add((ExprElement)(recursion(Root.GetChild(i), tmp_model)));
            }
            return (TmpFindExpr);
        }
        public ExprElement Expr_getContext(IParseTree Root, ObneDorModel tmp_model)
        {
            // The operand is child 2; all other children are ignored.
            return (new GetExpr { Operand = (ExprElement)(recursion(Root.GetChild(2), tmp_model)) });
        }
        public ExprElement Expr_mathContext(IParseTree Root, ObneDorModel tmp_model)
        {
            // A math node only wraps one specific Math_* node, which decides the operator.
            return ((ExprElement)(recursion(Root.GetChild(0), tmp_model)));
        }
        public ExprElement Math_absContext(IParseTree Root, ObneDorModel tmp_model)
        {
            List<ExprElement> tmp_ExprList = new List<ExprElement>();
            // Exactly one argument is taken from child 2. The operator type is looked up from the
            // string form of child 0.
            tmp_ExprList.Add((ExprElement)(recursion(Root.GetChild(2), tmp_model)));
            return (new MathExpr(MathExpr.GetMathOperatorType(Root.GetChild(0).ToString()), tmp_ExprList));
        }
        public ExprElement Math_minContext(IParseTree Root, ObneDorModel tmp_model)
        {
            List<ExprElement> tmp_ExprList = new List<ExprElement>();
            // Collects every even-indexed child from 2 onward as an argument, like
            // Expr_findContext, without checking how many arguments there are.
            for (int i = 2; i < Root.ChildCount; i += 2)
            {
                tmp_ExprList.Add((ExprElement)(recursion(Root.GetChild(i), tmp_model)));
            }
            return (new MathExpr(MathExpr.GetMathOperatorType(Root.GetChild(0).ToString()), tmp_ExprList));
        }
        public ExprElement Math_maxContext(IParseTree Root, ObneDorModel tmp_model)
        {
            List<ExprElement> tmp_ExprList = new List<ExprElement>();
            // Uses the same argument loop as Math_minContext; only the operator found from child 0
            // differs.
            for (int i = 2; i < Root.ChildCount; i += 2)
            {
                tmp_ExprList.Add((ExprElement)(recursion(Root.GetChild(i), tmp_model)));
            }
            return (new MathExpr(MathExpr.GetMathOperatorType(Root.GetChild(0).ToString()), tmp_ExprList));
        }
        public ExprElement Math_sqrtContext(IParseTree Root, ObneDorModel tmp_model)
        {
            List<ExprElement> tmp_ExprList = new List<ExprElement>();
            // Uses the same argument loop, so the argument count is whatever the parse produced;
            // it is not checked here.
            for (int i = 2; i < Root.ChildCount; i += 2)
            {
                tmp_ExprList.Add((ExprElement)(recursion(Root.GetChild(i), tmp_model)));
            }
            return (new MathExpr(MathExpr.GetMathOperatorType(Root.GetChild(0).ToString()), tmp_ExprList));
        }
        public ExprElement Math_powerContext(IParseTree Root, ObneDorModel tmp_model)
        {
            List<ExprElement> tmp_ExprList = new List<ExprElement>();
            // Uses the same argument loop; the order of arguments in the list follows their order
            // in the source.
            for (int i = 2; i < Root.ChildCount; i += 2)
            {
                tmp_ExprList.Add((ExprElement)(recursion(Root.GetChild(i), tmp_model)));
            }
            return (new MathExpr(MathExpr.GetMathOperatorType(Root.GetChild(0).ToString()), tmp_ExprList));
        }
        public ExprElement Math_sumContext(IParseTree Root, ObneDorModel tmp_model)
        {
            List<ExprElement> tmp_ExprList = new List<ExprElement>();
            // Uses the same argument loop; one MathExpr carries all collected arguments.
            for (int i = 2; i < Root.ChildCount; i += 2)
            {
                tmp_ExprList.Add((ExprElement)(recursion(Root.GetChild(i), tmp_model)));
            }
            return (new MathExpr(MathExpr.GetMathOperatorType(Root.GetChild(0).ToString()), tmp_ExprList));
        }
        public ExprElement Math_atanContext(IParseTree Root, ObneDorModel tmp_model)
        {
            List<ExprElement> tmp_ExprList = new List<ExprElement>();
            // Uses the same argument loop; operator lookup again uses child 0's string form.
            for (int i = 2; i < Root.ChildCount; i += 2)
            {
                tmp_ExprList.Add((ExprElement)(recursion(Root.GetChild(i), tmp_model)));
            }
            return (new MathExpr(MathExpr.GetMathOperatorType(Root.GetChild(0).ToString()), tmp_ExprList));
        }
        public ExprElement Math_satContext(IParseTree Root, ObneDorModel tmp_model)
        {
            List<ExprElement> tmp_ExprList = new List<ExprElement>();
            // Only child 2 is converted, so any further children of a sat node are not read.
            tmp_ExprList.Add((ExprElement)(recursion(Root.GetChild(2), tmp_model)));
            return (new MathExpr(MathExpr.GetMathOperatorType(Root.GetChild(0).ToString()), tmp_ExprList));
        }
        public ExprElement Math_sigmaContext(IParseTree Root, ObneDorModel tmp_model)
        {
            List<ExprElement> tmp_ExprList = new List<ExprElement>();
            // Uses the same argument loop as the other multi-argument math builders.
            for (int i = 2; i < Root.ChildCount; i += 2)
            {
                tmp_ExprList.Add((ExprElement)(recursion(Root.GetChild(i), tmp_model)));
            }
            return (new MathExpr(MathExpr.GetMathOperatorType(Root.GetChild(0).ToString()), tmp_ExprList));
        }
        public ExprElement Expr_lastContext(IParseTree Root, ObneDorModel tmp_model)
        {
            LastExpr tmp_lastExpr = new LastExpr();
            // A four-child node has no explicit count and defaults Parameter to 1. Otherwise the
            // count is read from child 4 with Convert.ToInt32, so "3" gives 3 and a non-integer
            // text throws FormatException.
            if (Root.ChildCount == 4)
            {
                tmp_lastExpr.Operand = (ExprElement)(recursion(Root.GetChild(2), tmp_model));
                tmp_lastExpr.Parameter = 1;
            }
            else
            {
                tmp_lastExpr.Operand = (ExprElement)(recursion(Root.GetChild(2), tmp_model));
                tmp_lastExpr.Parameter = Convert.ToInt32(Root.GetChild(4).ToString());
            }
            return (tmp_lastExpr);
        }
        public ExprElement Expr_firstContext(IParseTree Root, ObneDorModel tmp_model)
        {
            // The subtree is not read; the FirstExpr is returned with no operand set.
            return (new FirstExpr());
        }
        public ExprElement Expr_relContext(IParseTree Root, ObneDorModel tmp_model)
        {
            // With one child, the node is passed through. Otherwise a single binary comparison is
            // built from children 0 and 2 with the operator at child 1, and any children after
            // index 2 are not read.
            if (Root.ChildCount == 1)
            {
                return ((ExprElement)recursion(Root.GetChild(0), tmp_model));
            }
            else
            {
                ExprElement tmp_l = ChangeToExpr(recursion(Root.GetChild(0), tmp_model));
                ExprElement tmp_r = ChangeToExpr(recursion(Root.GetChild(2), tmp_model));
                return (new PolymericExpr(ExprElement.GetOperator(Root.GetChild(1).GetText()), tmp_l, tmp_r));
            }
        }
        public ExprElement Expr_bool_baseContext(IParseTree Root, ObneDorModel tmp_model)
        {
            // The form is chosen by child count: one child is passed through, two make a unary
            // operator from child 0, and any other count is treated as brackets around child 1.
            if (Root.ChildCount == 1)
            {
                return ((ExprElement)recursion(Root.GetChild(0), tmp_model));
            }
            else if (Root.ChildCount == 2)
            {
                ExprElement tmp_operand = ChangeToExpr(recursion(Root.GetChild(1), tmp_model));
                return (new PolymericExpr(ExprElement.GetOperator(Root.GetChild(0).GetText()), tmp_operand));
            }
            else
            {
                BracketExpr tmp_bracket = new BracketExpr();
                ExprElement tmp_ex = ChangeToExpr(recursion(Root.GetChild(1), tmp_model));
                tmp_bracket.Operand = tmp_ex;
                return (tmp_bracket);
            }
        }
        public ExprElement Expr_bool_andContext(IParseTree Root, ObneDorModel tmp_model)
        {
            // Uses the same left fold as Expr_mulContext. Children [x, op, y, op, z] become ((x op
            // y) op z).
            ExprElement LeftOperandExprIntermediate = ChangeToExpr(recursion(Root.GetChild(0), tmp_model));
            for (int i = 1; i < Root.ChildCount; i += 2)
            {
                OperatorType CurrentOperator = ExprElement.GetOperator(Root.GetChild(i).GetText());
                ExprElement CurrentOperand = ChangeToExpr(recursion(Root.GetChild(i + 1), tmp_model));
                LeftOperandExprIntermediate = new PolymericExpr(CurrentOperator, LeftOperandExprIntermediate, CurrentOperand);
            }
            return (LeftOperandExprIntermediate);
        }
        public ExprElement Expr_timeContext(IParseTree Root, ObneDorModel tmp_model)
        {
            // Any keyword other than "duration" is taken as after. Index 2 holds the interval,
            // index 4 the unit and index 6 the condition.
            TimeExprType tmp_type = Root.GetChild(0).GetText() == "duration" ? TimeExprType.duration : TimeExprType.after;
            ExprElement tmp_Interval = ChangeToExpr(recursion(Root.GetChild(2), tmp_model));
            Util.ObneDorUnit tmp_unit;
            // "s" maps to seconds and "ms" to miniSecond; any other unit text becomes period.
            if (Root.GetChild(4).GetText() == "s")
            {
                tmp_unit = Util.ObneDorUnit.second;
            }
            else if (Root.GetChild(4).GetText() == "ms")
            {
                tmp_unit = Util.ObneDorUnit.miniSecond;
            }
            else
            {
                tmp_unit = Util.ObneDorUnit.period;
            }

            // The TimeExpr is assembled only after all three subtrees have converted, so a failing
            // child leaves no partial TimeExpr.
            ExprElement tmp_operand = ChangeToExpr(recursion(Root.GetChild(6), tmp_model));
            TimeExpr tmp_time = new TimeExpr();
            tmp_time.TimeType = tmp_type;
            tmp_time.Condition = tmp_operand;
            tmp_time.Interval = tmp_Interval;
            tmp_time.Unit = tmp_unit;
            return (tmp_time);
        }
        public ExprElement Expr_boolContext(IParseTree Root, ObneDorModel tmp_model)
        {
            // Uses the same left fold as the other binary chains; the lowest-precedence boolean
            // level is built last.
            ExprElement LeftOperandExprIntermediate = ChangeToExpr(recursion(Root.GetChild(0), tmp_model));
            for (int i = 1; i < Root.ChildCount; i += 2)
            {
                OperatorType CurrentOperator = ExprElement.GetOperator(Root.GetChild(i).GetText());
                ExprElement CurrentOperand = ChangeToExpr(recursion(Root.GetChild(i + 1), tmp_model));
                LeftOperandExprIntermediate = new PolymericExpr(CurrentOperator, LeftOperandExprIntermediate, CurrentOperand);
            }
            return (LeftOperandExprIntermediate);
        }

        /// <summary>
        /// 把一些信息提取出来存在visitor 内
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override bool VisitMode_element(ObnedorParser.Mode_elementContext context)
        {
            ModeItem mi = new ModeItem();
            // The first two children and the last child are skipped. Each child in between is one
            // entry, identified by the text of its own first child, so entries may appear in any
            // order and unknown keywords are ignored. Each entry has its own try block, so one bad
            // entry does not stop the others.
            for (int i = 2; i < context.children.Count - 1; i++)
            {
                try
                {
                    switch (context.GetChild(i).GetChild(0).GetText())
                    {
                        case "Name":
                            // The Name entry fills ID, which is matched later against data-item
                            // keys to set ModeValue.
                            mi.ID = context.GetChild(i).GetChild(2).GetText();
                            break;
                        case "Guard":
                            mi.Guard_tree = context.GetChild(i).GetChild(2);
                            break;
                        case "Init":
                            mi.Init_tree = context.GetChild(i).GetChild(1);
                            break;
                        case "Body":
                            // Each body group j stores its interval at a fixed path and its calls
                            // as the inner children of a list node. Every call in the group gets
                            // that interval. For example, interval "10" with three calls adds
                            // three tuples (10, call).
                            for (int j = 2; j < context.GetChild(i).ChildCount - 1; j++)
                            {
                                //字段描述
                                float interval = float.Parse(context.GetChild(i).GetChild(j).GetChild(2).GetChild(0).GetChild(2).GetText());
                                IParseTree its = context.GetChild(i).GetChild(j).GetChild(2).GetChild(1);
                                for (int k = 1; k < its.ChildCount - 1; k++)
                                {
                                    mi.Body_tree.Add(new Tuple<float, IParseTree>(interval, its.GetChild(k)));

                                }
                            }
                            break;
                        case "Transitions":
                            for (int j = 2; j < context.GetChild(i).ChildCount - 1; j++)
                            {
                                TransitionElement transition = new TransitionElement();
                                // The number and priority are parsed with int.Parse. A non-integer
                                // throws, so the later transitions of this entry are skipped while
                                // transitions already added are kept.
                                transition.number = int.Parse(context.GetChild(i).GetChild(j).GetChild(0).GetText());
                                transition.Priority = int.Parse(context.GetChild(i).GetChild(j).GetChild(1).GetChild(1).GetChild(2).GetText());
                                transition.Target = context.GetChild(i).GetChild(j).GetChild(1).GetChild(2).GetChild(2).GetText();
                                transition.Condition_tree = context.GetChild(i).GetChild(j).GetChild(1).GetChild(3).GetChild(2);
                                transition.Action_tree = context.GetChild(i).GetChild(j).GetChild(1).GetChild(4).GetChild(1);
                                mi.AddTransition(transition);
                            }
                            break;
                    }
                }
                catch (Exception e)
                {

                    MessageBox.Show("wrong in get mode elements:" + mi.Name + " " + e);
                }
            }
            // The mode is added even if some entries failed. VisitChildren then continues into
            // nested nodes so that inner elements are visited too.
            model.Modes.Add(mi);
            return VisitChildren(context);
        }
        /// <summary>
        /// 把一些信息提取出来存在visitor 内
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override bool VisitModule_element(ObnedorParser.Module_elementContext context)
        {
            ModuleItem mi = new ModuleItem();
            // Entries are read the same way as in VisitMode_element: each is keyed by its first
            // child's text, has its own try block, and unknown keywords are ignored.
            for (int i = 2; i < context.ChildCount - 1; i++)
            {
                try
                {
                    switch (context.GetChild(i).GetChild(0).GetText())
                    {
                        case "MOldName":
                            mi.RawName = context.GetChild(i).GetChild(2).GetText();
                            break;
                        case "MName":
                            // Double quotes are stripped from the name, so "\"abc\"" becomes abc.
                            // MOldName and Description keep their text as written.
                            mi.Name = context.GetChild(i).GetChild(2).GetText().Replace("\"", "");
                            break;
                        case "Description":
                            mi.Description = context.GetChild(i).GetChild(2).GetText();
                            break;
                        case "PreCondition":
                            mi.Precondition_tree = context.GetChild(i).GetChild(2);
                            break;
                        case "Input":
                            // Names are taken from odd indices of the list node, for example 1, 3
                            // and 5 when it has six children.
                            for (int j = 1; j < context.GetChild(i).GetChild(1).ChildCount; j += 2)
                            {
                                mi.Inputs.Add(context.GetChild(i).GetChild(1).GetChild(j).GetText());
                            }
                            break;
                        case "Output":
                            for (int j = 1; j < context.GetChild(i).GetChild(1).ChildCount; j += 2)
                            {
                                mi.Outputs.Add(context.GetChild(i).GetChild(1).GetChild(j).GetText());
                            }
                            break;
                        case "Formula":
                            // The Formula subtree is stored as Body_tree and converted to a
                            // CompoundStmt later by modulesImprovement.
                            mi.Body_tree = context.GetChild(i).GetChild(1);
                            break;
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show("wrong in get module elements:" + mi.RawName + " " + mi.Name + " " + e);
                }
            }
            model.Modules.Add(mi);
            return VisitChildren(context);
        }
        /// <summary>
        /// 把一些信息提取出来存在visitor 内
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override bool VisitData_element(ObnedorParser.Data_elementContext context)
        {
            DataItem di = new DataItem();

            // Data entries are read the same way as mode and module entries. The InitValue check
            // below uses whatever DataType and Name hold when that entry is reached. Type and
            // NName must therefore come before InitValue for the check and the recorded name to
            // apply.
            for (int i = 2; i < context.ChildCount - 1; i++)
            {
                try
                {
                    switch (context.GetChild(i).GetChild(0).GetText())
                    {
                        case "DName":
                            di.RawName = context.GetChild(i).GetChild(2).GetText();
                            break;
                        case "NName":
                            di.Name = context.GetChild(i).GetChild(2).GetText();
                            break;
                        case "Type":
                            //变量类型未实现type 默认为primitive
                            string s_tmp= context.GetChild(i).GetChild(2).GetChild(0).GetText();

                            Util.ObneDorPrimitiveType type_tmp;
                            // Type names other than bool, int, float and string map to _unknown.
                            // Only the first child of the type node is read.
                            if(s_tmp== "bool")
                            {
                                type_tmp = Util.ObneDorPrimitiveType._bool;
                            }
                            else if(s_tmp== "int")
                            {
                                type_tmp = Util.ObneDorPrimitiveType._integer;
                            }
                            else if(s_tmp == "float")
                            {
                                type_tmp = Util.ObneDorPrimitiveType._float;
                            }
                            else if(s_tmp == "string")
                            {
                                type_tmp = Util.ObneDorPrimitiveType._string;
                            }
                            else
                            {
                                type_tmp = Util.ObneDorPrimitiveType._unknown;
                            }

                            di.DataType =type_tmp ;                                                
                            break;
                        case "Meaning":
                            di.Meaning = context.GetChild(i).GetChild(2).GetText();
                            break;
                        case "InitValue":
                            //没有加入负号，所以 此处特判一下
                            if (context.GetChild(i).ChildCount == 4)//初值没有负号
                            {
                                di.InitValue = context.GetChild(i).GetChild(2).GetText();
                            }
                            else if (context.GetChild(i).ChildCount == 5)//初值有负号
                            {
                                di.InitValue = "-" + context.GetChild(i).GetChild(3).GetText();
                            }

                            //判定该变量类型与初值是否符合 是    否返回data_type_check的列表 
                            //先进行判定该变量是不是已经定义过的类型如果不是，认为类型符合
                            //bool 强制转换

                            try
                            {

                                if (di.DataType == Util.ObneDorPrimitiveType._bool)
                                {
                                    if (di.InitValue != "0" && di.InitValue != "1")
                                    {
                                        throw new Exception();
                                    }
                                }
                                if (di.DataType == Util.ObneDorPrimitiveType._integer)
                                {
                                    try
                                    {
                                        Convert.ToInt32(di.InitValue);
                                    }
                                    catch
                                    {
                                        throw new Exception();
                                    }
                                }
                                if (di.DataType == Util.ObneDorPrimitiveType._float)
                                {
                                    try
                                    {
                                        Convert.ToDouble(di.InitValue);
                                    }
                                    catch
                                    {
                                        throw new Exception();
                                    }
                                }
                            }
                            catch
                            {
                                data_type_check.Add(di.Name);
                            }
                            //初值和实时值是相同的
                            di.CurrentValue = di.InitValue;
                            break;
                        case "Note":
                            di.Note = context.GetChild(i).GetChild(2).GetText();
                            break;
                        case "RangeType":
                            di.RangeType = context.GetChild(i).GetChild(2).GetText();
                            break;
                        case "RangeMin":
                            di.RangeMin = context.GetChild(i).GetChild(2).GetText();
                            break;
                        case "RangeMax":
                            di.RangeMax = context.GetChild(i).GetChild(2).GetText();
                            break;
                    }
                }
                catch (Exception e)
                {

                    // The message names the data item with the last key the dictionary enumerates,
                    // which helps locate the failing entry in the source.
                    List<string> keys = new List<string>(model.DataDictionary.Keys);
                    if (keys.Count > 0)
                    {
                        DataItem temp = model.DataDictionary[keys[keys.Count - 1]];
                        MessageBox.Show("wrong in get data elements:" + di.RawName + " " + di.Name + " 上一个变量为:" + temp.RawName + " " + temp.Name + " " + e);
                    }
                    else
                    {
                        MessageBox.Show("wrong in get data elements:" + di.RawName + " " + di.Name + " " + e);
                    }
                }
            }
            // Items are keyed by Name, the NName entry, which is what mode IDs are compared with.
            // This call is outside the per-entry try blocks, so an exception from Add is not
            // caught in this method.
            model.DataDictionary.Add(di.Name, di);
            return VisitChildren(context);
        }

    }
}
