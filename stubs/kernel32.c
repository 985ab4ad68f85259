/*
 * Stand-in for the two Windows console calls of kernel32 that ConsoleAttach makes: attaching
 * succeeds when this process's standard output is open for writing, and freeing always succeeds.
 */
#include <fcntl.h>

int AttachConsole(int process_id)
{
    int flags = fcntl(1, F_GETFL);
    return flags != -1 && (flags & O_ACCMODE) != O_RDONLY;
}

int FreeConsole(void)
{
    return 1;
}
