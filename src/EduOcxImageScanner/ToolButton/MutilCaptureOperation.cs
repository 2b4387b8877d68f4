/*
 * Lists the capture commands Start, Pause, Stop, Close and Capture, valued 0 through 4.
 */
using System.Windows.Forms;

namespace EduOcxImageScanner.ToolButton
{
    public enum MutilCaptureOperation {
        Start = 0, Pause, Stop, Close, Capture
    }
}
