/*
 * Root of all model elements, carrying a back-reference to the owning model that stays null until
 * it is set.
 */
namespace Obnedor.Model
{
    public abstract class ObneDorElement
    {
        public ObneDorModel Model { get; set; }

        protected ObneDorElement()
        {
        }
    }
}
