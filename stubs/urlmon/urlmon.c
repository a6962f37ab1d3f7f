/*
 * Stand-in for FindMimeFromData of Windows' urlmon.dll, which Mono cannot load here.
 * ContentTypeHelper.MimeTypeFromBytes calls it through DllImport("urlmon.dll"); the build
 * (urlmon.targets) compiles this file into liburlmon.so beside the calling program, where Mono
 * finds it.
 *
 * The type is guessed from the leading bytes: PDF, PNG, JPEG, GIF, ZIP, XML and plain text;
 * otherwise the proposed type when one is passed, else application/octet-stream.
 * Strings are UTF-16, as CharSet.Unicode marshals them. The result is allocated with malloc,
 * because Mono's Marshal.FreeCoTaskMem releases it with free().
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define S_OK 0
#define E_INVALIDARG ((int)0x80070057)
#define E_OUTOFMEMORY ((int)0x8007000E)

typedef uint16_t utf16;

static int starts_with(const unsigned char *buf, int len, const char *magic, int magic_len)
{
    return len >= magic_len && memcmp(buf, magic, magic_len) == 0;
}

static int is_text(const unsigned char *buf, int len)
{
    for (int i = 0; i < len; i++) {
        unsigned char c = buf[i];
        if ((c < 0x20 && c != '\t' && c != '\n' && c != '\r' && c != '\f') || c == 0x7f)
            return 0;
    }
    return len > 0;
}

static const char *guess(const unsigned char *buf, int len)
{
    /* a UTF-8 byte order mark may stand before an XML declaration */
    int bom = starts_with(buf, len, "\xEF\xBB\xBF", 3) ? 3 : 0;

    if (starts_with(buf, len, "%PDF-", 5))
        return "application/pdf";
    if (starts_with(buf, len, "\x89PNG\r\n\x1A\n", 8))
        return "image/png";
    if (starts_with(buf, len, "\xFF\xD8\xFF", 3))
        return "image/jpeg";
    if (starts_with(buf, len, "GIF87a", 6) || starts_with(buf, len, "GIF89a", 6))
        return "image/gif";
    if (starts_with(buf, len, "PK\x03\x04", 4))
        return "application/zip";
    if (starts_with(buf + bom, len - bom, "<?xml", 5))
        return "text/xml";
    if (is_text(buf, len))
        return "text/plain";
    return NULL;
}

int FindMimeFromData(void *pBC, const utf16 *pwzUrl, const unsigned char *pBuffer, int cbSize,
                     const utf16 *pwzMimeProposed, int dwMimeFlags, utf16 **ppwzMimeOut, int dwReserved)
{
    const char *type;
    utf16 *out;
    size_t n = 0;

    if (ppwzMimeOut == NULL || (pBuffer == NULL && cbSize > 0))
        return E_INVALIDARG;

    type = pBuffer ? guess(pBuffer, cbSize) : NULL;
    if (type == NULL && pwzMimeProposed != NULL && pwzMimeProposed[0] != 0) {
        while (pwzMimeProposed[n] != 0)
            n++;
        out = malloc((n + 1) * sizeof(utf16));
        if (out == NULL)
            return E_OUTOFMEMORY;
        memcpy(out, pwzMimeProposed, (n + 1) * sizeof(utf16));
    } else {
        if (type == NULL)
            type = "application/octet-stream";
        n = strlen(type);
        out = malloc((n + 1) * sizeof(utf16));
        if (out == NULL)
            return E_OUTOFMEMORY;
        for (size_t i = 0; i <= n; i++)
            out[i] = (unsigned char)type[i];
    }

    *ppwzMimeOut = out;
    return S_OK;
}
