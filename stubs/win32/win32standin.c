/* Stand-in for the Windows API functions the main form calls (uxtheme.dll #95, #96, #98,
 * gdi32.dll AddFontMemResourceEx, user32.dll SendMessage and ReleaseCapture), which do not exist
 * under Mono. The exe's config maps those DLLs here on non-Windows builds only. */
#include <stdint.h>

/* uxtheme #95: a fixed accent colour, packed 0xAABBGGRR (opaque blue 0, 120, 215). */
uint32_t GetImmersiveColorFromColorSetEx(uint32_t colorSet, uint32_t colorType, int ignoreHighContrast, uint32_t highContrastCacheMode)
{
    return 0xFFD77800u;
}

/* uxtheme #96 */
uint32_t GetImmersiveColorTypeFromName(void *name)
{
    return 0;
}

/* uxtheme #98 */
int32_t GetImmersiveUserColorSetPreference(int forceCheckRegistry, int skipCheckOnFail)
{
    return 0;
}

/* gdi32: the font is already registered with GDI+; report one font and a non-null handle. */
void *AddFontMemResourceEx(void *font, uint32_t size, void *reserved, uint32_t *fontCount)
{
    if (fontCount)
        *fontCount = 1;
    return (void *)1;
}

/* user32: no window manager messages here. */
int32_t SendMessage(void *hWnd, int32_t msg, int32_t wParam, int32_t lParam)
{
    return 0;
}

int32_t ReleaseCapture(void)
{
    return 1;
}
