/* Stand-in for Windows' user32: registered window messages and PostMessage, with no other process's window to reach here. */
#include <stdint.h>
#include <stdbool.h>

#define HWND_BROADCAST ((intptr_t)0xffff)

/* Like Windows, registered messages lie in 0xC000..0xFFFF; the id comes from the name alone, so every process agrees. */
int32_t RegisterWindowMessage(const char *name)
{
    if (name == 0 || *name == 0)
        return 0;
    uint32_t h = 2166136261u;
    for (const unsigned char *c = (const unsigned char *)name; *c; c++)
        h = (h ^ *c) * 16777619u;
    return 0xC000 + (int32_t)(h % 0x4000);
}

/* A broadcast reaches every top-level window of other programs: none exist here, so it is done at once. A single window handle names no window this library knows. */
bool PostMessage(intptr_t hwnd, int32_t msg, intptr_t wparam, intptr_t lparam)
{
    return hwnd == HWND_BROADCAST;
}
