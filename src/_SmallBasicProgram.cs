/// <summary>
/// Draws freehand strokes in random colours on a sky-blue graphics window with a 25-pixel pen. Both
/// mouse handlers share the prevX/prevY fields. A press stores the pointer position as a stroke's
/// start. Each move reads the pointer into x/y and, while the left button is down, draws a segment
/// from prevX/prevY to it, then advances prevX/prevY.
/// </summary>
internal sealed class _SmallBasicProgram
{
    private static Microsoft.SmallBasic.Library.Primitive x;
    private static Microsoft.SmallBasic.Library.Primitive prevX;
    private static Microsoft.SmallBasic.Library.Primitive prevY;
    private static Microsoft.SmallBasic.Library.Primitive y;
    internal static void _Main()
    {
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        Microsoft.SmallBasic.Library.GraphicsWindow.MouseMove += new Microsoft.SmallBasic.Library.SmallBasicCallback(OnMouseMove);
        Microsoft.SmallBasic.Library.GraphicsWindow.MouseDown += new Microsoft.SmallBasic.Library.SmallBasicCallback(OnMouseDown);
        Microsoft.SmallBasic.Library.GraphicsWindow.BackgroundColor = (Microsoft.SmallBasic.Library.Primitive)"SkyBlue";
        Microsoft.SmallBasic.Library.GraphicsWindow.PenWidth = (Microsoft.SmallBasic.Library.Primitive)25d;
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
    internal static void OnMouseDown()
    {
        prevX = Microsoft.SmallBasic.Library.GraphicsWindow.MouseX;
        prevY = Microsoft.SmallBasic.Library.GraphicsWindow.MouseY;
    }
    internal static void OnMouseMove()
    {
        x = Microsoft.SmallBasic.Library.GraphicsWindow.MouseX;
        y = Microsoft.SmallBasic.Library.GraphicsWindow.MouseY;
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Mouse.IsLeftButtonDown))
        {
            // Picking the colour before every DrawLine gives each short segment its own colour.
            Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = Microsoft.SmallBasic.Library.GraphicsWindow.GetRandomColor();
            Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(prevX, prevY, x, y);
        }
        // This runs even with the button up, so prevX/prevY keep following the pointer between
        // strokes.
        prevX = x;
        prevY = y;
    }
    public _SmallBasicProgram()
    {
    }
}
