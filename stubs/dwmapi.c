/* Stand-in for Windows' dwmapi.dll (the Desktop Window Manager, which doesn't run here): gcc builds
 * it into libdwmapi.so beside the exe, where Mono finds it for "dwmapi.dll". It keeps the seven
 * colorization values in memory and prints what it is handed on stderr. */
#include <stdio.h>
#include <stdlib.h>

/* ColorizationColor, Afterglow, ColorBalance, AfterglowBalance, BlurBalance,
 * GlassReflectionIntensity, OpaqueBlend: the struct order of Form1.cs. */
static unsigned int colors[7] = { 0x6B74B8FC, 0xA84F1B1B, 8, 43, 49, 50, 0 };

/* DWM_COLORIZATION, when set, holds the seven starting values (0x-hex or decimal, space separated). */
__attribute__((constructor)) static void load(void)
{
    char *s = getenv("DWM_COLORIZATION");
    for (int i = 0; s && i < 7; i++)
        colors[i] = strtoul(s, &s, 0);
}

int get_colorization(unsigned int *params) __asm__("\"#127\"");
int get_colorization(unsigned int *params)
{
    for (int i = 0; i < 7; i++)
        params[i] = colors[i];
    return 0;
}

int set_colorization(const unsigned int *params, int unknown) __asm__("\"#131\"");
int set_colorization(const unsigned int *params, int unknown)
{
    for (int i = 0; i < 7; i++)
        colors[i] = params[i];
    fprintf(stderr, "dwmapi: set 0x%08X 0x%08X %u %u %u %u %u\n",
            colors[0], colors[1], colors[2], colors[3], colors[4], colors[5], colors[6]);
    return 0;
}

int DwmIsCompositionEnabled(int *enabled)
{
    *enabled = 1;
    return 0;
}

/* margins: left, right, top, bottom */
int DwmExtendFrameIntoClientArea(void *window, const int *margins)
{
    fprintf(stderr, "dwmapi: extend frame %d %d %d %d\n", margins[0], margins[1], margins[2], margins[3]);
    return 0;
}
