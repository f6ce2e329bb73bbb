/*
 * A data-dictionary entry: a VarDef extended with meaning, bit length, a note and a range
 * description, all kept as strings except the bit length.
 */
namespace Obnedor.Model
{
    public class DataItem : VarDef

    {

        public string Meaning { get; set; }

        public int BitLength { get; set; }

        public string Note { get; set; }

        /// <summary>
        /// ObneDorModel.InitVarRange reads "0" as a constant, "1" as a min/max range and "3" as an
        /// unequal value, and skips any other code.
        /// </summary>
        public string RangeType { get; set; }

        public string RangeMin { get; set; }

        public string RangeMax { get; set; }

        public DataItem()
        {

        }
        /// <summary>
        /// Unit and Model are not set here and keep their defaults.
        /// </summary>
        public DataItem(string rawname, string name, Util.ObneDorPrimitiveType datatype, string meaning, string initialvalue,
                        string currentvalue, string note, string rangetype, string rangemin, string rangemax)
        {
            RawName = rawname;
            Name = name;
            DataType = datatype;
            Meaning = meaning;
            InitValue = initialvalue;
            CurrentValue = currentvalue;
            Note = note;
            RangeType = rangetype;
            RangeMin = rangemin;
            RangeMax = rangemax;
        }
    }
}
