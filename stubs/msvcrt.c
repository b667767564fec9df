/* Stand-in for the two C runtime functions whose Windows behaviour glibc does not have: raise,
 * which takes Windows signal numbers, and _cexit, which flushes the C streams. The library's
 * .dll.config sends these two names here; the rest of msvcrt.dll goes to glibc. */
#include <signal.h>
#include <stdio.h>

int crt_raise(int signal)
{
    switch (signal) {
    case 2: case 4: case 8: case 11: case 15:
        return raise(signal); /* SIGINT, SIGILL, SIGFPE, SIGSEGV and SIGTERM: the same numbers */
    case 6: case 22:
        return raise(SIGABRT);
    default:
        return -1;
    }
}

void crt_cexit(void)
{
    fflush(NULL);
}
