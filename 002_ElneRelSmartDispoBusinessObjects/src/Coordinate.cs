using System;
using System.Globalization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    /// <summary>
    /// A geographic point: X is the longitude and Y the latitude, in degrees.
    /// </summary>
    public class Coordinate
    {
        public Coordinate(double x, double y)
        {
            X = x;
            Y = y;
        }

        /// <summary>Longitude</summary>
        public double X { get; set; }

        /// <summary>Latitude</summary>
        public double Y { get; set; }

        /// <summary>
        /// Both values lie within their ranges and the point is not 0/0, which stands for "not
        /// set".
        /// </summary>
        public bool Valid
        {
            get
            {
                if (double.IsNaN(X) || double.IsNaN(Y)) return false;
                if (X < -180 || X > 180 || Y < -90 || Y > 90) return false;
                return !(X == 0 && Y == 0);
            }
        }

        /// <summary>
        /// Text as shown to the user, latitude first ("48.137154, 11.576124"). Setting it parses
        /// that form; text that does not hold two numbers leaves X and Y unchanged.
        /// </summary>
        public string DisplayCoord
        {
            get { return Str(true); }
            set
            {
                if (value == null) return;
                string[] parts = value.Split(new char[] { ',', ';', ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length != 2) return;
                double lat, lon;
                if (!double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out lat)) return;
                if (!double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out lon)) return;
                Y = lat;
                X = lon;
            }
        }

        /// <summary>
        /// Both values with six decimals and a point as decimal mark, latitude first when latFirst
        /// is set, otherwise longitude first.
        /// </summary>
        public string Str(bool latFirst)
        {
            string lat = Y.ToString("0.000000", CultureInfo.InvariantCulture);
            string lon = X.ToString("0.000000", CultureInfo.InvariantCulture);
            return latFirst ? lat + ", " + lon : lon + ", " + lat;
        }
    }
}
