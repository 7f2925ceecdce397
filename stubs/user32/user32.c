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
    int removed;
    struct Hook *next;
    struct Hook *nextRemoved;
} Hook;

static Hook *hooks;    /* installed hooks, newest first */
static Hook *removed;  /* unhooked while a chain was being walked; freed once no walk runs */
static int walking;

static Hook *FirstOfKind(Hook *hook, int idHook)
{
    while (hook != NULL && (hook->removed || hook->idHook != idHook))
    {
        hook = hook->next;
    }
    return hook;
}

static int IsKnown(Hook *hhk)
{
    Hook *hook;
    for (hook = hooks; hook != NULL; hook = hook->next)
    {
        if (hook == hhk)
        {
            return 1;
        }
    }
    for (hook = removed; hook != NULL; hook = hook->nextRemoved)
    {
        if (hook == hhk)
        {
            return 1;
        }
    }
    return 0;
}

static intptr_t CallHook(Hook *hook, int nCode, uintptr_t wParam, intptr_t lParam)
{
    intptr_t result;
    walking++;
    result = hook->proc(nCode, wParam, lParam);
    walking--;
    while (walking == 0 && removed != NULL)
    {
        Hook *dead = removed;
        removed = dead->nextRemoved;
        free(dead);
    }
    return result;
}

void *SetWindowsHookEx(int idHook, HOOKPROC proc, void *hMod, unsigned int threadId)
{
    Hook *hook = calloc(1, sizeof(Hook));
    (void)hMod;
    (void)threadId;
    hook->idHook = idHook;
    hook->proc = proc;
    hook->next = hooks;
    hooks = hook;
    return hook;
}

int UnhookWindowsHookEx(void *hhk)
{
    Hook **link = &hooks;
    Hook *hook;
    while (*link != NULL && *link != hhk)
    {
        link = &(*link)->next;
    }
    if (*link == NULL)
    {
        return 0;
    }
    hook = *link;
    *link = hook->next;
    hook->removed = 1;
    if (walking > 0)
    {
        /* A walk may still stand on it: keep its next pointer until the walk ends. */
        hook->nextRemoved = removed;
        removed = hook;
    }
    else
    {
        free(hook);
    }
    return 1;
}

intptr_t CallNextHookEx(void *hhk, int nCode, uintptr_t wParam, intptr_t lParam)
{
    Hook *next;
    if (hhk == NULL || !IsKnown(hhk))
    {
        return 0;
    }
    next = FirstOfKind(((Hook *)hhk)->next, ((Hook *)hhk)->idHook);
    return next != NULL ? CallHook(next, nCode, wParam, lParam) : 0;
}

intptr_t DeliverHookEvent(int idHook, uintptr_t wParam, void *lParam)
{
    Hook *first = FirstOfKind(hooks, idHook);
    return first != NULL ? CallHook(first, 0, wParam, (intptr_t)lParam) : 0;
}
