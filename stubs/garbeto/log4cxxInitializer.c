/* Stand-in for log4cxxInitializer.dll, which starts the native media tool's logging (see stub.h):
 * logging is not rebuilt, the stand-in only counts the initialisations still open. */
#include "stub.h"

static int open_initialisations;

EXPORT void InitializeLog4cxxW(const char16 *configFile)
{
    (void)configFile;
    open_initialisations++;
}

EXPORT void ShutdownLog4cxx(void)
{
    if (open_initialisations > 0)
        open_initialisations--;
}
