/* Stand-in for the Windows mpr.dll (WNetGetConnection), as Folder.cs calls it.
   Linux has no mapped network drive letters: every name is answered "not a network drive". */
#define ERROR_NOT_CONNECTED 2250

int WNetGetConnection(const void *localName, void *remoteName, int *length)
{
	return ERROR_NOT_CONNECTED;
}
