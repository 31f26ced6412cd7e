// Stand-in for devDept.Eyeshot.Translators (part of the Eyeshot CAD control, not served by any
// registry). ReadSTL, ReadOBJ and ReadAutodesk for ASCII DXF read for real, and WriteSTL and
// WriteOBJ write for real; the other formats are plain stand-ins that read or write nothing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
    public abstract class ReadFileAsync : WorkUnit
    {
        protected ReadFileAsync(string fileName)
        {
            this.FileName = fileName;
            this.Entities = new Entity[0];
            this.Blocks = new List<Block>();
        }

        public string FileName { get; }

        public Entity[] Entities { get; protected set; }

        /// <summary>
        /// The blocks that the entities insert.
        /// </summary>
        public List<Block> Blocks { get; }

        /// <summary>
        /// The file's units; Unitless where the format carries none.
        /// </summary>
        public linearUnitsType Units { get; protected set; }

        public override void DoWork()
        {
        }

        /// <summary>
        /// Adds the blocks, the layers the entities use, and the entities to the layout.
        /// </summary>
        public void AddToScene(ViewportLayout viewportLayout)
        {
            foreach (Block block in this.Blocks.Where(b => !viewportLayout.Blocks.Contains(b.Name)))
            {
                viewportLayout.Blocks.Add(block);
            }
            foreach (string layer in this.Entities.Concat(this.Blocks.SelectMany(b => b.Entities)).Select(e => e.LayerName).Distinct())
            {
                if (!viewportLayout.Layers.Contains(layer))
                {
                    viewportLayout.Layers.Add(layer, Color.Black);
                }
            }
            viewportLayout.Entities.AddRange(this.Entities);
        }

        internal static double Parse(string text)
        {
            return double.Parse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Builds a mesh from triangles, sharing the vertices they have in common.
        /// </summary>
        internal static Mesh MakeMesh(List<Point3D> corners)
        {
            var vertices = new List<Point3D>();
            var index = new Dictionary<Tuple<double, double, double>, int>();
            var triangles = new List<IndexTriangle>();
            var ids = new int[3];
            for (int i = 0; i + 2 < corners.Count; i += 3)
            {
                for (int k = 0; k < 3; k++)
                {
                    Point3D p = corners[i + k];
                    var key = Tuple.Create(p.X, p.Y, p.Z);
                    if (!index.TryGetValue(key, out ids[k]))
                    {
                        ids[k] = index[key] = vertices.Count;
                        vertices.Add(p);
                    }
                }
                triangles.Add(new IndexTriangle(ids[0], ids[1], ids[2]));
            }
            return new Mesh(vertices.ToArray(), triangles.ToArray());
        }
    }

    /// <summary>
    /// Reads an ASCII or binary STL file into one mesh.
    /// </summary>
    public class ReadSTL : ReadFileAsync
    {
        public ReadSTL(string fileName) : base(fileName)
        {
        }

        public override void DoWork()
        {
            byte[] data = File.ReadAllBytes(this.FileName);
            var corners = new List<Point3D>();
            string text = Encoding.ASCII.GetString(data);
            if (text.TrimStart().StartsWith("solid") && text.Contains("facet"))
            {
                foreach (string line in text.Split('\n').Select(l => l.Trim()).Where(l => l.StartsWith("vertex")))
                {
                    string[] parts = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                    corners.Add(new Point3D(Parse(parts[1]), Parse(parts[2]), Parse(parts[3])));
                }
            }
            else
            {
                int count = BitConverter.ToInt32(data, 80);
                for (int i = 0; i < count; i++)
                {
                    for (int k = 0; k < 3; k++)
                    {
                        int at = 84 + i * 50 + 12 + k * 12;
                        corners.Add(new Point3D(BitConverter.ToSingle(data, at), BitConverter.ToSingle(data, at + 4), BitConverter.ToSingle(data, at + 8)));
                    }
                }
            }
            this.Entities = new Entity[] { MakeMesh(corners) };
        }
    }

    /// <summary>
    /// Reads the vertices and faces of a Wavefront OBJ file into one mesh; faces of more than
    /// three corners are split into triangles.
    /// </summary>
    public class ReadOBJ : ReadFileAsync
    {
        public ReadOBJ(string fileName) : base(fileName)
        {
        }

        public override void DoWork()
        {
            var vertices = new List<Point3D>();
            var corners = new List<Point3D>();
            foreach (string line in File.ReadAllLines(this.FileName))
            {
                string[] parts = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length > 3 && parts[0] == "v")
                {
                    vertices.Add(new Point3D(Parse(parts[1]), Parse(parts[2]), Parse(parts[3])));
                }
                else if (parts.Length > 3 && parts[0] == "f")
                {
                    List<Point3D> face = parts.Skip(1).Select(p => int.Parse(p.Split('/')[0], CultureInfo.InvariantCulture))
                        .Select(i => vertices[i > 0 ? i - 1 : vertices.Count + i]).ToList();
                    for (int i = 2; i < face.Count; i++)
                    {
                        corners.AddRange(new[] { face[0], face[i - 1], face[i] });
                    }
                }
            }
            this.Entities = new Entity[] { MakeMesh(corners) };
        }
    }

    /// <summary>
    /// Reads an ASCII DXF file: LINE, CIRCLE, ARC, POINT, the BLOCK definitions and INSERTs of
    /// them, and $INSUNITS as the file's units. A DWG file is read as a plain stand-in: nothing.
    /// </summary>
    public class ReadAutodesk : ReadFileAsync
    {
        public ReadAutodesk(string fileName) : base(fileName)
        {
        }

        public override void DoWork()
        {
            if (!this.FileName.EndsWith(".dxf", StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            string[] lines = File.ReadAllLines(this.FileName);
            var pairs = new List<KeyValuePair<int, string>>();
            for (int i = 0; i + 1 < lines.Length; i += 2)
            {
                pairs.Add(new KeyValuePair<int, string>(int.Parse(lines[i].Trim(), CultureInfo.InvariantCulture), lines[i + 1].Trim()));
            }
            var entities = new List<Entity>();
            List<Entity> target = entities;
            for (int i = 0; i < pairs.Count; i++)
            {
                if (pairs[i].Key == 9 && pairs[i].Value == "$INSUNITS" && i + 1 < pairs.Count)
                {
                    this.Units = UnitsOf(pairs[i + 1].Value);
                }
                if (pairs[i].Key != 0)
                {
                    continue;
                }
                var codes = new Dictionary<int, string>();
                for (int k = i + 1; k < pairs.Count && pairs[k].Key != 0; k++)
                {
                    codes[pairs[k].Key] = pairs[k].Value;
                }
                Func<int, double> number = code => codes.ContainsKey(code) ? Parse(codes[code]) : 0;
                var p = new Point3D(number(10), number(20), number(30));
                Entity entity = null;
                switch (pairs[i].Value)
                {
                    case "BLOCK":
                        var block = new Block(codes[2]);
                        this.Blocks.Add(block);
                        target = block.Entities;
                        break;
                    case "ENDBLK":
                        target = entities;
                        break;
                    case "LINE":
                        entity = new Line(p, new Point3D(number(11), number(21), number(31)));
                        break;
                    case "CIRCLE":
                        entity = new Circle(p, number(40));
                        break;
                    case "ARC":
                        entity = new Arc(p, number(40), number(50) * Math.PI / 180, number(51) * Math.PI / 180);
                        break;
                    case "POINT":
                        entity = new PointEntity(p);
                        break;
                    case "INSERT":
                        entity = new BlockReference(p, codes[2]);
                        break;
                }
                if (entity != null)
                {
                    entity.LayerName = codes.ContainsKey(8) ? codes[8] : "0";
                    target.Add(entity);
                }
            }
            this.Entities = entities.ToArray();
        }

        private static linearUnitsType UnitsOf(string insunits)
        {
            switch (insunits)
            {
                case "1": return linearUnitsType.Inches;
                case "2": return linearUnitsType.Feet;
                case "4": return linearUnitsType.Millimeters;
                case "5": return linearUnitsType.Centimeters;
                case "6": return linearUnitsType.Meters;
                default: return linearUnitsType.Unitless;
            }
        }
    }

    /// <summary>
    /// Plain stand-in: reads no entities.
    /// </summary>
    public class ReadIGES : ReadFileAsync
    {
        public ReadIGES(string fileName) : base(fileName)
        {
        }
    }

    /// <summary>
    /// Plain stand-in: reads no entities.
    /// </summary>
    public class ReadSTEP : ReadFileAsync
    {
        public ReadSTEP(string fileName) : base(fileName)
        {
        }
    }

    /// <summary>
    /// Plain stand-in: reads no entities.
    /// </summary>
    public class ReadLAS : ReadFileAsync
    {
        public ReadLAS(string fileName) : base(fileName)
        {
        }
    }

    /// <summary>
    /// Plain stand-in: reads no entities.
    /// </summary>
    public class ReadIFC : ReadFileAsync
    {
        public ReadIFC(string fileName) : base(fileName)
        {
        }
    }

    /// <summary>
    /// Plain stand-in: reads no entities.
    /// </summary>
    public class Read3DS : ReadFileAsync
    {
        public Read3DS(string fileName) : base(fileName)
        {
        }
    }

    /// <summary>
    /// Plain stand-in: reads no entities.
    /// </summary>
    public class ReadLusas : ReadFileAsync
    {
        public ReadLusas(string fileName) : base(fileName)
        {
        }
    }

    /// <summary>
    /// Plain stand-in: reads no entities.
    /// </summary>
    public class ReadASC : ReadFileAsync
    {
        public ReadASC(string fileName) : base(fileName)
        {
        }
    }

    /// <summary>
    /// What a writer writes: the layout's entities.
    /// </summary>
    public class WriteParams
    {
        public WriteParams(ViewportLayout viewportLayout)
        {
            this.ViewportLayout = viewportLayout;
        }

        public ViewportLayout ViewportLayout { get; }
    }

    public class WriteParamsWithTextStyles : WriteParams
    {
        /// <summary>
        /// The selectedOnly argument is ignored in this stub, so WriteSTL and WriteOBJ write every
        /// entity of the layout; in Eyeshot it limits the export to the selected entities.
        /// </summary>
        public WriteParamsWithTextStyles(ViewportLayout viewportLayout, bool selectedOnly) : base(viewportLayout)
        {
        }
    }

    public class WriteParamsWithMaterials : WriteParams
    {
        /// <summary>
        /// The selectedOnly argument is ignored here as well, unlike Eyeshot, where it limits the
        /// export to the selected entities.
        /// </summary>
        public WriteParamsWithMaterials(ViewportLayout viewportLayout, bool selectedOnly) : base(viewportLayout)
        {
        }
    }

    public class WriteFileAsync : WorkUnit
    {
        public WriteFileAsync(WriteParams data, string fileName)
        {
            this.Data = data;
            this.FileName = fileName;
        }

        public WriteParams Data { get; }

        public string FileName { get; }

        /// <summary>
        /// Plain stand-in: writes nothing.
        /// </summary>
        public override void DoWork()
        {
        }

        /// <summary>
        /// The triangles of every mesh, those inside block references included, in scene
        /// coordinates.
        /// </summary>
        protected IEnumerable<Point3D[]> Triangles()
        {
            ViewportLayout layout = this.Data.ViewportLayout;
            return layout.Entities.SelectMany(e => layout.Collect(e, new Transformation()).Triangles);
        }

        protected static string Format(Point3D p)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0} {1} {2}", p.X, p.Y, p.Z);
        }
    }

    /// <summary>
    /// Writes the meshes' triangles as ASCII STL.
    /// </summary>
    public class WriteSTL : WriteFileAsync
    {
        public WriteSTL(WriteParams data, string fileName) : base(data, fileName)
        {
        }

        public override void DoWork()
        {
            var text = new StringBuilder("solid model\n");
            foreach (Point3D[] t in this.Triangles())
            {
                Vector3D n = Vector3D.Cross(t[1] - t[0], t[2] - t[0]);
                n = n.Length > 0 ? n.AsNormalized : n;
                text.AppendFormat(CultureInfo.InvariantCulture, "facet normal {0} {1} {2}\nouter loop\n", n.X, n.Y, n.Z);
                foreach (Point3D p in t)
                {
                    text.Append("vertex ").Append(Format(p)).Append('\n');
                }
                text.Append("endloop\nendfacet\n");
            }
            File.WriteAllText(this.FileName, text.Append("endsolid model\n").ToString());
        }
    }

    /// <summary>
    /// Writes the meshes' triangles as Wavefront OBJ.
    /// </summary>
    public class WriteOBJ : WriteFileAsync
    {
        public WriteOBJ(WriteParams data, string fileName) : base(data, fileName)
        {
        }

        public override void DoWork()
        {
            var text = new StringBuilder();
            int count = 0;
            foreach (Point3D[] t in this.Triangles())
            {
                foreach (Point3D p in t)
                {
                    text.Append("v ").Append(Format(p)).Append('\n');
                }
                text.AppendFormat("f {0} {1} {2}\n", count + 1, count + 2, count + 3);
                count += 3;
            }
            File.WriteAllText(this.FileName, text.ToString());
        }
    }

    public class WriteIGES : WriteFileAsync
    {
        public WriteIGES(WriteParams data, string fileName) : base(data, fileName)
        {
        }
    }

    public class WriteSTEP : WriteFileAsync
    {
        public WriteSTEP(WriteParams data, string fileName) : base(data, fileName)
        {
        }
    }

    public class WriteAutodesk : WriteFileAsync
    {
        public WriteAutodesk(WriteParams data, string fileName) : base(data, fileName)
        {
        }
    }

    public class WriteASC : WriteFileAsync
    {
        public WriteASC(WriteParams data, string fileName) : base(data, fileName)
        {
        }
    }

    public class WriteXML : WriteFileAsync
    {
        public WriteXML(WriteParams data, string fileName) : base(data, fileName)
        {
        }
    }

    public class WriteWebGL : WriteFileAsync
    {
        public WriteWebGL(WriteParams data, object material, string fileName) : base(data, fileName)
        {
        }
    }
}
