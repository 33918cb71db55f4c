// Stand-in for the AutoCAD .NET API (Autodesk.AutoCAD.Geometry) so the plug-in can run here.
// Only there because the plug-in's files name the namespace.
namespace Autodesk.AutoCAD.Geometry
{
    public struct Point3d { }
}
