/*
 * Kinds of boss town, with Forest as the default value.
 */
namespace ElleLin
{
    public enum BossTownType
    {
        Forest,
        Desert
    }
}
