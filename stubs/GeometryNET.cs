// Stands in for the CAD host's Bentley.GeometryNET: a point.
namespace Bentley.GeometryNET
{
    public struct DPoint3d
    {
        public double X, Y;

        public DPoint3d(double x, double y)
        {
            X = x;
            Y = y;
        }
    }
}
