/* Stand-in for the Windows User32 calls that PreviewWizard makes, for Mono on Linux.
   There is no system menu here: it reports none and removes nothing. */
void *GetSystemMenu(void *hWnd, int bRevert) { return 0; }
int GetMenuItemCount(void *hMenu) { return 0; }
int RemoveMenu(void *hMenu, int nPosition, int wFlags) { return 0; }
