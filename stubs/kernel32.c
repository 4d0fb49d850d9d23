/* Stand-in for kernel32's GetPrivateProfileString and WritePrivateProfileString (INI files),
   built as libkernel32.so for Mono off Windows. Sections and keys match ignoring case; a write
   keeps every other line of the file as it was. */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/* Trims the blanks around s[0..len) in place; returns the start and sets *outLen. */
static const char *trim(const char *s, size_t len, size_t *outLen)
{
  while (len > 0 && isspace((unsigned char)*s)) { s++; len--; }
  while (len > 0 && isspace((unsigned char)s[len - 1])) len--;
  *outLen = len;
  return s;
}

static int same(const char *s, size_t len, const char *name)
{
  return strlen(name) == len && strncasecmp(s, name, len) == 0;
}

/* Reads the whole file; NULL when it cannot be opened. */
static char *readAll(const char *path, size_t *size)
{
  FILE *f = fopen(path, "rb");
  if (!f) return NULL;
  fseek(f, 0, SEEK_END);
  long n = ftell(f);
  fseek(f, 0, SEEK_SET);
  char *data = malloc(n + 1);
  *size = fread(data, 1, n, f);
  data[*size] = 0;
  fclose(f);
  return data;
}

/* Walks the lines of data. For the key in the section it sets *keyLine and *keyEnd to that
   line and *value and *valueLen to its value; *sectionEnd is the end of the section's last non-blank
   line, or NULL when the section is missing. */
static void find(const char *data, size_t size, const char *section, const char *key,
                 const char **keyLine, const char **keyEnd, const char **value, size_t *valueLen,
                 const char **sectionEnd)
{
  const char *p = data, *end = data + size;
  int inSection = 0;
  *keyLine = *keyEnd = *value = *sectionEnd = NULL;
  while (p < end)
  {
    const char *eol = memchr(p, '\n', end - p);
    const char *next = eol ? eol + 1 : end;
    size_t len;
    const char *t = trim(p, (eol ? eol : end) - p, &len);
    if (len > 0 && t[0] == '[')
    {
      const char *close = memchr(t, ']', len);
      size_t nameLen;
      const char *name = trim(t + 1, (close ? close : t + len) - t - 1, &nameLen);
      inSection = same(name, nameLen, section);
      if (inSection && !*sectionEnd) *sectionEnd = next;
    }
    else if (inSection && len > 0)
    {
      *sectionEnd = next;
      const char *eq = memchr(t, '=', len);
      size_t nameLen;
      const char *name = trim(t, (eq ? eq : t + len) - t, &nameLen);
      if (eq && !*keyLine && same(name, nameLen, key))
      {
        *keyLine = p;
        *keyEnd = next;
        *value = trim(eq + 1, t + len - eq - 1, valueLen);
      }
    }
    p = next;
  }
}

int GetPrivateProfileString(const char *section, const char *key, const char *defVal,
                            char *retVal, int size, const char *filePath)
{
  size_t fileSize = 0, valueLen = 0;
  const char *keyLine, *keyEnd, *value = NULL, *sectionEnd;
  char *data = readAll(filePath, &fileSize);
  if (data && section && key)
    find(data, fileSize, section, key, &keyLine, &keyEnd, &value, &valueLen, &sectionEnd);
  if (!value)
  {
    value = defVal ? defVal : "";
    valueLen = strlen(value);
  }
  if (size <= 0) { free(data); return 0; }
  if (valueLen > (size_t)size - 1) valueLen = size - 1;
  memcpy(retVal, value, valueLen);
  retVal[valueLen] = 0;
  free(data);
  return (int)valueLen;
}

long WritePrivateProfileString(const char *section, const char *key, const char *val,
                               const char *filePath)
{
  size_t size = 0, valueLen;
  const char *keyLine, *keyEnd, *value, *sectionEnd;
  char *data = readAll(filePath, &size);
  if (!data) data = calloc(1, 1);
  find(data, size, section, key, &keyLine, &keyEnd, &value, &valueLen, &sectionEnd);
  FILE *f = fopen(filePath, "wb");
  if (!f) { free(data); return 0; }
  if (keyLine)
  {
    fwrite(data, 1, keyLine - data, f);
    fprintf(f, "%s=%s\n", key, val);
    fwrite(keyEnd, 1, data + size - keyEnd, f);
  }
  else if (sectionEnd)
  {
    fwrite(data, 1, sectionEnd - data, f);
    if (sectionEnd[-1] != '\n') fputc('\n', f);
    fprintf(f, "%s=%s\n", key, val);
    fwrite(sectionEnd, 1, data + size - sectionEnd, f);
  }
  else
  {
    fwrite(data, 1, size, f);
    if (size > 0 && data[size - 1] != '\n') fputc('\n', f);
    fprintf(f, "[%s]\n%s=%s\n", section, key, val);
  }
  free(data);
  return fclose(f) == 0;
}
