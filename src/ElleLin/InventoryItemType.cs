/*
 * Item kinds that a selection event carries, with Sword as the default.
 */
namespace ElleLin
{
    public enum InventoryItemType
    {
        Sword,
        Shield
    }
}
