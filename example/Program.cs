using System;
using GEVControl;

// Hooks Google Earth's main and render windows, given as the two arguments, into a viewer, then gives them back.
class Program
{
    static void Main(string[] args)
    {
        // Both arguments are required; missing or non-numeric ones throw before COM is touched.
        int mainHwnd = int.Parse(args[0]), rendHwnd = int.Parse(args[1]);
        GEViewer viewer = new GEViewer();
        viewer.HookGE(ref mainHwnd, ref rendHwnd);
        viewer.DeHookGE();
        viewer.Destroy();
    }
}
