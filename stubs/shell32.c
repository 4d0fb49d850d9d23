/* Stand-in for shell32's ShellExecute, built as libshell32.so for Mono off Windows: it hands the
   file or URL to xdg-open (which uses $BROWSER where there is no desktop) without waiting. */
#include <stdint.h>
#include <sys/wait.h>
#include <unistd.h>

void *ShellExecute(void *hwnd, const char *operation, const char *file, const char *parameters,
                   const char *directory, int showCmd)
{
  pid_t child = fork();
  if (child < 0) return (void *)0;
  if (child == 0)
  {
    /* The grandchild runs xdg-open; the child exits at once so nothing is left to reap. */
    if (fork() == 0)
    {
      execlp("xdg-open", "xdg-open", file, (char *)NULL);
      _exit(127);
    }
    _exit(0);
  }
  waitpid(child, NULL, 0);
  return (void *)(intptr_t)42;
}
