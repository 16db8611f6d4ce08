/*
 * Plain stand-in for the three user32.dll calls that SingleProgramInstance makes, built as
 * libuser32.so. Mono has no Windows window manager to ask, so no window is ever minimised and
 * restoring or raising one simply reports success.
 */
int IsIconic(void *window) { (void)window; return 0; }
int ShowWindowAsync(void *window, int show_command) { (void)window; (void)show_command; return 1; }
int SetForegroundWindow(void *window) { (void)window; return 1; }
