/*
 * Stand-in for the two user32.dll functions that MainForm_MouseDown calls, which Mono lacks.
 * It lets the handler run; no window manager is rebuilt, so the window is not dragged.
 */
int ReleaseCapture(void)
{
	return 1;
}

int SendMessage(void *hWnd, int msg, int wParam, int lParam)
{
	return 0;
}
