/*
 * Distinguishes scalar from matrix; _scalar is the default value.
 */
namespace Obnedor.Model.Util
{
    public enum ObneDorMetaType
    {
        _scalar, _matrix
    }
}
