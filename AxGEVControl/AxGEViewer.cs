/*
 * Hosts an ActiveX control through AxHost and forwards HookGE, DeHookGE and Destroy to the COM
 * interface held in ocx. AxHost fills ocx in AttachInterfaces and calls CreateSink and DetachSink
 * to connect and disconnect the event sink; while ocx is null, each forwarding method throws
 * InvalidActiveXStateException.
 */
namespace AxGEVControl {
    using System;
    
    
    [System.Windows.Forms.AxHost.ClsidAttribute("{c91b4255-0229-4ea2-8f4e-983951922092}")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    public class AxGEViewer : System.Windows.Forms.AxHost {
        
        private GEVControl._GEViewer ocx;
        
        private AxGEViewerEventMulticaster eventMulticaster;
        
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        public AxGEViewer() : 
                base("c91b4255-0229-4ea2-8f4e-983951922092") {
        }
        
        /// <summary>
        /// Both handles are passed by reference, so any value the control writes back reaches the
        /// caller's variables.
        /// </summary>
        public virtual void HookGE(ref int mainHwnd, ref int rendHwnd) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HookGE", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.HookGE(ref mainHwnd, ref rendHwnd);
        }
        
        public virtual void DeHookGE() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeHookGE", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeHookGE();
        }
        
        public virtual void Destroy() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Destroy", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Destroy();
        }
        
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxGEViewerEventMulticaster(this);
                // Connects the multicaster as the sink for the __GEViewer interface on ocx and
                // keeps the cookie so DetachSink can disconnect it; any failure is swallowed,
                // leaving no events connected.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(GEVControl.__GEViewer));
            }
            catch (System.Exception ) {
            }
        }
        
        protected override void DetachSink() {
            try {
                // If CreateSink failed, cookie may be null, and the resulting exception is caught
                // here.
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((GEVControl._GEViewer)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
    }
}
