/* Stand-in for user32.dll's LoadCursorFromFile, which VideoForm calls for its tool cursors:
   no Windows cursor can be loaded here, so it answers NULL, as Windows does for a file it
   cannot load. */
void *LoadCursorFromFile(const char *fileName)
{
    return 0;
}
