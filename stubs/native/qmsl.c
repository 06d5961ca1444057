/*
 * Stand-in for Qualcomm's QMSL_MSVC10R.dll, through which the update tool reaches the unit: only
 * the QLIB functions the download calls. The unit on port N is present while a serial device
 * numbered N exists (/dev/ttyUSBN or /dev/ttyACMN); its EFS is the folder COM<N> under the folder
 * the environment setting QMSL_EFS_DIR names (the current folder when it is not set).
 * Built by MultiUpgradeMain.csproj into libQMSL_MSVC10R.so beside the exe.
 */
#include <errno.h>
#include <stdio.h>
#include <stdlib.h>
#include <sys/stat.h>
#include <unistd.h>

typedef struct
{
    unsigned int port;
} Connection;

static int unit_present(unsigned int port)
{
    char device[64];
    snprintf(device, sizeof device, "/dev/ttyUSB%u", port);
    if (access(device, F_OK) == 0)
        return 1;
    snprintf(device, sizeof device, "/dev/ttyACM%u", port);
    return access(device, F_OK) == 0;
}

/* The unit's path for an EFS path; false when it does not fit. */
static int efs_path(const Connection *connection, const char *efs, char *path, size_t size)
{
    const char *root = getenv("QMSL_EFS_DIR");
    if (root == NULL || *root == '\0')
        root = ".";
    return snprintf(path, size, "%s/COM%u%s%s", root, connection->port, *efs == '/' ? "" : "/", efs) < (int)size;
}

/* Waits up to iWait_ms for the unit; NULL when it does not come. */
void *QLIB_ConnectServerWithWait(unsigned int iComPort, unsigned int iWait_ms)
{
    unsigned int waited;
    Connection *connection;
    char root[4096];

    for (waited = 0; !unit_present(iComPort) && waited < iWait_ms; waited += 100)
        usleep(100 * 1000);
    if (!unit_present(iComPort))
        return NULL;
    connection = malloc(sizeof *connection);
    connection->port = iComPort;
    if (efs_path(connection, "", root, sizeof root))
        mkdir(root, 0777);
    return connection;
}

unsigned char QLIB_IsPhoneConnected(void *hResourceContext)
{
    return hResourceContext != NULL && unit_present(((Connection *)hResourceContext)->port);
}

unsigned char QLIB_EfsMkDir(void *hResourceContext, const char *sEFS_Dir)
{
    char path[4096];
    if (!QLIB_IsPhoneConnected(hResourceContext) || !efs_path(hResourceContext, sEFS_Dir, path, sizeof path))
        return 0;
    return mkdir(path, 0777) == 0 || errno == EEXIST;
}

unsigned char QLIB_EfsWrite(void *hResourceContext, const char *sLocalFile, const char *sEFS_File)
{
    char path[4096], buffer[65536];
    size_t length;
    int ok;
    FILE *from, *to;

    if (!QLIB_IsPhoneConnected(hResourceContext) || !efs_path(hResourceContext, sEFS_File, path, sizeof path))
        return 0;
    from = fopen(sLocalFile, "rb");
    if (from == NULL)
        return 0;
    to = fopen(path, "wb");
    ok = to != NULL;
    while (ok && (length = fread(buffer, 1, sizeof buffer, from)) > 0)
        ok = fwrite(buffer, 1, length, to) == length;
    ok = ok && !ferror(from);
    fclose(from);
    if (to != NULL && fclose(to) != 0)
        ok = 0;
    return ok;
}

void QLIB_DisconnectServer(void *hResourceContext)
{
    free(hResourceContext);
}
