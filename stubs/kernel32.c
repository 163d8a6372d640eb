/*
 * Stand-in for Windows' SetThreadExecutionState (kernel32.dll), which Linux lacks; not the real
 * power call. It keeps each thread's execution state, returns the previous one as Windows does,
 * and writes every call to stderr. Built as bin/libkernel32.so; Mono reaches it through the
 * dllmap in CoffeeBuzz.exe.config.
 */
#include <stdint.h>
#include <stdio.h>

#define ES_CONTINUOUS 0x80000000u

static __thread uint32_t state;

uint32_t SetThreadExecutionState(uint32_t flags)
{
    uint32_t previous = state;

    /* Without ES_CONTINUOUS the call only resets the idle timers once: the held state stays. */
    if (flags & ES_CONTINUOUS)
        state = flags;

    fprintf(stderr, "SetThreadExecutionState(0x%08X) -> 0x%08X\n", (unsigned)flags, (unsigned)previous);
    return previous;
}
