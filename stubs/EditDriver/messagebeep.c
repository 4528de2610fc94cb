/* Stand-in for user32.dll's MessageBeep under Mono: rings the terminal bell. */
#include <stdio.h>

int MessageBeep(unsigned int type)
{
	(void)type;
	fputc('\a', stderr);
	fflush(stderr);
	return 1;
}
