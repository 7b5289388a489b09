/*
 * Stand-in for coredll.dll, the Windows CE system library, with just the four calls that
 * PocketDaily's Win32 class makes. The build compiles it into libcoredll.so, where Mono
 * looks for "coredll.dll".
 */
#include <stdlib.h>
#include <string.h>

#define LMEM_ZEROINIT 0x40
#define LOGFONTW_SIZE 92

void *LocalAlloc(int flags, int bytes)
{
	return (flags & LMEM_ZEROINIT) ? calloc(1, bytes) : malloc(bytes);
}

void *LocalFree(void *mem)
{
	free(mem);
	return NULL;
}

/* A font object is a copy of the LOGFONTW it is made from; its address is its handle. */
void *CreateFontIndirect(const void *logFont)
{
	void *font = malloc(LOGFONTW_SIZE);
	if (font != NULL)
	{
		memcpy(font, logFont, LOGFONTW_SIZE);
	}
	return font;
}

int DeleteObject(void *object)
{
	free(object);
	return object != NULL;
}
