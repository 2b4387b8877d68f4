namespace EduOcxImageScanner.ToolButton
{
    /// <summary>
    /// The drawing tools, numbered as the codes sent to the camera with PaintSetGraphType.
    /// </summary>
    public enum PaintToolsType
    {
        Select = 0, Pen, Line, Rect, Circle, Text, ClearRect
    }
}
