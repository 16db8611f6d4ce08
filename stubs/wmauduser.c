/*
 * Stand-in for the audio driver's user-mode library wmauduser.dll, built as libwmauduser.so so
 * that Mono resolves the program's P/Invoke calls to it. It keeps the driver's state in the plain
 * text file named by the WMAUDUSER_STATE environment variable, read on each call and written back
 * after each change, one entry a line:
 *   flag NAME AVAILABLE LIVE SAVED   a feature flag; SAVED is the persisted value
 *   slot MODE CHANNEL SLOT           a stream mode (STREAM_MODE's number), a channel and its
 *                                    slot, 0 = disabled or 1..8
 * Every function returns 0 on success and 1 on failure: no state file, an unknown or unavailable
 * flag, an unknown mode/channel, or a slot above 8.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdint.h>

#define MAX_ENTRIES 64
#define NAME_LEN 64

typedef struct { char name[NAME_LEN]; int available, live, saved; } flag_t;
typedef struct { int mode, channel; unsigned slot; } slot_t;

static flag_t flags[MAX_ENTRIES];
static slot_t slots[MAX_ENTRIES];
static int flag_count, slot_count;

static int load_state(void)
{
	const char *path = getenv("WMAUDUSER_STATE");
	char line[256];
	FILE *file;
	flag_count = slot_count = 0;
	if (!path || !(file = fopen(path, "r")))
		return 1;
	while (fgets(line, sizeof line, file)) {
		flag_t *f = &flags[flag_count];
		slot_t *s = &slots[slot_count];
		if (flag_count < MAX_ENTRIES &&
		    sscanf(line, "flag %63s %d %d %d", f->name, &f->available, &f->live, &f->saved) == 4)
			flag_count++;
		else if (slot_count < MAX_ENTRIES &&
		         sscanf(line, "slot %d %d %u", &s->mode, &s->channel, &s->slot) == 3)
			slot_count++;
	}
	fclose(file);
	return 0;
}

static int save_state(void)
{
	FILE *file = fopen(getenv("WMAUDUSER_STATE"), "w");
	int i;
	if (!file)
		return 1;
	for (i = 0; i < flag_count; i++)
		fprintf(file, "flag %s %d %d %d\n", flags[i].name, flags[i].available, flags[i].live, flags[i].saved);
	for (i = 0; i < slot_count; i++)
		fprintf(file, "slot %d %d %u\n", slots[i].mode, slots[i].channel, slots[i].slot);
	return fclose(file) ? 1 : 0;
}

/* Loads the state and finds a flag by its UTF-16 name; NULL when there is none. */
static flag_t *find_flag(const uint16_t *wide_name)
{
	char name[NAME_LEN];
	int i;
	for (i = 0; i < NAME_LEN - 1 && wide_name[i]; i++)
		name[i] = wide_name[i] < 128 ? (char)wide_name[i] : '?';
	name[i] = '\0';
	if (load_state())
		return NULL;
	for (i = 0; i < flag_count; i++)
		if (strcmp(flags[i].name, name) == 0)
			return &flags[i];
	return NULL;
}

static slot_t *find_slot(int mode, int channel)
{
	int i;
	if (load_state())
		return NULL;
	for (i = 0; i < slot_count; i++)
		if (slots[i].mode == mode && slots[i].channel == channel)
			return &slots[i];
	return NULL;
}

int ZenvavelFlagIsAvailable(const uint16_t *flag_name, int *flag_available)
{
	flag_t *f = find_flag(flag_name);
	if (!f)
		return 1;
	*flag_available = f->available;
	return 0;
}

int ZenvavelGetFlag(const uint16_t *flag_name, int *flag_state)
{
	flag_t *f = find_flag(flag_name);
	if (!f || !f->available)
		return 1;
	*flag_state = f->live;
	return 0;
}

int ZenvavelSetFlag(const uint16_t *flag_name, int flag_state, int persist)
{
	flag_t *f = find_flag(flag_name);
	if (!f || !f->available)
		return 1;
	f->live = flag_state;
	if (persist)
		f->saved = flag_state;
	return save_state();
}

int ZenvavelGetAifSlotForChannel(int stream_mode, int channel, unsigned *aif_slot)
{
	slot_t *s = find_slot(stream_mode, channel);
	if (!s)
		return 1;
	*aif_slot = s->slot;
	return 0;
}

int ZenvavelSetAifSlotForChannel(int stream_mode, int channel, unsigned aif_slot)
{
	slot_t *s = find_slot(stream_mode, channel);
	if (!s || aif_slot > 8)
		return 1;
	s->slot = aif_slot;
	return save_state();
}
