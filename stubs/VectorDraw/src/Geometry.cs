// Stand-in for VectorDraw.Geometry (gPoint, gPoints) of the VectorDraw CAD engine.
using System;
using System.Collections.Generic;

namespace VectorDraw.Geometry
{
  /// <summary>Punkt mit x, y, z.</summary>
  [Serializable]
  public class gPoint
  {
    public double x, y, z;

    public gPoint() { }
    public gPoint(double X, double Y, double Z) { x = X; y = Y; z = Z; }
    public gPoint(gPoint p) { x = p.x; y = p.y; z = p.z; }

    public object Clone() => new gPoint(this);
    public void SetValue(double X, double Y, double Z) { x = X; y = Y; z = Z; }
    public double Distance3D(gPoint p) => Math.Sqrt((x - p.x) * (x - p.x) + (y - p.y) * (y - p.y) + (z - p.z) * (z - p.z));
    public override string ToString() => x + "," + y + "," + z;
  }

  /// <summary>Punktliste.</summary>
  [Serializable]
  public class gPoints : List<gPoint> { }
}
