/*
 * A named variable definition: a used flag, a primitive type, and initial, current and unit values
 * kept as strings.
 */
namespace Obnedor.Model
{
    public class VarDef : NameElement
    {
        public bool used;

        public Util.ObneDorPrimitiveType DataType { get; set; }
        public string InitValue { get; set; }
        public string CurrentValue { get; set; }
        public string Unit { get; set; }
    }
}
