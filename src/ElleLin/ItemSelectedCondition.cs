/*
 * A condition asset that, while active, listens for item-selection messages and is fulfilled when
 * the configured item type's selection state matches the `_select` setting.
 */
using NeoBird;
using UnityEngine;
using Zenject;

namespace ElleLin
{
    [CreateAssetMenu(fileName = "ItemSelectedCondition", menuName = "King's Glory/Conditions/General/ItemSelectedCondition")]
    public class ItemSelectedCondition : Condition
    {
        private MessagingService _messager;

        [SerializeField]
        private InventoryItemType _itemType;

        [SerializeField]
        private bool _select;

        [Inject]
        private void Construct(MessagingService messager)
        {
            _messager = messager;
            ConditionFulfilled = false;
        }

        private void onItemSelectedChange(InventoryItemType itemType, bool selected)
        {
            if (_itemType != itemType)
            {
                return;
            }
            // Same as `_select == selected`, so a later message for the same item can turn the
            // condition back to false.
            ConditionFulfilled = _select && selected || !_select && !selected;
        }
        public override void Activate()
        {
            // Cleared before subscribing so a result from an earlier activation does not carry
            // over.
            ConditionFulfilled = false;
            _messager.AddListener<InventoryItemType, bool>(GeneralEvents.ItemSelected.ToString(), onItemSelectedChange);
        }

        public override void Deactivate()
        {
            // ConditionFulfilled keeps its last value after unsubscribing.
            _messager.RemoveListener<InventoryItemType, bool>(GeneralEvents.ItemSelected.ToString(), onItemSelectedChange);
        }
    }
}
