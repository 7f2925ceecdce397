/* Stands in for the low-level hook functions of Windows' user32.dll (loaded by Mono as libuser32.so).
   Windows calls hook procedures on the installing thread; nothing here can, so it delivers nothing by
   itself: DeliverHookEvent is the device's side, handing an event to the hooks on the calling thread. */
#include <stdint.h>
#include <stdlib.h>

typedef intptr_t (*HOOKPROC)(int nCode, uintptr_t wParam, intptr_t lParam);

typedef struct Hook
{
    int idHook;
    HOOKPROC proc;
    struct Hook *next;
} Hook;

static Hook *hooks; /* installed hooks, newest first */

static Hook *FirstOfKind(Hook *hook, int idHook)
{
    while (hook != NULL && hook->idHook != idHook)
    {
        hook = hook->next;
    }
    return hook;
}

void *SetWindowsHookEx(int idHook, HOOKPROC proc, void *hMod, unsigned int threadId)
{
    Hook *hook = calloc(1, sizeof(Hook));
    hook->idHook = idHook;
    hook->proc = proc;
    hook->next = hooks;
    hooks = hook;
    return hook;
}

/* An unhooked entry is unlinked but not freed, so a chain walk standing on it can still go on. */
int UnhookWindowsHookEx(void *hhk)
{
    Hook **link = &hooks;
    while (*link != NULL && *link != hhk)
    {
        link = &(*link)->next;
    }
    if (*link == NULL)
    {
        return 0;
    }
    *link = (*link)->next;
    return 1;
}

intptr_t CallNextHookEx(void *hhk, int nCode, uintptr_t wParam, intptr_t lParam)
{
    Hook *next = hhk != NULL ? FirstOfKind(((Hook *)hhk)->next, ((Hook *)hhk)->idHook) : NULL;
    return next != NULL ? next->proc(nCode, wParam, lParam) : 0;
}

intptr_t DeliverHookEvent(int idHook, uintptr_t wParam, void *lParam)
{
    Hook *first = FirstOfKind(hooks, idHook);
    return first != NULL ? first->proc(0, wParam, (intptr_t)lParam) : 0;
}
