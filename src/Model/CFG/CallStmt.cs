/*
 * A call node holding a function name and its parameter text.
 */
namespace Obnedor.Model.CFG
{
    public class CallStmt : CFGElement
    {
        public override string CalledFuncName { get; set; } // The name of the called Function
        public override string CalledFuncPara{get; set; }
        /// <summary>
        /// No separator is inserted, so name "f" with parameter text "(a)" prints "call f(a);".
        /// </summary>
        public override string ToString()
        {
            return "call " + this.CalledFuncName + this.CalledFuncPara + ";";
        }
    }
}
