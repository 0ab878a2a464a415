/* Stand-in for the USB port library hprtio_api, used by the Administration program
   (DllImport "hprtio_api") on Linux/Mono. The "connected" printers are read from the
   environment variable USB_PRINTERS: "model,serial,version;model,serial,version".
   Build: gcc -shared -fPIC -o libhprtio_api.so hprtio_api.c */
#include <stdlib.h>
#include <string.h>

/* Copies USB_PRINTERS (NUL-terminated) into buf; returns its length,
   -1 when it does not fit, 0 and "" when the variable is unset. */
int GetUsbDescList(unsigned char *buf, int buflen)
{
    const char *list = getenv("USB_PRINTERS");
    if (list == NULL) {
        if (buf != NULL && buflen > 0)
            buf[0] = '\0';
        return 0;
    }
    size_t n = strlen(list);
    if (buf == NULL || buflen <= 0 || n + 1 > (size_t)buflen)
        return -1;
    memcpy(buf, list, n + 1);
    return (int)n;
}
