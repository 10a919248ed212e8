/* Stand-in for Windows' COM runtime (ole32.dll) and the GEVControl ActiveX control, which can't be had here.
   Mono calls CoCreateInstance for `new GEViewer()`; the viewer it makes keeps the window handles it is given. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef int HRESULT;
typedef struct { unsigned int a; unsigned short b, c; unsigned char d[8]; } GUID;
typedef struct { void **vtbl; int refs; } Viewer;

static const GUID CLSID_GEViewer = { 0xC91B4255, 0x0229, 0x4EA2, { 0x8F, 0x4E, 0x98, 0x39, 0x51, 0x92, 0x20, 0x92 } };
static const GUID IID_IUnknown = { 0, 0, 0, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };
static const GUID IID_IDispatch = { 0x20400, 0, 0, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };
static const GUID IID__GEViewer = { 0x36AB822C, 0x802B, 0x4DAB, { 0xAB, 0x1F, 0x04, 0x5C, 0x00, 0x26, 0xCA, 0xF4 } };
static int mainHwnd, rendHwnd;

static int Same(const GUID *x, const GUID *y) { return memcmp(x, y, sizeof(GUID)) == 0; }

static unsigned int AddRef(Viewer *self) { return ++self->refs; }

static unsigned int Release(Viewer *self)
{
    int refs = --self->refs;
    if (refs == 0) free(self);
    return refs;
}

static HRESULT QueryInterface(Viewer *self, const GUID *iid, void **out)
{
    if (!Same(iid, &IID_IUnknown) && !Same(iid, &IID_IDispatch) && !Same(iid, &IID__GEViewer)) {
        *out = NULL;
        return 0x80004002; /* E_NOINTERFACE */
    }
    AddRef(self);
    *out = self;
    return 0;
}

static HRESULT NotImpl(void) { return 0x80004001; /* E_NOTIMPL */ }

static HRESULT HookGE(Viewer *self, int *main, int *rend)
{
    mainHwnd = *main;
    rendHwnd = *rend;
    printf("GEViewer: hooked main window %d and render window %d\n", mainHwnd, rendHwnd);
    fflush(stdout);
    return 0;
}

static HRESULT DeHookGE(Viewer *self)
{
    printf("GEViewer: gave render window %d back to main window %d\n", rendHwnd, mainHwnd);
    fflush(stdout);
    mainHwnd = rendHwnd = 0;
    return 0;
}

static HRESULT Destroy(Viewer *self)
{
    printf("GEViewer: destroyed\n");
    fflush(stdout);
    return 0;
}

static void *ViewerVtbl[] = { QueryInterface, AddRef, Release, NotImpl, NotImpl, NotImpl, NotImpl, HookGE, DeHookGE, Destroy };

HRESULT CoCreateInstance(const GUID *clsid, void *outer, unsigned int context, const GUID *iid, void **out)
{
    Viewer *viewer;
    HRESULT hr;
    if (!Same(clsid, &CLSID_GEViewer)) {
        *out = NULL;
        return 0x80040154; /* REGDB_E_CLASSNOTREG */
    }
    viewer = calloc(1, sizeof(Viewer));
    viewer->vtbl = ViewerVtbl;
    hr = QueryInterface(viewer, iid, out);
    if (hr != 0) free(viewer);
    return hr;
}

/* The window handles hooked now, 0 when none. */
void GEViewerHooked(int *main, int *rend)
{
    *main = mainHwnd;
    *rend = rendHwnd;
}
