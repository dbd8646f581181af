/* Stand-in for the native mobileapptracker plug-in SYRORELTrack imports: prints each call as one line. */
#include <stdio.h>

void initNativeCode(const char *advertiserId, const char *conversionKey)
{
	printf("tracker: initNativeCode \"%s\" \"%s\"\n", advertiserId, conversionKey);
	fflush(stdout);
}

/* isId is a .NET bool, marshalled by default as a 4-byte int. */
void trackAction(const char *eventName, int isId, double revenue, const char *currencyCode)
{
	printf("tracker: trackAction \"%s\" revenue %g %s\n", eventName, revenue, currencyCode);
	fflush(stdout);
}
