// Stand-in for the Small Basic library's start and end.
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library.Internal;

internal static class SmallBasicApplication
{
    public static void BeginProgram() => Application.EnableVisualStyles();
    public static void EndProgram() => Application.Run(GraphicsWindow.Window);
}
