/* Stand-in for Windows' winspool.drv, which can't be had here: SetDefaultPrinter hands on to CUPS.
   Built by run.sh as libwinspool.drv.so, which Mono loads for ClientOptions' DllImport. */
#include <cups/cups.h>

int SetDefaultPrinter(const char *name)
{
    cups_dest_t *dests;
    int count = cupsGetDests(&dests);
    int found = 0;
    for (int i = 0; i < count; i++)
    {
        dests[i].is_default = 0;
    }
    cups_dest_t *dest = name ? cupsGetDest(name, NULL, count, dests) : NULL;
    if (dest != NULL)
    {
        dest->is_default = 1;
        found = cupsSetDests2(CUPS_HTTP_DEFAULT, count, dests) == 0;
    }
    cupsFreeDests(count, dests);
    return found;
}
