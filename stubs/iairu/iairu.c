/* iairu.dll licence-module stand-in for Mono (dllmap iairu.dll -> libiairustub.so). It always refuses:
   SetLicenseCode returns 0 for every code (never 0x40, the value the program takes as licensed), and
   GetPCIDCode fills the six bytes with the fixed placeholder "000000". */
#include <stdint.h>
#include <string.h>

uint32_t GetPCIDCode(unsigned char *id)
{
    memcpy(id, "000000", 6);
    return 0;
}

uint32_t SetLicenseCode(const unsigned char *code)
{
    (void)code;
    return 0;
}
