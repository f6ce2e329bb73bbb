/*
 * Declares ECoverType, an enum with no named members.
 */
namespace Obnedor.AutoTest
{
    public enum ECoverType
    {
    }
}
