/*
 * Empty type that notifications carry as their town data.
 */
namespace ElleLin
{
    public class TownData
    {
    }
}
