// Stands in for the CAD host's Bentley.GeometryNET: a 3D point.
namespace Bentley.GeometryNET
{
    public struct DPoint3d
    {
        public double X, Y, Z;

        public DPoint3d(double x, double y)
        {
            X = x;
            Y = y;
            Z = 0;
        }
    }
}
