/*
 * Walks a control-flow graph while tracking path conditions. Analyse enters CheckCFG, which
 * dispatches each element by type. CheckBranch pushes the branch condition, or its negation,
 * joined to the enclosing path condition onto m_PCD for as long as each branch is walked. Because
 * Peek is called before the first push, the stack must already hold an entry when a choice
 * statement is reached; ATC seeds it with true. Assignment and call hooks are empty virtuals for
 * subclasses.
 */
using Obnedor.Model.Expression;
using Obnedor.Settings;
using System;
using System.Collections.Generic;

namespace Obnedor.AutoTest
{
    public abstract class DFA
    {
        /// <summary>
        /// 当前分析项目
        /// </summary>
        protected Model.ObneDorModel m_Project;
      

        // 路径条件栈
        protected Stack<ExprElement> m_PCD = new Stack<ExprElement>();

        /// <summary>
        /// 分析流程图
        /// </summary>
        /// <param name="ele"></param>
        public void Analyse(Model.CFG.CFGElement ele)
        {
            // Null is rejected here; other element types are checked in CheckCFG.
            if (ele != null)
            {
                CheckCFG(ele);
            }
            else
            {
                throw new Exception("[类型错误]：无法分析该类型！");
            }
        }

        /// <summary>
        /// 分析数学表达式
        /// </summary>
        /// <param name="expr"></param>
        protected abstract void CheckExpr(ExprElement expr);

        /// <summary>
        /// 通过条件路径分析CFG图
        /// </summary>
        /// <param name="ele"></param>
        protected void CheckCFG(Model.CFG.CFGElement ele)
        {
            // Compound结构
            if(ele is Model.CFG.CompoundStmt)
            {
                for (int i = 0; i < (ele as Model.CFG.CompoundStmt).Count; i++)
                {
                    // Statements are visited from last to first: with Count 3 the indexes are 2,
                    // 1, 0.
                    this.CheckCFG(ele.GetStmt((ele as Model.CFG.CompoundStmt).Count - 1 - i));
                }
            }

            // Choice语句
            else if(ele is Model.CFG.ChoiceStmt)
            {
                CheckChoiceStmt(ele as Model.CFG.ChoiceStmt);
            }

            // Assign语句
            else if(ele is Model.CFG.AssignStmt)
            {
                CheckAssignStmt(ele as Model.CFG.AssignStmt);
            }

            // 函数调用
            else if(ele is Model.CFG.CallStmt)
            {
                CheckCallStmt(ele as Model.CFG.CallStmt);
            }
            else
            {
                // Null and any element type not listed above end here.
                throw new Exception("不是CFG结构，无法分析");
            }


        }

        /// <summary>
        /// 1）赋值语句:假定所有数据值均在值域中
        /// 2）构建模型的状态迁移
        /// </summary>
        /// <param name="assignstmt"></param>
        protected virtual void CheckAssignStmt(Model.CFG.AssignStmt assignstmt)
        {

        }
        
        protected virtual void CheckCallStmt(Model.CFG.CallStmt callstmt)
        {

        }

        /// <summary>
        /// 1）选择语句
        /// 2）如果是对象执行选择成功那么继续
        /// 3）否则计算过滤条件
        /// 4）满足过滤条件则继续
        /// 5）否则根据过滤数据生成测试用例；转移路径条件并组合测试用例
        /// </summary>
        /// <param name="choicestmt"></param>
        protected virtual void CheckChoiceStmt(Model.CFG.ChoiceStmt choicestmt)
        {
            // Choice statements are passed on unchanged, so overriding CheckBranch changes how
            // every branch is handled.
            CheckBranch(choicestmt);
        }

        protected virtual void CheckBranch(Model.CFG.ChoiceStmt choicestmt)
        {   
            // 分组为：trueBlock、falseBlock
            // TrueBlock
            if (m_PCD.Peek().IsTrue())
            {
                m_PCD.Push(choicestmt.Condition);
            }
            else
            {
                m_PCD.Push(new PolymericExpr(OperatorType.logical_and, m_PCD.Peek(), choicestmt.Condition));
            }
            CheckCFG(choicestmt.TrueBlock);
            // Popping before the false side restores the outer path condition for the negation.
            m_PCD.Pop();

            // FalseBlock
            if (m_PCD.Peek().IsTrue())
            {
                m_PCD.Push(new PolymericExpr(OperatorType.Logical_neg, choicestmt.Condition));
            }
            else
            {
                m_PCD.Push(new PolymericExpr(OperatorType.logical_and, m_PCD.Peek(), new PolymericExpr(OperatorType.Logical_neg, choicestmt.Condition)));
            }
            CheckCFG(choicestmt.FalseBlock);
            m_PCD.Pop();
        }
    }
}
