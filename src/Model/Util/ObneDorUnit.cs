/*
 * Time units; second is first and so the default value.
 */
namespace Obnedor.Model.Util
{
    public enum ObneDorUnit
    {
        second, miniSecond, period
    }
}
