/*
 * Writes small STL, OBJ and DXF model texts to uniquely named files in the temp folder and returns
 * their paths for tests to read. Box builds a cube's corners from the bits of an index, Square
 * writes one quad, and Drawing joins a list of DXF group codes and values.
 */
using System.IO;

namespace JALSATIA.Tests
{
    /// <summary>
    /// Small model files written for the tests.
    /// </summary>
    internal static class Models
    {
        public static string Write(string name, string text)
        {
            // The random part keeps repeated calls with the same name from overwriting each other,
            // and the given name stays last so its extension ends the path.
            string path = Path.Combine(Path.GetTempPath(), "jalsatia-" + Path.GetRandomFileName() + "-" + name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// A closed box from the origin to (10, 20, 30), its triangles facing out.
        /// </summary>
        public static string Box(string name = "box.stl")
        {
            // Each face lists its four corner indices in order around the face, and the bits of an
            // index pick the corner's coordinates.
            int[][] faces =
            {
                new[] { 0, 2, 6, 4 }, new[] { 1, 5, 7, 3 }, new[] { 0, 4, 5, 1 },
                new[] { 2, 3, 7, 6 }, new[] { 0, 1, 3, 2 }, new[] { 4, 6, 7, 5 },
            };
            var text = new System.Text.StringBuilder("solid box\n");
            foreach (int[] f in faces)
            {
                // Splits each quad (a, b, c, d) into triangles (a, b, c) and (a, c, d) along the
                // diagonal a–c, so six faces give twelve facets.
                foreach (int[] t in new[] { new[] { f[0], f[1], f[2] }, new[] { f[0], f[2], f[3] } })
                {
                    text.Append("facet normal 0 0 0\nouter loop\n");
                    foreach (int v in t)
                    {
                        // Bit 4 sets x to 10, bit 2 sets y to 20 and bit 1 sets z to 30; for
                        // example, index 6 (binary 110) becomes vertex 10 20 0.
                        text.AppendFormat("vertex {0} {1} {2}\n", (v & 4) == 0 ? 0 : 10, (v & 2) == 0 ? 0 : 20, (v & 1) == 0 ? 0 : 30);
                    }
                    text.Append("endloop\nendfacet\n");
                }
            }
            return Write(name, text.Append("endsolid box\n").ToString());
        }

        /// <summary>
        /// A square of two triangles in a quad face.
        /// </summary>
        public static string Square()
        {
            return Write("square.obj", "v 0 0 0\nv 4 0 0\nv 4 4 0\nv 0 4 0\nf 1 2 3 4\n");
        }

        /// <summary>
        /// Lines, a circle, an arc, a point and an insert of a block holding a line, in the given
        /// $INSUNITS (4 millimetres, 6 metres).
        /// </summary>
        public static string Drawing(int units = 4)
        {
            // DXF puts each value on the line after its group code, so the array alternates code
            // and value; group 70 under $INSUNITS carries the units argument.
            string[] codes =
            {
                "0", "SECTION", "2", "HEADER", "9", "$INSUNITS", "70", units.ToString(), "0", "ENDSEC",
                "0", "SECTION", "2", "BLOCKS", "0", "BLOCK", "2", "Bolt", "10", "0", "20", "0", "30", "0",
                "0", "LINE", "8", "0", "10", "0", "20", "0", "30", "0", "11", "0", "21", "5", "31", "0", "0", "ENDBLK", "0", "ENDSEC",
                "0", "SECTION", "2", "ENTITIES",
                "0", "LINE", "8", "Walls", "10", "0", "20", "0", "30", "0", "11", "100", "21", "0", "31", "0",
                "0", "LINE", "8", "Walls", "10", "100", "20", "0", "30", "0", "11", "100", "21", "60", "31", "0",
                "0", "CIRCLE", "8", "0", "10", "50", "20", "30", "30", "0", "40", "10",
                "0", "ARC", "8", "0", "10", "20", "20", "40", "30", "0", "40", "5", "50", "0", "51", "90",
                "0", "POINT", "8", "0", "10", "80", "20", "50", "30", "0",
                "0", "INSERT", "8", "0", "2", "Bolt", "10", "70", "20", "10", "30", "0",
                "0", "ENDSEC", "0", "EOF",
            };
            return Write("drawing.dxf", string.Join("\n", codes) + "\n");
        }
    }
}
