/*
 * Plain linear and bilinear interpolation over points given as small coordinate holders. Inputs
 * outside the points' range are extrapolated, not clamped.
 */
namespace Obnedor.Utility
{
    class Interpolation
    {
        /// <summary>
        /// Corners are taken as Q11=(x1,y1), Q21=(x2,y1), Q12=(x1,y2), Q22=(x2,y2), and only Q11
        /// and Q22 supply coordinates. Example: z values 0, 10, 20, 30 at (0,0), (1,0), (0,1),
        /// (1,1) with x=y=0.5 give R1=5, R2=25, P=15.
        /// </summary>
        public static double BilinearInterpolation(InterpolationConstruct Q11, InterpolationConstruct Q12, InterpolationConstruct Q21, InterpolationConstruct Q22, double x, double y)
        { 
            double x1 = Q11._x;
            double x2 = Q22._x;
            double y1 = Q11._y;
            double y2 = Q22._y;

            double R1 = ((x2 - x) / (x2 - x1)) * Q11._z + ((x - x1) / (x2 - x1)) * Q21._z;
            double R2 = ((x2 - x) / (x2 - x1)) * Q12._z + ((x - x1) / (x2 - x1)) * Q22._z;

            double P = ((y2 - y) / (y2 - y1)) * R1 + ((y - y1) / (y2 - y1)) * R2;

            return P;
        }

        /// <summary>
        /// Example: points (0,0) and (10,100) at x=2.5 give 25. Equal x values divide by zero.
        /// </summary>
        public static double LinearInterpolation(LineInterpolationConstruct Q1, LineInterpolationConstruct Q2,  double x)
        {
            double x1 = Q1._x;
            double x2 = Q2._x;
            double y1 = Q1._y;
            double y2 = Q2._y;

            return y1 + (x - x1) * ((y2 - y1) / (x2 - x1));
        }
    }

    class InterpolationConstruct
    {
        public InterpolationConstruct(double x, double y, double z)
        { 
            _x = x;
            _y = y;
            _z = z;
        }

        public double _x;
        public double _y;
        public double _z;
    }

    class LineInterpolationConstruct
    {
        public LineInterpolationConstruct(double x, double y)
        {
            _x = x;
            _y = y;
        }

        public double _x;
        public double _y;
    }
}
