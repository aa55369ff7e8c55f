/* Stand-in for the Windows shell32.dll (SHChangeNotifyRegister, SHGetPathFromIDList), as MainForm calls them.
   Linux has no shell change notifications: nothing is registered, and no device event ever arrives. */
#include <stdint.h>

unsigned int SHChangeNotifyRegister(void *hWnd, int fSources, unsigned int fEvents, unsigned int wMsg, int cEntries, void *pFsne)
{
	return 0; /* 0: no registration was made */
}

int SHGetPathFromIDList(void *pidl, void *path)
{
	return 0; /* FALSE: no item list can be resolved */
}
