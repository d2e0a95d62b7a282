/* Stand-in for winmm.dll, which these machines lack: one wave-in device that opens, starts and
 * stops, with no sound. Mono loads it as libwinmm.so from the program's folder. */
#include <stdint.h>
#include <string.h>

#define MMSYSERR_NOERROR 0
#define MMSYSERR_BADDEVICEID 2
#define MMSYSERR_INVALHANDLE 5

static const char device_name[] = "Stand-in Microphone";
static int device_open, device_started;

/* As the program declares it: WAVEFORMATEX passed by value, laid out in declared order. */
typedef struct {
    int16_t wFormatTag, nChannels;
    int32_t nSamplesPerSec, nAvgBytesPerSec;
    int16_t nBlockAlign, wBitsPerSample, cbSize;
} WAVEFORMATEX;

int waveInGetNumDevs(void) { return 1; }

/* WAVEINCAPS: ids, version, 32-character name, formats, channels. Mono marshals CharSet.Auto as
 * one byte a character here (48 bytes in all); a two-byte name makes it 80. */
int waveInGetDevCaps(int id, unsigned char *caps, int size)
{
    size_t i, wide = size >= 80;
    if (id != 0) return MMSYSERR_BADDEVICEID;
    memset(caps, 0, size);
    for (i = 0; i < sizeof device_name - 1; i++)
        caps[8 + (wide ? 2 * i : i)] = device_name[i];
    caps[size - 8] = 0xFF;  /* dwFormats: every format */
    caps[size - 4] = 1;     /* wChannels: mono */
    return MMSYSERR_NOERROR;
}

int waveInOpen(void **handle, int id, WAVEFORMATEX format, void *callback, void *instance, int flags)
{
    if (id != 0 && id != -1) return MMSYSERR_BADDEVICEID;
    device_open = 1;
    *handle = (void *)&device_open;
    return MMSYSERR_NOERROR;
}

int waveInStart(void *handle)
{
    if (handle != &device_open || !device_open) return MMSYSERR_INVALHANDLE;
    device_started = 1;
    return MMSYSERR_NOERROR;
}

int waveInStop(void *handle)
{
    if (handle != &device_open || !device_open) return MMSYSERR_INVALHANDLE;
    device_started = 0;
    return MMSYSERR_NOERROR;
}
