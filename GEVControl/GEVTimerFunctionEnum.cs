/*
 * COM-identified enumeration with two values: zero for no action, one for resize.
 */
using System;
using System.Runtime.InteropServices;

namespace GEVControl
{
    [Guid("EEA259CC-C4D5-4B25-B9F0-9D15F72C1153")]
    public enum GEVTimerFunctionEnum
    {
        No = 0,
        Resize = 1
    }
}
