/*
 * Holds one generated test case: the path condition and the condition it was solved for, the
 * solver's value dictionaries, an output set, and a truth table that starts empty.
 */
using System;
using System.Collections.Generic;
using Obnedor.Model.Expression;

namespace Obnedor.AutoTest
{
    public class TestCase
    {
        public ExprElement PCD { get; set; }
        public ExprElement Condition { get; set; }
        public List<Dictionary<string, object>> Cases { get; set; }
        public HashSet<ExprElement> Output { get; set; }

        public List<List<Tuple<string, object>>> TruthTable = new List<List<Tuple<string, object>>>();

        public TestCase(ExprElement pcd, ExprElement condition, List<Dictionary<string, object>> cases, HashSet<ExprElement> output = null)
        {
            this.PCD = pcd;
            this.Condition = condition;
            this.Cases = cases;
            // Output is never null after construction; an omitted set becomes a new empty one.
            if (output == null)
            {
                this.Output = new HashSet<ExprElement>();
            }
            else
            {
                Output = output;
            }
        }
    }
}
