/*
 * Holds compile-time constants: a fixed directory, a file name, a file-type filter string and one
 * integer.
 */
using System.IO.Compression;
using System.Windows;
using VectorDraw.Geometry;

namespace WELDEVIA {
	internal static class Konstante {
		public const string ParameterVerzeichnis = @"C:\obmeno-pilot-data\OBMENO-PALManager";
		public const string ParameterDatei = "DLLParameter.xml";

		/// <summary>
		/// Alternating label|pattern pairs; three labels share the same *.dxf pattern.
		/// </summary>
		public const string VDVersionListe = "VDML|*.vdml|vdcl|*.vdcl|VDF|*.vdf|VDI|*.vdi|DXF2010|*.dxf|DXF2004|*.dxf|DXF2000|*.dxf|WMF|*.wmf|EMF|*.emf|BMP|*.bmp|GIF|*.gif|JPG|*.jpg|TIF|*.tif|PNG|*.png|ICO|*.ico|SVG|*.svg|PDF|*.pdf|HP-GL|*.HPG";

		public const int PCHoehe = 25;

	}

}
