/*
 * Views the object that War3.Raw.GetThreadLocalObject returns for slot 13: two ints, then a fixed
 * array of CSynchronousData pointers.
 */
using System.Runtime.CompilerServices;

namespace BRASANIA.Warcraft3;

public unsafe struct SynchronousData
{
    public int Field0;
    public int Field4;
    public TSFixedArray<Pointer<CSynchronousData>> Items;

    public static unsafe SynchronousData* Current =>
        (SynchronousData*)
        War3.Raw.GetThreadLocalObject(13);
}
