/*
 * Stand-in for the HASP dongle library haspvb32 (Windows DLL), for Linux/Mono.
 * The HASP key is a device that this machine does not have: every call answers that
 * no key is present, so the licence check stays in force and never passes.
 * Entry points: hasp(service, seed, lpt, pass1, pass2, &p1, &p2, &p3, &p4) and
 * ReadHaspBlock(service, buffer, length).
 */
#include <string.h>

/* Status written to the third result word: no key answered on any port. */
#define HASP_NOT_FOUND (-3)

void hasp(int service, int seed, int lpt, int pass1, int pass2,
          int *p1, int *p2, int *p3, int *p4)
{
    (void)service; (void)seed; (void)lpt; (void)pass1; (void)pass2;
    if (p1) *p1 = 0;
    if (p2) *p2 = 0;
    if (p3) *p3 = HASP_NOT_FOUND;
    if (p4) *p4 = 0;
}

/* Nothing is read without a key: the buffer is left empty. */
void ReadHaspBlock(int service, void *buffer, int length)
{
    (void)service;
    if (buffer && length > 0) memset(buffer, 0, (size_t)length * 2);
}
