/*
 * USBLib.c: stand-in for USBLib.dll, the disk maker's native USB HDD library,
 * which can't be had here (nor can the USB disks). Built with gcc into
 * libUSBLib.so, which Mono loads for [DllImport("USBLib.dll")].
 *
 * The disks plugged into this machine are the lines of a plain text file named
 * by the environment variable USBLIB_DEVICES, one disk a line ('#' starts a comment):
 *   device path|VID|PID|drive letters|size in MB|manufacturer|product|serial number
 * The device path is the path of a disk image file, relative to the devices file's
 * folder unless it starts with '/'; VID and PID are hex numbers;
 * the drive letters are written together ("EF"), or left empty.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <ctype.h>
#include <unistd.h>
#include <sys/wait.h>

/* USBDll.DevInfo */
typedef struct {
    unsigned int DeviceIndex, VID, PID, Volume, DiskSize;
} DevInfo;

/* USBDll.FormatRet */
enum { FR_Normal = 0, FR_DeviceNotFound = 1, FR_DeviceOpenError = 3, FR_FormatExError = 10 };

#define MAX_DEVICES 26
#define FIELDS 8

typedef struct {
    char path[260];
    unsigned int vid, pid, volume, size;
    char manufacturer[64], product[64], serial[64];
} Device;

static Device devices[MAX_DEVICES];
static int device_num;
static volatile int progress;
static int lit_index = -1;

/* Reads the devices file again: disks come and go. */
void SearchDevice(void)
{
    const char *name = getenv("USBLIB_DEVICES");
    const char *slash = name ? strrchr(name, '/') : NULL;
    FILE *fp = name ? fopen(name, "r") : NULL;
    char line[1024];

    device_num = 0;
    if (fp == NULL) return;
    while (device_num < MAX_DEVICES && fgets(line, sizeof line, fp) != NULL) {
        char *field[FIELDS], *rest = line, *c;
        int n = 0;
        Device *d = &devices[device_num];

        line[strcspn(line, "\r\n")] = '\0';
        if (line[0] == '\0' || line[0] == '#') continue;
        while (n < FIELDS && rest != NULL) field[n++] = strsep(&rest, "|");
        if (n < FIELDS) continue;

        if (field[0][0] == '/' || slash == NULL)
            snprintf(d->path, sizeof d->path, "%s", field[0]);
        else
            snprintf(d->path, sizeof d->path, "%.*s/%s", (int)(slash - name), name, field[0]);
        d->vid = (unsigned int)strtoul(field[1], NULL, 16);
        d->pid = (unsigned int)strtoul(field[2], NULL, 16);
        d->volume = 0;
        for (c = field[3]; *c != '\0'; c++)
            if (isalpha((unsigned char)*c)) d->volume |= 1u << (toupper((unsigned char)*c) - 'A');
        d->size = (unsigned int)strtoul(field[4], NULL, 10);
        snprintf(d->manufacturer, sizeof d->manufacturer, "%s", field[5]);
        snprintf(d->product, sizeof d->product, "%s", field[6]);
        snprintf(d->serial, sizeof d->serial, "%s", field[7]);
        device_num++;
    }
    fclose(fp);
}

int GetDeviceNum(void)
{
    return device_num;
}

/* The string buffers are the caller's StringBuilders: 260 and 64 characters. */
int GetDevInfo(int idx, DevInfo *info, char *DevicePath, char *Manufacturer, char *Product, char *SerialNumber)
{
    const Device *d;

    if (idx < 0 || idx >= device_num) return 0;
    d = &devices[idx];
    info->DeviceIndex = (unsigned int)idx;
    info->VID = d->vid;
    info->PID = d->pid;
    info->Volume = d->volume;
    info->DiskSize = d->size;
    snprintf(DevicePath, 260, "%s", d->path);
    snprintf(Manufacturer, 64, "%s", d->manufacturer);
    snprintf(Product, 64, "%s", d->product);
    snprintf(SerialNumber, 64, "%s", d->serial);
    return 1;
}

/* Lights the disk's access lamp: as long as a disk access, told on stderr when the lit disk changes. */
void AccessLamp(int DevIdx, int blnOn)
{
    int index = blnOn ? DevIdx : -1;

    usleep(50000);
    if (index != lit_index) {
        lit_index = index;
        fprintf(stderr, "USBLib stand-in: access lamp of disk %d %s\n", DevIdx, blnOn ? "on" : "off");
    }
}

/* Formats the disk's image with mkfs: FAT32 or NTFS, quick, label USBHDD. */
int FormatFunc(const char *DevicePath, int IsFat32)
{
    int i, status = -1;
    pid_t pid;
    FILE *fp;

    progress = 0;
    for (i = 0; i < device_num && strcmp(devices[i].path, DevicePath) != 0; i++)
        ;
    if (i == device_num) return FR_DeviceNotFound;
    progress = 10;

    fp = fopen(DevicePath, "r+b");
    if (fp == NULL) return FR_DeviceOpenError;
    fclose(fp);
    progress = 30;

    pid = fork();
    if (pid == 0) {
        dup2(STDERR_FILENO, STDOUT_FILENO);
        if (IsFat32)
            execlp("mkfs.fat", "mkfs.fat", "-F", "32", "-n", "USBHDD", DevicePath, (char *)NULL);
        else
            execlp("mkfs.ntfs", "mkfs.ntfs", "-F", "-Q", "-L", "USBHDD", DevicePath, (char *)NULL);
        _exit(127);
    }
    progress = 50;
    if (pid < 0 || waitpid(pid, &status, 0) < 0 || !WIFEXITED(status) || WEXITSTATUS(status) != 0)
        return FR_FormatExError;
    progress = 100;
    return FR_Normal;
}

/* The progress, 0 to 100, of the format under way. */
int GetProgressNum(void)
{
    return progress;
}
