// Stand-in for the scene parts of the Eyeshot CAD control (not served by any registry): entity,
// label, layer and block collections, labels, and the overlays and settings that the viewport
// keeps as values.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot
{
    public enum linearUnitsType { Unitless, Inches, Feet, Millimeters, Centimeters, Meters }

    public enum displayType { Wireframe, Shaded, Rendered, HiddenLines, Flat }

    public enum projectionType { Perspective, Orthographic }

    public enum viewType { Trimetric, Front, Left, Top, Right, Rear, Isometric }

    public enum edgeColorMethodType { SingleColor }

    public enum silhouettesDrawingType { Never }

    public enum shadowType { None }

    public enum backgroundStyleType { LinearGradient }

    public enum rotationType { Constrained }

    public enum rotationCenterType { ObjectsBBoxCenter }

    public enum mouseButtonsZPR { Left, Middle }

    public enum modifierKeys { Shift, Ctrl }

    public enum zoomStyleType { Default }

    public enum coordinateSystemPositionType { TopRight, BottomLeft }

    public enum originSymbolStyleType { Ball }

    /// <summary>
    /// The scene's top-level entities. Changing them raises the layout's BoundingBoxChanged.
    /// </summary>
    public class EntityList : Collection<Entity>
    {
        private readonly ViewportLayout owner;
        private bool adding;

        internal EntityList(ViewportLayout owner)
        {
            this.owner = owner;
            this.Parents = new Stack<BlockReference>();
        }

        /// <summary>
        /// The block references entered with SetCurrent, the innermost on top.
        /// </summary>
        public Stack<BlockReference> Parents { get; }

        /// <summary>
        /// Enters the block of a block reference inside the current one, or, with null, goes back
        /// to the top level.
        /// </summary>
        public void SetCurrent(BlockReference blockReference)
        {
            if (blockReference is null)
            {
                this.Parents.Clear();
            }
            else
            {
                this.Parents.Push(blockReference);
            }
        }

        public void AddRange(IEnumerable<Entity> entities)
        {
            this.adding = true;
            foreach (Entity entity in entities)
            {
                this.Add(entity);
            }
            this.adding = false;
            this.owner.OnBoundingBoxChanged();
        }

        public void DeleteSelected()
        {
            foreach (Entity entity in this.Where(e => e.Selected).ToList())
            {
                this.Items.Remove(entity);
            }
            this.owner.OnBoundingBoxChanged();
        }

        /// <summary>
        /// The argument is ignored and nothing is rebuilt here: the call only asks the owning
        /// layout to repaint, whereas Eyeshot's Regen regenerates the graphics data of the entities
        /// before they are drawn.
        /// </summary>
        public void Regen(object regenParams = null)
        {
            this.owner.Invalidate();
        }

        protected override void InsertItem(int index, Entity item)
        {
            base.InsertItem(index, item);
            if (!this.adding)
            {
                this.owner.OnBoundingBoxChanged();
            }
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            this.owner.OnBoundingBoxChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            this.Parents.Clear();
            this.owner.OnBoundingBoxChanged();
        }
    }

    public class Layer
    {
        public Layer(string name, Color color)
        {
            this.Name = name;
            this.Color = color;
            this.Visible = true;
        }

        public string Name { get; }

        public Color Color { get; set; }

        public bool Visible { get; set; }

        public override string ToString()
        {
            return this.Name;
        }
    }

    public class LayerKeyedCollection : KeyedCollection<string, Layer>
    {
        public void Add(string name, Color color)
        {
            this.Add(new Layer(name, color));
        }

        protected override string GetKeyForItem(Layer item)
        {
            return item.Name;
        }
    }

    public class Block
    {
        public Block(string name)
        {
            this.Name = name;
            this.Entities = new List<Entity>();
        }

        public string Name { get; }

        public List<Entity> Entities { get; }
    }

    public class BlockKeyedCollection : KeyedCollection<string, Block>
    {
        protected override string GetKeyForItem(Block item)
        {
            return item.Name;
        }
    }

    public class Grid
    {
        /// <summary>
        /// A grid from min over size on a plane, with lines every step.
        /// </summary>
        public Grid(Point2D min, Point2D size, double step, Plane plane, Color minorLineColor, Color majorLineColor, Color borderColor, bool visible, bool autoSize, bool fill, bool showMajorLines, int majorLinesEvery, int maxNumberOfLines, int minNumberOfLines, Color fillColor, Color background, bool lighting)
        {
            // Only min, size, step, plane, visible and autoSize are kept; the line, border, fill
            // and background colours, the fill and major-line switches and the line counts are
            // dropped, while Eyeshot's Grid keeps them and draws with them.
            this.Min = min;
            this.Max = new Point2D(min.X + size.X, min.Y + size.Y);
            this.Step = step;
            this.Plane = plane;
            this.Visible = visible;
            this.AutoSize = autoSize;
        }

        public Point2D Min { get; set; }

        public Point2D Max { get; set; }

        public double Step { get; set; }

        public Plane Plane { get; set; }

        public bool Visible { get; set; }

        /// <summary>
        /// When set, the grid spans the entities' extents on its plane.
        /// </summary>
        public bool AutoSize { get; set; }
    }

    public class OriginSymbol
    {
        public OriginSymbol(int size, originSymbolStyleType style, Color color, Color colorX, Color colorY, Color colorZ, string origin, string x, string y, string z, bool visible, bool lighting)
        {
            // Only the visibility is kept; the size, style, colours and axis labels are dropped,
            // unlike Eyeshot, whose origin symbol is drawn with them.
            this.Visible = visible;
        }

        public bool Visible { get; set; }
    }

    /// <summary>
    /// The box around the scene's entities, drawn when Visible.
    /// </summary>
    public class BoundingBox
    {
        public bool Visible { get; set; }
    }

    public class ClippingPlane
    {
        private readonly ViewportLayout owner;

        internal ClippingPlane(ViewportLayout owner)
        {
            this.owner = owner;
            this.Plane = new Plane(new Point3D(), Vector3D.AxisZ);
        }

        public Plane Plane { get; set; }

        public bool Active { get; private set; }

        /// <summary>
        /// Activates the plane, placed horizontally through the middle of the scene; the drawing
        /// leaves out what lies above it.
        /// </summary>
        public void Edit(Color color)
        {
            Point3D min, max;
            if (this.owner.GetExtents(out min, out max))
            {
                this.Plane = new Plane(min + (max - min) * 0.5, Vector3D.AxisZ);
            }
            this.Active = true;
            this.owner.Invalidate();
        }

        public void Cancel()
        {
            this.Active = false;
            this.owner.Invalidate();
        }
    }

    /// <summary>
    /// Moves entities: Enable shows it on them, a left drag in the viewport moves them, Apply keeps
    /// the move and Cancel drops it.
    /// </summary>
    public class ObjectManipulator
    {
        internal IList<Entity> Entities = new List<Entity>();

        internal Transformation Transformation = new Transformation();

        public bool Visible { get; private set; }

        public void Enable(Transformation transformation, bool center, IList<Entity> entities)
        {
            // The center argument is ignored, so the manipulator is not placed at the entities'
            // centre as Eyeshot's manipulator is when it is true.
            this.Transformation = transformation;
            this.Entities = entities;
            this.Visible = true;
        }

        public void Apply()
        {
            if (this.Visible)
            {
                foreach (Entity entity in this.Entities)
                {
                    entity.TransformBy(this.Transformation);
                }
            }
            this.Visible = false;
        }

        public void Cancel()
        {
            this.Visible = false;
        }
    }

    public class DisplaySettings
    {
        public bool ShowEdges { get; set; }

        public edgeColorMethodType EdgeColorMethod { get; set; }

        public silhouettesDrawingType SilhouettesDrawingMode { get; set; }

        public bool ShowInternalWires { get; set; }

        public shadowType ShadowMode { get; set; }
    }

    public class LightSettings
    {
        public bool Active { get; set; }

        public devDept.Graphics.lightType Type { get; set; }

        public double ConstantAttenuation { get; set; }
    }

    public class ToolBarButton
    {
        public enum styleType { PushButton, ToggleButton }

        public ToolBarButton(string name, styleType style, bool visible, bool enabled)
        {
        }
    }

    public class CancelToolBarButton : ToolBarButton
    {
        public CancelToolBarButton(string name, styleType style, bool visible, bool enabled) : base(name, style, visible, enabled)
        {
        }
    }

    public class HomeToolBarButton : ToolBarButton
    {
        public HomeToolBarButton(string name, styleType style, bool visible, bool enabled) : base(name, style, visible, enabled)
        {
        }
    }

    public class MagnifyingGlassToolBarButton : ToolBarButton
    {
        public MagnifyingGlassToolBarButton(string name, styleType style, bool visible, bool enabled) : base(name, style, visible, enabled)
        {
        }
    }

    public class ZoomWindowToolBarButton : ToolBarButton
    {
        public ZoomWindowToolBarButton(string name, styleType style, bool visible, bool enabled) : base(name, style, visible, enabled)
        {
        }
    }

    public class ZoomToolBarButton : ToolBarButton
    {
        public ZoomToolBarButton(string name, styleType style, bool visible, bool enabled) : base(name, style, visible, enabled)
        {
        }
    }

    public class PanToolBarButton : ToolBarButton
    {
        public PanToolBarButton(string name, styleType style, bool visible, bool enabled) : base(name, style, visible, enabled)
        {
        }
    }

    public class RotateToolBarButton : ToolBarButton
    {
        public RotateToolBarButton(string name, styleType style, bool visible, bool enabled) : base(name, style, visible, enabled)
        {
        }
    }

    public class ZoomFitToolBarButton : ToolBarButton
    {
        public ZoomFitToolBarButton(string name, styleType style, bool visible, bool enabled) : base(name, style, visible, enabled)
        {
        }
    }

    /// <summary>
    /// The overlays and settings below are kept as given; the plain drawing does not show them.
    /// </summary>
    public class ToolBar
    {
        public enum positionType { HorizontalTopCenter }

        /// <summary>
        /// The empty body drops the position, visibility and buttons, so no toolbar appears,
        /// whereas Eyeshot draws its toolbars and their buttons over the viewport.
        /// </summary>
        public ToolBar(positionType position, bool visible, ToolBarButton[] buttons)
        {
        }
    }

    public class ProgressBar
    {
        public enum styleType { Circular }

        public ProgressBar(styleType style, int value, string text, Color textColor, Color backColor, Color barColor, int lineWidth, bool visible, ToolBarButton cancelButton)
        {
        }
    }

    public class BackgroundSettings
    {
        public BackgroundSettings(backgroundStyleType style, Color top, Color intermediate, Color bottom, double intermediatePosition)
        {
        }
    }

    public class MouseButton
    {
        public MouseButton(mouseButtonsZPR button)
        {
        }

        public MouseButton(mouseButtonsZPR button, modifierKeys modifier)
        {
        }
    }

    public class RotateSettings
    {
        public RotateSettings(MouseButton button, double stepFactor, bool enabled, double speed, rotationType type, rotationCenterType center, Point3D centerPoint, bool showCenter)
        {
        }
    }

    public class ZoomSettings
    {
        public ZoomSettings(MouseButton button, int stepFactor, bool enabled, zoomStyleType style, bool invert, double speed, Color color, Camera.perspectiveFitType fit, bool animate, int margin)
        {
        }
    }

    public class PanSettings
    {
        public PanSettings(MouseButton button, int stepFactor, bool enabled)
        {
        }
    }

    public class NavigationSettings
    {
        public NavigationSettings(Camera.navigationType mode, MouseButton button, Point3D min, Point3D max, double speed, double rotationSpeed, double accelerationFactor)
        {
            this.Mode = mode;
        }

        public Camera.navigationType Mode { get; set; }
    }

    public class CoordinateSystemIcon
    {
        public CoordinateSystemIcon(Color labelColor, Color arrowColorX, Color arrowColorY, Color arrowColorZ, string origin, string x, string y, string z, bool visible, coordinateSystemPositionType position)
        {
        }
    }

    public class Legend
    {
        public Legend(double min, double max, string title, string subtitle, Point position, Size itemSize, bool visible, bool isSlave, bool reversed, string format, Color background, Color titleColor, Color textColor, Color[] colors, bool vertical)
        {
        }
    }

    public class ViewCubeIcon
    {
        public ViewCubeIcon(coordinateSystemPositionType position, bool visible, Color color, bool showRing, string front, string back, string left, string right, string top, string bottom, Color frontColor, Color backColor, Color leftColor, Color rightColor, Color topColor, Color bottomColor, char south, char north, char west, char east, bool showRoundedCorners, Color textColor, Color ringColor, int size, bool highlight, bool lighting, Image frontImage, Image backImage, Image leftImage, Image rightImage, Image topImage, Image bottomImage, bool initialRotation)
        {
        }
    }

    public class Camera
    {
        public enum navigationType { Examine, Walk }

        public enum perspectiveFitType { Accurate }

        public Camera(Point3D target, double distance, Quaternion rotation, projectionType projectionMode, double fieldOfView, double zoomFactor)
        {
            // The field of view and zoom factor are dropped and Scale always starts at 3, unlike
            // Eyeshot's camera, which keeps the field of view for its perspective projection.
            this.Target = target;
            this.Distance = distance;
            this.Rotation = rotation;
            this.ProjectionMode = projectionMode;
            this.Scale = 3;
        }

        public Point3D Target { get; set; }

        public double Distance { get; set; }

        /// <summary>
        /// Turns the world axes into the camera's: X to the right, Y up, Z toward the viewer.
        /// </summary>
        public Quaternion Rotation { get; set; }

        public projectionType ProjectionMode { get; set; }

        /// <summary>
        /// Pixels per model unit of the plain drawing.
        /// </summary>
        public double Scale { get; set; }
    }

    public class Viewport
    {
        public class SavedViewsManager
        {
            public SavedViewsManager(int count)
            {
            }
        }

        public Viewport(Point location, Size size, BackgroundSettings background, Camera camera, ToolBar[] toolBars, Legend[] legends, displayType displayMode, bool showFrame, bool lighting, bool showCursor, bool showPolygons, Grid[] grids, OriginSymbol originSymbol, bool showNormals, RotateSettings rotate, ZoomSettings zoom, PanSettings pan, NavigationSettings navigation, CoordinateSystemIcon coordinateSystemIcon, ViewCubeIcon viewCubeIcon, SavedViewsManager savedViews, viewType initialView)
        {
            // Only the camera, grids, origin symbol and navigation settings are kept; the
            // background, toolbars, legends, display mode, mouse settings, icons and initial view
            // are dropped, while Eyeshot's viewport draws and acts on them.
            this.Camera = camera;
            this.Grids = grids;
            this.OriginSymbol = originSymbol;
            this.Navigation = navigation;
        }

        public Camera Camera { get; }

        public Grid[] Grids { get; }

        public Grid Grid
        {
            get { return this.Grids[0]; }
        }

        public OriginSymbol OriginSymbol { get; }

        public NavigationSettings Navigation { get; }
    }
}

namespace devDept.Eyeshot.Labels
{
    public abstract class Label
    {
        protected Label(Point3D anchorPoint)
        {
            this.AnchorPoint = anchorPoint;
        }

        public Point3D AnchorPoint { get; set; }

        public bool Selected { get; set; }
    }

    /// <summary>
    /// A text at a point of the scene.
    /// </summary>
    public class LeaderAndText : Label
    {
        public LeaderAndText(Point3D anchorPoint, string text, Font font, Color color) : base(anchorPoint)
        {
            this.Text = text;
            this.Font = font;
            this.Color = color;
        }

        public string Text { get; set; }

        public Font Font { get; set; }

        public Color Color { get; set; }
    }

    public class LabelList : List<Label>
    {
        private readonly ViewportLayout owner;

        internal LabelList(ViewportLayout owner)
        {
            this.owner = owner;
        }

        public void Regen()
        {
            this.owner.Invalidate();
        }
    }
}

namespace devDept.Graphics
{
    public enum lightType { Directional }

    public enum antialiasingSamplesNumberType { x2 }
}
