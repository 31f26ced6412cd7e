using devDept.Eyeshot;
using devDept.Geometry;

namespace JALSATIA.BREntity
{
    public static class Define
    {
        /// <summary>
        /// Name of the layer that New and the start add; the layout starts with layer "0" only.
        /// </summary>
        public const string DefaultLayer = "Default";

        /// <summary>
        /// An orthographic camera looking at the origin from the front, right and top.
        /// </summary>
        public static Camera CreateAxonometricCamera()
        {
            Vector3D back = new Vector3D(1, -1, 1).AsNormalized;
            Vector3D right = Vector3D.Cross(Vector3D.AxisZ, back).AsNormalized;
            return new Camera(new Point3D(0, 0, 0), 600, Quaternion.FromAxes(right, Vector3D.Cross(back, right), back), projectionType.Orthographic, 50, 1);
        }
    }
}
