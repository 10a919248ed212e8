/*
 * Event sink object that CreateSink registers for the __GEViewer interface, holding a reference
 * back to its hosting AxGEViewer.
 */
namespace AxGEVControl {
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxGEViewerEventMulticaster : GEVControl.__GEViewer {
        
        private AxGEViewer parent;
        
        public AxGEViewerEventMulticaster(AxGEViewer parent) {
            this.parent = parent;
        }
    }
}
