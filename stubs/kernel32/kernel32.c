/* Stand-in for Windows' kernel32, which is not on this machine: only
   SetThreadExecutionState. It keeps the state, returns the previous one and
   writes the flags it was given to standard error. */
#include <stdio.h>

static unsigned int state;

unsigned int SetThreadExecutionState(unsigned int esFlags)
{
    unsigned int previous = state;
    state = esFlags;
    fprintf(stderr, "SetThreadExecutionState(0x%08X)\n", esFlags);
    return previous;
}
