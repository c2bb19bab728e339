/* Stand-in for user32.dll's LockWindowUpdate, which Linux lacks: built into libuser32.so beside
   quanenor.exe, where Mono finds it for [DllImport("user32.dll")]. Redraw is never locked. */
int LockWindowUpdate(void *hWndLock)
{
    return 1;
}
