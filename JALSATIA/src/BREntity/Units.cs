using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;

namespace JALSATIA.BREntity
{
    public static class Units
    {
        /// <summary>
        /// Scales the entities read from a file from the file's units to the layout's. Entities of
        /// a file without units stay as read.
        /// </summary>
        public static void AdjustUnitsForEntitiesRead(ViewportLayout viewportLayout, ReadFileAsync readFile)
        {
            if (readFile.Units == linearUnitsType.Unitless || viewportLayout.Units == linearUnitsType.Unitless)
            {
                return;
            }
            Transformation scaling = Transformation.Scaling(Millimeters(readFile.Units) / Millimeters(viewportLayout.Units));
            foreach (Entity entity in readFile.Entities)
            {
                entity.TransformBy(scaling);
            }
        }

        private static double Millimeters(linearUnitsType units)
        {
            switch (units)
            {
                case linearUnitsType.Inches: return 25.4;
                case linearUnitsType.Feet: return 304.8;
                case linearUnitsType.Centimeters: return 10;
                case linearUnitsType.Meters: return 1000;
                default: return 1;
            }
        }
    }
}
