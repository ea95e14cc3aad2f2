// Stand-in for the VectorDraw enums (VectorDraw.Professional.Constants, VectorDraw.Actions.StatusCode).
using System;

namespace VectorDraw.Professional.Constants
{
  public enum VdConstSplineFlag { VdPolylineNormal = 0, VdPolylineOpt = 1, VdPolylineSpline = 2 }

  /// <summary>Vertikale Ausrichtung; Werte wie DXF-Gruppe 73.</summary>
  public enum VdConstVerJust
  {
    VdVerJustBaseLine = 0, VdVerJustBottom = 1, VdVerJustCenter = 2, VdVerJustTop = 3,
    VdTextBaseMid = VdVerJustCenter, VdTextVerCenter = VdVerJustCenter
  }

  /// <summary>Horizontale Ausrichtung; Werte wie DXF-Gruppe 72.</summary>
  public enum VdConstHorJust
  {
    VdHorJustLeft = 0, VdHorJustCenter = 1, VdHorJustRight = 2,
    VdTextHorLeft = VdHorJustLeft, VdTextCenter = VdHorJustCenter
  }

  [Flags]
  public enum VdConstImg { VD_IMAGE = 1, VD_BKG = 2 }

  public enum VdConstSpaceMode { VdModelSpace = 0, VdPaperSpace = 1 }
}

namespace VectorDraw.Actions
{
  /// <summary>Ergebnis einer Benutzereingabe.</summary>
  public enum StatusCode { Success = 0, Succeeded = Success, Cancel = 1, Aborted = Cancel }
}
