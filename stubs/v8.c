/* Stand-in for the JavaScript engine's calls that the module makes on isolates and their
 * resource constraints. It runs no script: an isolate here only records which one a thread has
 * entered, so that a scope entered on an isolate is left by IsolateExit. */
#include <stdlib.h>
#include <string.h>

typedef struct Isolate {
    struct Isolate *previous;
    int entries;
} Isolate;

static __thread Isolate *current;

void *ResourceConstraintsConstruct(void *constraints)
{
    return memset(constraints, 0, 20);
}

Isolate *IsolateNew(void *parameters)
{
    return calloc(1, sizeof(Isolate));
}

void IsolateEnter(Isolate *isolate)
{
    if (isolate != current) {
        isolate->previous = current;
        current = isolate;
    }
    isolate->entries++;
}

void IsolateExit(Isolate *isolate)
{
    if (--isolate->entries == 0) {
        current = isolate->previous;
        isolate->previous = NULL;
    }
}

Isolate *IsolateGetCurrent(void)
{
    return current;
}

void IsolateDispose(Isolate *isolate)
{
    free(isolate);
}
