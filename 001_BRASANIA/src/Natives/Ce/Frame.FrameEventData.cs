/*
 * Records each registration of a trigger for an event on a frame and indexes the registrations by
 * the frame's address. Each newly seen frame gets a sequential number and an entry in a reverse
 * map from that number to the address. Reset empties both maps and restarts the numbering.
 */
using System.Collections.Generic;
using BRASANIA.Warcraft3;
using BRASANIA.Warcraft3.Jass.Types;

namespace BRASANIA.Natives.Ce
{
    partial class Frame
    {
        public class FrameEventData
        {
            public readonly ushort ID;
            public readonly unsafe CFrame* Frame;
            public readonly JassTrigger Trigger;
            public readonly FrameEvent EventId;
            public unsafe FrameEventData(CFrame* frame, JassTrigger trigger, FrameEvent eventId)
            {
                nint key = (nint)frame;
                Frame = frame;
                Trigger = trigger;
                EventId = eventId;
                // Only the first registration of an address takes a number. Later ones keep ID at
                // its default 0 and join the existing list. For frames A, B, A, the three objects
                // get IDs 1, 2 and 0.
                if (!Lookup.ContainsKey(key))
                {
                    TotalRegisteredFrames++;
                    ID = TotalRegisteredFrames;
                    Lookup[key] = new FrameEventLookupData(new List<FrameEventData>(), ID);
                    LookupFrameID[ID] = key;
                }
                Lookup[key].eventData.Add(this);
            }

            public static void Reset()
            {
                Lookup.Clear();
                LookupFrameID.Clear();
                TotalRegisteredFrames = 0;
            }

            public static Dictionary<nint, FrameEventLookupData> Lookup = new();
            public static Dictionary<int, nint> LookupFrameID = new();
            public static List<FrameEventData> List = new();
            /// <summary>
            /// Numbering starts at 1 after Reset. As a ushort, the counter wraps to 0 after 65535.
            /// </summary>
            public static ushort TotalRegisteredFrames = 0;
        }
    }
}
