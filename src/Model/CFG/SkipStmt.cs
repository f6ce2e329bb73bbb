namespace Obnedor.Model.CFG
{
    /// <summary>
    /// Empty statement.
    /// </summary>
    public class SkipStmt : CFGElement
    {
    }
}
