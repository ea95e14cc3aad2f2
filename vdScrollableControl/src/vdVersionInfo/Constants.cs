/*
 * Holds version strings, display names for the wrapper and component entries, and library GUID
 * strings as internal compile-time constants. The version strings are joined from the private
 * Major, Minor and revision parts. Because they are consts, the compiler copies their values into
 * every place that uses them, so code using a changed value must be recompiled to see it.
 */
namespace vdVersionInfo
{
    /// <summary>
    /// Constant values for the VectorDraw 8
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1053:StaticHolderTypesShouldNotHaveConstructors")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    internal static class Constants
    {
        /// <summary>
        /// Each part is a string, not a number, so a full version is formed by joining text, not by
        /// arithmetic.
        /// </summary>
        private const string Major = "8";
        private const string Minor = "8005";
        private const string RevisionMajor = "1";
        private const string RevisionBuild = "0";

        //HUB Versions
        internal const string Standard = Major + "." + Minor + "." + RevisionMajor + "." + RevisionBuild;
        
        /// <summary>
        /// Shares Minor and the revision parts with Standard but fixes the major part at 4, giving
        /// "4.8005.1.0".
        /// </summary>
        internal const string Converter4 = "4." + Minor + "." + RevisionMajor + "." + RevisionBuild;

        /// <summary>
        /// A separate literal equal to Minor's current text; it is not computed from Minor, so
        /// editing Minor alone leaves it unchanged.
        /// </summary>
        internal const string build = "8005";

        /// <summary>
        /// Each name carries the 8.x suffix, matching the value of Major.
        /// </summary>
        internal const string VDFRAMECONTROL_WRAPPER =  "_vdFrameComWrapper (8.x)";
        internal const string VDGRIDCONTROL_WRAPPER =   "_vdGripComWrapper (8.x)";
        internal const string VDPROCONTROL_WRAPPER =    "_vdProComWrapper (8.x)";
        internal const string VDCOMMANDLINECONTROL_WRAPPER = "VectorDraw CommandLine Control (8.x)";
        internal const string VDRAWCOMPONENTS = 		"VectorDraw Components (8.x)";

        /// <summary>
        /// GUIDs are stored as strings without braces and in mixed letter case; as consts they can
        /// be passed directly as attribute arguments.
        /// </summary>
        internal const string GUID_VECTRODRAW_ACTIONS_LIB = "963BC29C-6F91-433a-88ED-59F08D1C7141";
        internal const string GUID_VECTRODRAW_GEOMETRY_LIB = "97F70494-3355-4d25-8A9B-26E5CD846E50";
        internal const string GUID_VECTRODRAW_RENDER_LIB = "977F5B5D-8198-4f41-B2CB-25B742DF61ED";
        internal const string GUID_VECTRODRAW_SERIALIZE_LIB = "729F1920-2308-4618-BB59-AA1B14342BE3";
        internal const string GUID_VECTRODRAW_PROFESSIONAL_LIB = "CFF8A530-61BE-4416-8EB3-047160921536";
        internal const string GUID_VECTRODRAW_VDRAWPRO5_LIB = "A30F13D7-6CF3-4a55-B871-C5450A3EB5AE";
        internal const string GUID_VECTRODRAW_VDPROCONTROL_LIB = "9999A075-5AF6-4E1C-8942-FBF0FFFEC282";
        internal const string GUID_VECTRODRAW_VDCOMMANDLINE_LIB = "bc0af5af-4600-4e90-910c-adda88e55613";
        internal const string GUID_VECTRODRAW_VDSCROLLABLE_LIB = "146d8567-ab40-4a82-8fbb-ac2e92448ff5";
        internal const string GUID_VECTRODRAW_VDROPERTYGRID_LIB = "3aeb0489-57c7-44ca-8728-1b0e590a7cad";
        internal const string GUID_VECTRODRAW_VDRAY_LIB = "88f8ac51-c77d-43f0-a815-df89f35962fb";
    }
}
