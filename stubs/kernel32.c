/* Stand-in for the two KERNEL32.dll functions that the module calls, EncodePointer and
 * DecodePointer. A pointer is encoded with a secret made once per process; decoding undoes it. */
#include <stdint.h>
#include <sys/random.h>

static uintptr_t secret;

__attribute__((constructor)) static void make_secret(void)
{
    while (secret == 0 && getrandom(&secret, sizeof secret, 0) != sizeof secret)
        ;
}

void *EncodePointer(void *pointer)
{
    return (void *)((uintptr_t)pointer ^ secret);
}

void *DecodePointer(void *pointer)
{
    return (void *)((uintptr_t)pointer ^ secret);
}
