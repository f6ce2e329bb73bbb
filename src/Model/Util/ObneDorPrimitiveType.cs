/*
 * Primitive value types, with _unknown first so it is the default.
 */
namespace Obnedor.Model.Util
{
    public enum ObneDorPrimitiveType
    {
        _unknown, _bool, _integer, _float, _string
    }
}
