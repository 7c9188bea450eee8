/*
 * Mirrors an engine structure that holds a stack of script instance pointers. Current returns the
 * top entry, or null when Count is zero.
 */
namespace BRASANIA.Warcraft3.Jass;

public struct JassInstanceManager
{
    public int Capacity;
    public unsafe JassInstance** Instances;
    public nint Field08;
    public nint Field0C;
    public int Count;

    public unsafe JassInstance* Current
    {
        get
        {
            if (Count == 0)
                return null;

            return Instances[Count - 1];
        }
    }
}
