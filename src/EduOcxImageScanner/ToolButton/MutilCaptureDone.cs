namespace EduOcxImageScanner.ToolButton
{
    /// <summary>
    /// What MultiCaptureSetting tells its listener at each step of a continuous capture.
    /// </summary>
    public class MutilCaptureDone
    {
        public MutilCaptureOperation MutilCaptureOperation { get; set; }
    }
}
