/*
 * Turns a parsed statement tree into a list of blocks. Runs of plain statements are gathered into
 * one stmtsBlock, and each ChoiceStmt becomes a choiceblock whose true and false branches are
 * processed the same way. CompoundStmtProcess and ChoiceStmtProcess call each other through the
 * two recursion overloads, so the nesting of the result follows the nesting of the choices.
 * ControlFlowProcess stores the top-level list, which controlFlowGraph exposes.
 */
using System.Collections.Generic;
using Obnedor.Model.CFG;

namespace Obnedor.Controlflow
{
    class ControlFlow
    {
        List<block> controlflow = new List<block>();
        public List<block> controlFlowGraph => controlflow;

        public void ControlFlowProcess(CFGElement element)
        {
            // The element must be a CompoundStmt at runtime, or the cast throws
            // InvalidCastException.
            this.controlflow = recursion((CompoundStmt)element);
        }

        public List<block> recursion(CompoundStmt element)
        {
            return this.CompoundStmtProcess(element);
        }

        public block recursion(ChoiceStmt element)
        {
            return this.ChoiceStmtProcess(element);
        }

        public List<block> CompoundStmtProcess(CFGElement element)
        {
            List<block> res = new List<block>();

            stmtsBlock stb = new stmtsBlock();

            for (int i = 0; i < element.Count; i++)
            {
                // Matching is by simple type name, so only a statement whose runtime type is named
                // exactly ChoiceStmt starts a branch.
                string str = element.GetStmt(i).GetType().Name;
                if (str == "ChoiceStmt")
                {
                    // Example: statements a, b, choice, c give stmtsBlock(a,b), choiceblock,
                    // stmtsBlock(c). The pending run is flushed before the choice so order is kept
                    // and no empty stmtsBlock is added.
                    if (stb.count != 0)
                    {
                        res.Add(stb);
                        stb = new stmtsBlock();
                    }
                    res.Add(recursion((ChoiceStmt)element.GetStmt(i)));
                }
                else
                {
                    stb.add(element.GetStmt(i));
                }
            }
            if (stb.count != 0)
            {
                res.Add(stb);
            }
            return res;
        }

        public block ChoiceStmtProcess(CFGElement element)
        {
            conditionBlock cb = new conditionBlock(element.Condition);
            trueBlock tb = new trueBlock(recursion((CompoundStmt)element.TrueBlock));
            falseBlock fb;
            if (element.FalseBlock == null)
            {
                // With no false branch, an empty falseBlock is used.
                fb = new falseBlock();
            }
            else
            {
                fb = new falseBlock(recursion((CompoundStmt)element.FalseBlock));
            }         
            return new choiceblock(cb,tb,fb);
        }


    }
}
