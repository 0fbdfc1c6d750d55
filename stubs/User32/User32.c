/* Stand-in for Windows' User32.dll on Linux: LockWindowUpdate, the one call the module makes.
   Built by gcc into libUser32StandIn.so; the module's .dll.config maps User32.dll to it. */
int LockWindowUpdate(void *hWndLock)
{
    (void)hWndLock;
    return 1; /* TRUE */
}
