/* Stand-in for the shell execute of Windows, which hands a batch file to its command
   processor. Loaded with LD_PRELOAD (COMSPEC naming the command processor), it lets a
   path ending in .bat, in any case, pass access() with X_OK and runs it as
   "$COMSPEC /c PATH" where execve() would run it. Every other call goes through unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <unistd.h>

static int is_bat(const char *path)
{
    size_t n = strlen(path);
    return n >= 4 && strcasecmp(path + n - 4, ".bat") == 0;
}

int access(const char *path, int mode)
{
    int (*real)(const char *, int) = (int (*)(const char *, int))dlsym(RTLD_NEXT, "access");
    if ((mode & X_OK) && is_bat(path))
        mode &= ~X_OK;
    return real(path, mode);
}

int execve(const char *path, char *const argv[], char *const envp[])
{
    int (*real)(const char *, char *const[], char *const[]) =
        (int (*)(const char *, char *const[], char *const[]))dlsym(RTLD_NEXT, "execve");
    const char *comspec = getenv("COMSPEC");
    if (comspec && is_bat(path))
    {
        char *const args[] = { (char *)comspec, "/c", (char *)path, NULL };
        return real(comspec, args, envp);
    }
    return real(path, argv, envp);
}
