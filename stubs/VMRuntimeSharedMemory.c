/*
 * Stand-in for VMRuntimeSharedMemory.so, the native shared memory library that
 * WinController.Common.Memory.LinuxSharedMem calls. One block is mapped at a time,
 * as the calls carry no handle: SM_Offset and SM_Dispose act on the last block created.
 */
#include <fcntl.h>
#include <stdio.h>
#include <sys/mman.h>
#include <unistd.h>

static unsigned char *block = NULL;
static unsigned block_size = 0;

void SM_Dispose(void)
{
    if (block != NULL)
        munmap(block, block_size);
    block = NULL;
    block_size = 0;
}

/* Opens (existing 1) or creates the POSIX shared memory block named after name and maps it; 0 on success. */
int SM_CreateSharedMem(const char *name, int existing, unsigned size)
{
    char shm_name[256];
    int i, fd;
    void *mapped;

    snprintf(shm_name, sizeof shm_name, "/%s", name);
    for (i = 1; shm_name[i] != '\0'; i++)
        if (shm_name[i] == '/')
            shm_name[i] = '_';

    fd = shm_open(shm_name, existing ? O_RDWR : (O_RDWR | O_CREAT), 0600);
    if (fd < 0)
        return -1;
    if (!existing && ftruncate(fd, size) != 0) {
        close(fd);
        return -2;
    }
    mapped = mmap(NULL, size, PROT_READ | PROT_WRITE, MAP_SHARED, fd, 0);
    close(fd);
    if (mapped == MAP_FAILED)
        return -3;

    SM_Dispose();
    block = mapped;
    block_size = size;
    return 0;
}

/* The address offset bytes into the block. */
void *SM_Offset(unsigned offset)
{
    return block == NULL ? NULL : block + offset;
}
