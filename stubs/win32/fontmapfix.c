/* Preloaded (LD_PRELOAD) by the start command and the tests under Mono; not part of Windows.
 * Debian's libgdiplus 6.1 gives each PrivateFontCollection a Pango font map bound to the
 * collection's fontconfig set, then adds the font files to that set. Pango 1.50 reads the set
 * only when it is told it changed, so fonts added later are never found and every metric
 * (Font.Height) of a private font fails with FontFamilyNotFound. This passes both calls on
 * and tells the font map bound to a set when a font file is added to that set. */
#define _GNU_SOURCE
#include <dlfcn.h>

#define MAX_MAPS 64

static void *maps[MAX_MAPS], *configs[MAX_MAPS];
static int mapCount;

void pango_fc_font_map_set_config(void *fontMap, void *config)
{
    void (*real)(void *, void *) = (void (*)(void *, void *))dlsym(RTLD_NEXT, "pango_fc_font_map_set_config");
    if (mapCount < MAX_MAPS) {
        maps[mapCount] = fontMap;
        configs[mapCount] = config;
        mapCount++;
    }
    real(fontMap, config);
}

int FcConfigAppFontAddFile(void *config, const unsigned char *file)
{
    int (*real)(void *, const unsigned char *) = (int (*)(void *, const unsigned char *))dlsym(RTLD_NEXT, "FcConfigAppFontAddFile");
    void (*changed)(void *) = (void (*)(void *))dlsym(RTLD_DEFAULT, "pango_fc_font_map_config_changed");
    int result = real(config, file);
    for (int i = 0; i < mapCount; i++)
        if (configs[i] == config && changed)
            changed(maps[i]);
    return result;
}
