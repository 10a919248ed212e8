/*
 * Checks both viewer wrappers: the COM class reports the handles it was hooked with until DeHookGE
 * clears them, and the ActiveX host rejects every method while no live control stands behind it.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxGEVControl;
using GEVControl;
using Xunit;

public class GEViewerTests
{
    [DllImport("ole32.dll")]
    static extern void GEViewerHooked(out int mainHwnd, out int rendHwnd);

    [Fact]
    public void ViewerHooksGivesBackAndIsDestroyed()
    {
        GEViewer viewer = new GEViewer();
        int mainHwnd = 101, rendHwnd = 202;
        viewer.HookGE(ref mainHwnd, ref rendHwnd);
        // Reads back the handles the viewer currently holds.
        GEViewerHooked(out int main, out int rend);
        Assert.Equal((101, 202), (main, rend));
        viewer.DeHookGE();
        GEViewerHooked(out main, out rend);
        // Unhooking resets both handles to zero.
        Assert.Equal((0, 0), (main, rend));
        viewer.Destroy();
    }

    [Fact]
    public void AxGEViewerWithoutLiveControlRefusesEachMethod()
    {
        AxGEViewer viewer = new AxGEViewer();
        int mainHwnd = 1, rendHwnd = 2;
        // Each refusal's text must contain the method name after a colon, tying the exception to
        // that call.
        Assert.Contains(":HookGE", Assert.Throws<AxHost.InvalidActiveXStateException>(() => viewer.HookGE(ref mainHwnd, ref rendHwnd)).ToString());
        Assert.Contains(":DeHookGE", Assert.Throws<AxHost.InvalidActiveXStateException>(() => viewer.DeHookGE()).ToString());
        Assert.Contains(":Destroy", Assert.Throws<AxHost.InvalidActiveXStateException>(() => viewer.Destroy()).ToString());
    }
}
