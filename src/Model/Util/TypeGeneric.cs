/*
 * An empty abstract base for type descriptions; its protected constructor allows only subclasses
 * to create one.
 */
using Obnedor.Model.Expression;

namespace Obnedor.Model.Util
{
    public abstract class TypeGeneric
    {
        protected TypeGeneric()
        {
        }
    }
}
