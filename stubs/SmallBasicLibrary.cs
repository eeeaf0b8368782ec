// Stand-in for the Small Basic library, on Windows Forms.
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library;

internal delegate void SmallBasicCallback();
internal struct Primitive
{
    private string text;
    public static implicit operator Primitive(string text) => new Primitive { text = text };
    public static implicit operator Primitive(double number) => number.ToString();
    /// <summary>
    /// Text that is not a number makes float.Parse throw here, unlike Small Basic, where such text
    /// counts as 0 in arithmetic.
    /// </summary>
    public static implicit operator float(Primitive primitive) => float.Parse(primitive.text ?? "0");
    public static bool ConvertToBoolean(Primitive primitive) => primitive.text == "True";
    public override string ToString() => text;
}
internal static class Mouse
{
    public static Primitive IsLeftButtonDown => Control.MouseButtons.HasFlag(MouseButtons.Left) ? "True" : "False";
}
internal static class TextWindow
{
    // No text is written, so the text window never shows.
    public static void PauseIfVisible()
    {
    }
}
internal static class GraphicsWindow
{
    internal static readonly Form Window = new Form { Text = "Graphics Window", ClientSize = new Size(640, 480), BackgroundImage = new Bitmap(640, 480) };
    private static readonly Graphics canvas = Graphics.FromImage(Window.BackgroundImage);
    private static readonly Pen pen = new Pen(Color.Black);
    private static readonly System.Random random = new System.Random();
    // Where the handled mouse event took place.
    private static Point mouse;
    static GraphicsWindow()
    {
        Window.MouseDown += (sender, e) => Raise(MouseDown, e);
        Window.MouseMove += (sender, e) => Raise(MouseMove, e);
    }
    public static event SmallBasicCallback MouseDown;
    public static event SmallBasicCallback MouseMove;
    public static Primitive MouseX => mouse.X;
    public static Primitive MouseY => mouse.Y;
    public static Primitive BackgroundColor
    {
        set => canvas.Clear(ColorTranslator.FromHtml(value.ToString()));
    }
    public static Primitive PenColor
    {
        set => pen.Color = ColorTranslator.FromHtml(value.ToString());
    }
    public static Primitive PenWidth
    {
        set => pen.Width = value;
    }
    public static Primitive GetRandomColor() => $"#{random.Next(0x1000000):X6}";
    public static void DrawLine(Primitive x1, Primitive y1, Primitive x2, Primitive y2)
    {
        canvas.DrawLine(pen, x1, y1, x2, y2);
        Window.Invalidate();
    }
    private static void Raise(SmallBasicCallback callback, MouseEventArgs e)
    {
        mouse = e.Location;
        callback?.Invoke();
    }
}
