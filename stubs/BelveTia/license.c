/*
 * Stand-in for the native SDK (see belvetia.h): the licence check. No licence exists on the
 * machines this stand-in runs on, so every licence name is refused.
 */
#include "belvetia.h"

BT_EXPORT bool ame(void *self, const char *licenseName)
{
    (void)self;
    (void)licenseName;
    return false;
}
