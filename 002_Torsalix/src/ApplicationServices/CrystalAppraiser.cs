/*
 * Declares an internal class that has no members and no behavior.
 */
namespace Torsalix.ApplicationServices
{
    internal class CrystalAppraiser
    {
    }
}
