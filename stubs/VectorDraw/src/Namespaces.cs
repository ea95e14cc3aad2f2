// Stand-in for VectorDraw namespaces the callers only import: one small marker type each.
namespace VectorDraw.Professional { public static class vdProfessionalInfo { public const string Version = "stand-in"; } }
namespace VectorDraw.Render { public static class vdRenderInfo { } }
namespace VectorDraw.Serialize { public static class vdSerializeInfo { } }
namespace VectorDraw.Professional.Toolbox { public static class vdToolboxInfo { } }
namespace VectorDraw.Professional.Knots { public static class vdKnotsInfo { } }
namespace VectorDraw.Professional.EventArguments { public static class vdEventArgumentsInfo { } }
namespace VectorDraw.Professional.Viewport { public static class vdViewportInfo { } }
namespace VectorDraw.Professional.ComponentModel { public static class vdComponentModelInfo { } }
namespace VectorDraw.Professional.ActionCollection { public static class vdActionCollectionInfo { } }
namespace VectorDraw.Professional.Memo { public static class vdMemoInfo { } }
namespace VectorDraw.Professional.vdLayouts { public static class vdLayoutsInfo { } }
namespace VectorDraw.Professional.vdDimensions { public static class vdDimensionsInfo { } }
namespace VectorDraw.Professional.vdCustomEntities { public static class vdCustomEntitiesInfo { } }
namespace VectorDraw.Professional.ControlObjects { public static class vdControlObjectsInfo { } }
namespace VectorDraw.Professional.dataStorage { public static class vdDataStorageInfo { } }
namespace VectorDraw.Professional.Tools { public static class vdToolsInfo { } }
