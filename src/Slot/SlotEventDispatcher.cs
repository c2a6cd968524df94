using System;
using System.Collections.Generic;

namespace RENNOTIA.Foundation.Slot
{
    /// <summary>
    /// Hands each slot event to the listeners of its type, in the order they were added.
    /// </summary>
    public static class SlotEventDispatcher
    {
        private static readonly Dictionary<SlotEventTypes, List<Action<SlotEvent>>> listeners = new Dictionary<SlotEventTypes, List<Action<SlotEvent>>>();

        public static void AddSlotEventListener(SlotEventTypes type, Action<SlotEvent> listener)
        {
            if (!listeners.ContainsKey(type))
            {
                listeners[type] = new List<Action<SlotEvent>>();
            }
            listeners[type].Add(listener);
        }

        public static void RemoveSlotEventListener(SlotEventTypes type, Action<SlotEvent> listener)
        {
            if (listeners.ContainsKey(type))
            {
                listeners[type].Remove(listener);
            }
        }

        /// <summary>
        /// A listener may add or remove listeners while the event is handed on.
        /// </summary>
        public static void DispatchSlotEvent(SlotEvent slotEvent)
        {
            if (listeners.ContainsKey(slotEvent.type))
            {
                foreach (Action<SlotEvent> listener in listeners[slotEvent.type].ToArray())
                {
                    listener(slotEvent);
                }
            }
        }
    }
}
