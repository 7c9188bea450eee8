/*
 * Pairs all event registrations made on one frame address with that frame's sequential number.
 */
using System.Collections.Generic;

namespace BRASANIA.Natives.Ce
{
    partial class Frame
    {
        public readonly record struct FrameEventLookupData(List<FrameEventData> eventData, int id);
    }
}
