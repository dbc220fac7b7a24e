/*
 * Drives ItemSelectedCondition through one messaging service: a condition wanting Sword selected
 * and one wanting Sword deselected both listen, and broadcasts check when each is fulfilled and
 * what Deactivate and Activate do to the flag.
 */
using ElleLin;
using NeoBird;
using Xunit;

public class ItemSelectedConditionTests
{
    /// <summary>
    /// Shared so every condition built here hears the same broadcasts.
    /// </summary>
    private readonly MessagingService _messager = new MessagingService();

    private ItemSelectedCondition Activated(bool select)
    {
        var condition = new ItemSelectedCondition();
        Engine.SetField(condition, "_itemType", InventoryItemType.Sword);
        Engine.SetField(condition, "_select", select);
        Engine.Call(condition, "Construct", _messager);
        condition.Activate();
        return condition;
    }

    private void Send(InventoryItemType itemType, bool selected)
    {
        _messager.Broadcast(GeneralEvents.ItemSelected.ToString(), itemType, selected);
    }

    [Fact]
    public void FulfilledWhileTheItemsStateMatchesAndActive()
    {
        var selecting = Activated(true);
        var deselecting = Activated(false);

        // A Shield event leaves the Sword condition unfulfilled.
        Send(InventoryItemType.Shield, true);
        Assert.False(selecting.ConditionFulfilled);
        Send(InventoryItemType.Sword, true);
        Assert.True(selecting.ConditionFulfilled);
        Assert.False(deselecting.ConditionFulfilled);
        Send(InventoryItemType.Sword, false);
        Assert.False(selecting.ConditionFulfilled);
        Assert.True(deselecting.ConditionFulfilled);

        // After Deactivate a broadcast no longer changes the flag, and Activate resets it to
        // false.
        deselecting.Deactivate();
        Send(InventoryItemType.Sword, true);
        Assert.True(deselecting.ConditionFulfilled);
        deselecting.Activate();
        Assert.False(deselecting.ConditionFulfilled);
    }
}
