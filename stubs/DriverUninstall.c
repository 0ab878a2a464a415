/* Stand-in for the vendor's DriverUninstall.dll, used by the Administration program
   (DllImport "DriverUninstall.dll") on Linux/Mono. Printers are CUPS queues.
   Build: gcc -shared -fPIC -o libDriverUninstall.so DriverUninstall.c */
#include <stdio.h>
#include <string.h>
#include <unistd.h>
#include <sys/wait.h>

/* Removes the CUPS queue: runs lpadmin -x NAME. Returns 0 on success. */
int UnInstallDriver(const char *printername)
{
    if (printername == NULL || printername[0] == '\0')
        return 1;
    pid_t pid = fork();
    if (pid < 0)
        return 1;
    if (pid == 0) {
        execlp("lpadmin", "lpadmin", "-x", printername, (char *)NULL);
        _exit(127);
    }
    int status;
    if (waitpid(pid, &status, 0) < 0)
        return 1;
    return (WIFEXITED(status) && WEXITSTATUS(status) == 0) ? 0 : 1;
}

/* Writes the *FileVersion value of /etc/cups/ppd/NAME.ppd into version
   (at most len bytes with the NUL). Returns 0 when found. */
int GetDriverVersion(const char *name, char *version, int len)
{
    char path[4096], line[1024];
    if (version == NULL || len <= 0)
        return 1;
    version[0] = '\0';
    if (name == NULL || name[0] == '\0' || strchr(name, '/') != NULL)
        return 1;
    if (snprintf(path, sizeof path, "/etc/cups/ppd/%s.ppd", name) >= (int)sizeof path)
        return 1;
    FILE *f = fopen(path, "r");
    if (f == NULL)
        return 1;
    int rc = 1;
    while (fgets(line, sizeof line, f) != NULL) {
        if (strncmp(line, "*FileVersion:", 13) != 0)
            continue;
        char *v = line + 13;
        v += strspn(v, " \t\"");
        v[strcspn(v, "\"\r\n")] = '\0';
        snprintf(version, (size_t)len, "%s", v);
        rc = 0;
        break;
    }
    fclose(f);
    return rc;
}
