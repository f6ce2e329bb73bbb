/*
 * Adds Name and RawName to model elements; ObneDorModel keys data items by Name and finds modules
 * by Name.
 */
namespace Obnedor.Model
{
    public abstract class NameElement : ObneDorElement
    {
        public string Name { get; set; }
        public string RawName { get; set; }

        protected NameElement()
        {
        }
    }
}
