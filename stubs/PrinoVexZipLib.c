/* Stand-in for the native PrinoVexZipLib.dll: uncompress() inflates the raw deflate data of a ZIP
   entry with the machine's zlib. Returns a zlib status code; destLen receives the bytes written. */
/* zlib declares an uncompress() of its own with other parameter types: keep its name out of the way. */
#define uncompress zlib_own_uncompress
#include <zlib.h>
#undef uncompress
#include <string.h>

int uncompress(unsigned char *dest, int *destLen, const unsigned char *source, int sourceLen)
{
    z_stream stream;
    int status;

    memset(&stream, 0, sizeof(stream));
    status = inflateInit2(&stream, -MAX_WBITS);
    if (status != Z_OK)
        return status;

    stream.next_in = (Bytef *)source;
    stream.avail_in = (uInt)sourceLen;
    stream.next_out = dest;
    stream.avail_out = (uInt)*destLen;

    status = inflate(&stream, Z_FINISH);
    *destLen = (int)stream.total_out;
    inflateEnd(&stream);
    return status == Z_STREAM_END ? Z_OK : (status == Z_OK ? Z_BUF_ERROR : status);
}
