/*
 * Abstract condition whose fulfilled flag only derived classes can set.
 */
using UnityEngine;

namespace ElleLin
{
    public abstract class Condition : ScriptableObject
    {
        public bool ConditionFulfilled { get; protected set; }

        public abstract void Activate();

        public abstract void Deactivate();
    }
}
