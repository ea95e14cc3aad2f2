/* Stand-in for Windows' ole32: CoCreateInstance hands out a bare IUnknown (no COM servers such as Outlook exist here). */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;
typedef struct Unbekannt Unbekannt;
typedef struct {
    int32_t (*QueryInterface)(Unbekannt *, const GUID *, void **);
    uint32_t (*AddRef)(Unbekannt *);
    uint32_t (*Release)(Unbekannt *);
} UnbekanntVtbl;
struct Unbekannt { const UnbekanntVtbl *vtbl; uint32_t zaehler; };

#define S_OK 0
#define E_NOINTERFACE ((int32_t)0x80004002)
#define E_POINTER ((int32_t)0x80004003)
#define E_OUTOFMEMORY ((int32_t)0x8007000E)
static const GUID IID_IUnknown = { 0, 0, 0, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };

static uint32_t AddRef(Unbekannt *u) { return ++u->zaehler; }
static uint32_t Release(Unbekannt *u)
{
    uint32_t rest = --u->zaehler;
    if (rest == 0)
        free(u);
    return rest;
}
static int32_t QueryInterface(Unbekannt *u, const GUID *iid, void **ergebnis)
{
    if (ergebnis == NULL)
        return E_POINTER;
    if (iid != NULL && memcmp(iid, &IID_IUnknown, sizeof(GUID)) == 0) {
        AddRef(u);
        *ergebnis = u;
        return S_OK;
    }
    *ergebnis = NULL;
    return E_NOINTERFACE;
}
static const UnbekanntVtbl vtbl = { QueryInterface, AddRef, Release };

/* Whatever class is asked for, the object only answers to IUnknown. */
int32_t CoCreateInstance(const GUID *clsid, void *outer, uint32_t kontext, const GUID *iid, void **ergebnis)
{
    if (ergebnis == NULL)
        return E_POINTER;
    *ergebnis = NULL;
    Unbekannt *u = malloc(sizeof(Unbekannt));
    if (u == NULL)
        return E_OUTOFMEMORY;
    u->vtbl = &vtbl;
    u->zaehler = 1;
    int32_t hr = QueryInterface(u, iid, ergebnis);
    Release(u);
    return hr;
}
