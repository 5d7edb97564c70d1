// Stand-in for the WinRT projection Windows.Graphics: the integer rectangle, point and size of window placement.
namespace Windows.Graphics;

public struct RectInt32
{
    public RectInt32(int x, int y, int width, int height)
    {
        X = x;
        Y = y;
        Width = width;
        Height = height;
    }

    public int X;
    public int Y;
    public int Width;
    public int Height;
}

public struct PointInt32
{
    public PointInt32(int x, int y)
    {
        X = x;
        Y = y;
    }

    public int X;
    public int Y;
}

public struct SizeInt32
{
    public SizeInt32(int width, int height)
    {
        Width = width;
        Height = height;
    }

    public int Width;
    public int Height;
}
