// Stands in for the outside screen-capture helpers the program calls (with the SmartX UI/I-O
// library, no registry serves them). They live in the global namespace because the callers
// reach them without a using line.
using System.Drawing;
using System.Windows.Forms;

/// <summary>Takes a picture of the primary screen.</summary>
public static class GalnetixGraphics
{
    public static Bitmap CopyFromScreen()
    {
        return ScreenShot.Take();
    }
}

/// <summary>Takes a picture of the primary screen.</summary>
public static class IntechGraphics
{
    public static Bitmap CopyFromScreen()
    {
        return ScreenShot.Take();
    }
}

internal static class ScreenShot
{
    internal static Bitmap Take()
    {
        Rectangle bounds = Screen.PrimaryScreen.Bounds;
        Bitmap bitmap = new Bitmap(bounds.Width, bounds.Height);
        using (Graphics g = Graphics.FromImage(bitmap))
            g.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
        return bitmap;
    }
}
