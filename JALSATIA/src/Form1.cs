/*
 * Runs a 3D model viewer window around one Eyeshot viewport layout, which is built in code and
 * placed in the first panel of the inner split container, beside the assembly tree and the
 * property grid. The constructor starts an update check, builds the controls, then creates and
 * sets up the layout; plugins load later in Form1_Load, once both the ribbon and the layout exist.
 * Import picks a reader by file extension and hands it to the layout's background work.
 * WorkCompleted stores each finished reader in readFiles and adds its entities to the scene, and
 * BoundingBoxChanged rebuilds the whole tree from that list. The tree, the viewport and the
 * property grid are kept in step by handlers that share the tree's TreeModify flag and rebuild the
 * grid from the current selection; most ribbon handlers set one layout property and invalidate, or
 * run an object from the Action namespace.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Labels;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using devDept.Graphics;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Label = devDept.Eyeshot.Labels.Label;
using Point = System.Drawing.Point;
using ProgressBar = devDept.Eyeshot.ProgressBar;
using ToolBar = devDept.Eyeshot.ToolBar;
using ToolBarButton = devDept.Eyeshot.ToolBarButton;

namespace JALSATIA
{
    public partial class Form1 : Form
    {
        #region Constructor
        /// <summary>
        /// Holds every reader that has finished loading, in completion order. BoundingBoxChanged
        /// rebuilds the tree from this list, so a file's root node stays until
        /// ribbonButtonNew_Click clears the list, which the Open command also calls before it
        /// imports.
        /// </summary>
        private List<ReadFileAsync> readFiles = new List<ReadFileAsync>();
        /// <summary>
        /// Created in InitViewportLayout rather than in InitializeComponent, so it is null until
        /// the constructor reaches that call. After that, every handler in the class and every
        /// loaded plugin reaches the scene through this one instance.
        /// </summary>
        private Action.BRViewportLayout viewportLayout;

        /// <summary>
        /// The order of calls matters. InitViewportLayout adds the layout to splitContainer2.Panel1
        /// and reads this.Font, so it must come after InitializeComponent. InitViewportLayoutData
        /// then styles the layout it created.
        /// </summary>
        public Form1()
        {
            CheckUpdate();

            InitializeComponent();

            InitViewportLayout();
            InitViewportLayoutData();

            // The End snap is switched on here, but InitializeComponent leaves ribbonButtonSnapEnd
            // unchecked. The first click on that button therefore checks it and sets End to true
            // again, and only a second click turns End off.
            if (viewportLayout != null)
            {
                // Init Objectsnap
                this.viewportLayout.SetActiveObjectSnap(Action.BRViewportLayout.objectSnapType.End, true);
                this.viewportLayout.objectSnapEnabled = true;

            }

            // These two handlers are attached here in code; every other form event is attached in
            // InitializeComponent.
            this.FormClosing += Form1_FormClosing;
            this.FormClosed += Form1_FormClosed;
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs after the window has closed, on every path that closes it, including the Exit
            // commands, which call Close first. The notice is shown modally, so the process keeps
            // running until the notice is dismissed.
            var dialog = new FormNotice();
            dialog.ShowDialog();
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {

        }


        /// <summary>
        /// Starts the updater beside the executable as a separate process without waiting. It runs
        /// before any UI is built, so the check happens on every launch; without the updater the
        /// program starts unchecked.
        /// </summary>
        private void CheckUpdate()
        {
            // Only Win32Exception is caught, which Process.Start raises when the executable cannot
            // be started. Any other exception leaves the constructor, and the form is never built.
            try
            {
                System.Diagnostics.Process.Start(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "wyUpdate.exe"), "/quickcheck");
            }
            catch (Win32Exception)
            {
            }
        }

        private void LoadPlugins()
        {
            // Index 0 holds the ribbon and index 1 the layout. Each plugin receives the array by
            // ref, so if one plugin replaces it, every later plugin in the loop receives the
            // replacement instead of this array.
            object[] plugindata = new object[2] { this.ribbon1, this.viewportLayout };
            // The folder is resolved against the executable's folder, so the launch directory does
            // not decide which plugins load.
            var plugins = UICommon.Plugin.PluginLoader.LoadPlugins(System.IO.Path.Combine( AppDomain.CurrentDomain.BaseDirectory,"Plugins"));
            // When the loader returns null, no plugin runs and the form carries on without error.
            if ( plugins != null)
            {
                foreach ( var plugin in plugins )
                {
                    plugin.LoadPlugin(ref plugindata);
                }
            }
        }

        #endregion

        #region Eventhandler Form1

        /// <summary>
        /// Runs after the constructor, so the ribbon and the layout already exist when plugins
        /// receive them. At this point nothing is selected, so the grid shows the layout's prop
        /// object.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Load Plugins
            LoadPlugins();

            UpdatePropertyGridControl();
        }
        #endregion

        #region Splash Function Doesn't Work

        private static void ShowSplash()
        {
        }
        #endregion

        #region treeView1

        private void treeView1_DoubleClick(object sender, EventArgs e)
        {
            // TreeModify is raised while AssemblyBrowser updates the tree and viewport, so tree
            // events fired by that update return at once instead of recursing. The flag is not
            // reset in a finally block: if the call throws, it stays set and later tree events are
            // ignored.
            if (treeView1 == null || treeView1.TreeModify) { return; }
            treeView1.TreeModify = true;
            AssemblyBrowser.SynchTreeDoubleClick(treeView1, e, viewportLayout);
            viewportLayout.Invalidate();
            treeView1.TreeModify = false;
        }
        private void TreeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (treeView1 == null) { return; }
            // Uses the same re-entry guard as the double-click handler. Checking a node here can
            // raise AfterCheck again for other nodes, and those nested calls stop at this line.
            if (treeView1.TreeModify) { return; }
            treeView1.TreeModify = true;
            AssemblyBrowser.SynchTreeChecking(treeView1, e, viewportLayout);
            viewportLayout.Invalidate();
            treeView1.TreeModify = false;
        }
        private void TreeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (treeView1 == null)
            {
                return;
            }
            if (treeView1.TreeModify)
            {
                return;
            }
            treeView1.TreeModify = true;
            // CleanCurrent runs before SynchTreeSelection, so the state it clears does not mix
            // with the selection taken from the newly selected node.
            AssemblyBrowser.CleanCurrent(viewportLayout, true);
            AssemblyBrowser.SynchTreeSelection(treeView1, viewportLayout);
            this.viewportLayout.Invalidate();
            treeView1.TreeModify = false;
        }
        #endregion

        #region ViewportLayout
        /// <summary>
        /// At startup the layout may already hold a layer; if so, the first layer is recolored
        /// AntiqueWhite to match DefaultColor. After New clears Layers, Count is 0, so only the
        /// DarkRed default layer is added.
        /// </summary>
        private void InitLayer()
        {
            if (viewportLayout.Layers.Count > 0)
            {
                this.viewportLayout.Layers[0].Color = Color.AntiqueWhite;
            }

            // Add Default Layer
            viewportLayout.Layers.Add(BREntity.Define.DefaultLayer, Color.DarkRed);
        }
        /// <summary>
        /// The Viewport is constructed with displayType.Rendered, but the DisplayMode set here
        /// replaces it, so the view opens shaded. No display-mode ribbon button starts checked to
        /// match.
        /// </summary>
        private void InitViewportLayoutData()
        {
            // Add Layer
            InitLayer();

            // Display Mode
            viewportLayout.DisplayMode = displayType.Shaded;

            // Flat
            viewportLayout.Flat.ShowEdges = true;
            // Flat and Shaded get the same edge settings, so switching between the two modes keeps
            // edges in one color and never draws silhouettes.
            viewportLayout.Flat.EdgeColorMethod = edgeColorMethodType.SingleColor;
            viewportLayout.Flat.SilhouettesDrawingMode = silhouettesDrawingType.Never;
            viewportLayout.Flat.ShowInternalWires = false;

            // Shaded
            viewportLayout.Shaded.ShowEdges = true;
            viewportLayout.Shaded.EdgeColorMethod = edgeColorMethodType.SingleColor;
            viewportLayout.Shaded.SilhouettesDrawingMode = silhouettesDrawingType.Never;
            viewportLayout.Shaded.ShowInternalWires = false;
            viewportLayout.Shaded.ShadowMode = shadowType.None;

            // Antialiasing
            viewportLayout.AntiAliasing = true;
            // Antialiasing uses the x2 sample setting; higher settings cost more per frame.
            viewportLayout.AntiAliasingSamples = antialiasingSamplesNumberType.x2;

            // Headlight on the cameras direction
            viewportLayout.Light1.Active = true;
            // Light1 is the only active light. Together with the white ambient light set below, it
            // gives all of the lighting.
            viewportLayout.Light1.Type = lightType.Directional;
            viewportLayout.Light1.ConstantAttenuation = 0.7;

            // Light Disable
            viewportLayout.Light2.Active = false;
            viewportLayout.Light3.Active = false;
            viewportLayout.AmbientLight = Color.White;

            // Initial Default Color
            viewportLayout.DefaultColor = Color.AntiqueWhite;
        }


        /// <summary>
        /// Builds the viewport from its parts, wraps it in the layout, places the layout in the
        /// split container and then attaches the layout events. With the navigation settings below,
        /// the middle button rotates about Z, Shift plus middle zooms, Ctrl plus middle pans, and a
        /// middle double-click is handled separately as zoom-fit.
        /// </summary>
        private void InitViewportLayout()
        {
            // Adding a custom 'Cancel' progress bar button
            CancelToolBarButton cancelButton =
                new CancelToolBarButton("Cancel", ToolBarButton.styleType.ToggleButton,
                                        true, true);
            // The cancel button becomes part of the circular progress bar shown while the layout
            // runs background work such as file reading.
            ProgressBar progressBar_ =
            new ProgressBar(devDept.Eyeshot.ProgressBar.styleType.Circular,
                            0, "Idle", Color.Red, Color.Transparent,
                            Color.Green, 1, true, cancelButton);

            #region Setting BackgroundSettings
            // A linear gradient from near white to white, with a light gray third color; the text
            // is dark, so it reads on all three.
            BackgroundSettings backgroundsettings1 =
            new BackgroundSettings(backgroundStyleType.LinearGradient,
                                                   Color.WhiteSmoke,
                                                   Color.White,
                                                   Color.FromArgb(237, 237, 237),
                                                   0.75);
            #endregion

            #region Setting Camera
            // The camera below is created in perspective, but the viewport's setup further down
            // makes it orthographic before the viewport is added, so the view starts orthographic.
            BREntity.Define.CreateAxonometricCamera();
            // The distance, quaternion and other numbers come in as literals. Only the projection
            // is changed later, at the line that sets viewport1.Camera.ProjectionMode.
            Camera camera1 =
            new Camera(new Point3D(0, 0, 0), 617.10100716628347,
                       new Quaternion(0.12940952255126034,
                                      0.22414386804201342,
                                      0.48296291314453416,
                                      0.83651630373780788),
                       projectionType.Perspective, 50,
                       2.5185184487794167);
            #endregion

            #region Setting Tool Buttons
            // Adding the navigation ToolBar
            ToolBarButton homeButton =
                new HomeToolBarButton("Home", ToolBarButton.styleType.PushButton,
                                      true, true);

            ToolBarButton magnifyingGlassButton =
                new MagnifyingGlassToolBarButton("Magnifying Glass",
                                                 ToolBarButton.styleType.ToggleButton,
                                                 true, true);

            ToolBarButton zoomWindowButton =
                new ZoomWindowToolBarButton("Zoom Window",
                                            ToolBarButton.styleType.ToggleButton,
                                            true, true);

            ToolBarButton zoomButton =
                new ZoomToolBarButton("Zoom", ToolBarButton.styleType.ToggleButton,
                                      true, true);

            ToolBarButton panButton =
                new PanToolBarButton("Pan", ToolBarButton.styleType.ToggleButton,
                                     true, true);

            ToolBarButton rotateButton =
                new RotateToolBarButton("Rotation",
                                        ToolBarButton.styleType.ToggleButton,
                                        true, true);

            ToolBarButton zoomFitButton =
                new ZoomFitToolBarButton("Zoom Fit",
                                         ToolBarButton.styleType.PushButton,
                                         true, true);

            // The buttons appear in array order, centered along the top edge of the viewport.
            ToolBar toolBar1 =
                new ToolBar(ToolBar.positionType.HorizontalTopCenter, true,
                            new ToolBarButton[]{homeButton, magnifyingGlassButton, zoomWindowButton, zoomButton,
                    panButton, rotateButton, zoomFitButton});
            #endregion

            #region Setting Grid

            // The grid lies on the XY plane through the origin, between corners (-50,-50) and
            // (100,100) with spacing 10. BoundingBoxChanged later turns on AutoSize for every grid
            // once at least one file is loaded.
            Grid grid1 = new Grid(new Point2D(-50, -50), new Point2D(100, 100), 10, new Plane(new Point3D(0, 0, 0), new Vector3D(0, 0, 1)),
            Color.FromArgb(127, 128, 128, 128),
            Color.FromArgb(127, 32, 32, 32),
            Color.FromArgb(127, 32, 32, 32),
            true, true, false, true, 10, 100, 10, Color.FromArgb(127, 90, 90, 90), Color.Empty, false);
            #endregion

            #region Setting Navigation Settings
            // Setting up the middle button to be used to rotate around constrained axis Z
            RotateSettings rotate =
            new RotateSettings(new MouseButton(mouseButtonsZPR.Middle), 10, true, 1,
                               rotationType.Constrained,
                               rotationCenterType.ObjectsBBoxCenter,
                               new Point3D(0, 0, 0), false);

            // Setting up the middle button to be used to zoom
            ZoomSettings zoom =
            new ZoomSettings(new MouseButton(mouseButtonsZPR.Middle, modifierKeys.Shift), 25, true,
                             zoomStyleType.Default, false, 1.0, Color.DeepSkyBlue,
                             Camera.perspectiveFitType.Accurate, false, 10);

            // Setting up the middle button to be used to pan
            PanSettings pan =
            new PanSettings(new MouseButton(mouseButtonsZPR.Middle, modifierKeys.Ctrl), 25, true);

            // Setting up navigation mode to Examine and the left mouse buttons as zpr mouse button to be used when navigation mode is FirstPerson
            NavigationSettings navigation =
            new NavigationSettings(
                Camera.navigationType.Examine,
                new MouseButton(mouseButtonsZPR.Left),
                new Point3D(-1000, -1000, -1000),
                new Point3D(1000, 1000, 1000), 8, 50, 50);
            #endregion

            #region Setting Saved View Manager

            Viewport.SavedViewsManager savedViewsManager =
            new Viewport.SavedViewsManager(8);

            CoordinateSystemIcon coordinateSystemIcon1 =
            new CoordinateSystemIcon(Color.Black,
                                     Color.FromArgb(80, 80, 80),
                                     Color.FromArgb(80, 80, 80),
                                     Color.OrangeRed,
                                     "Origin", "X", "Y", "Z", true,
                                     coordinateSystemPositionType.BottomLeft);

            // The legend maps the range 0 to 100 onto a ramp of 17 colors that runs from blue
            // through cyan, green and yellow to red, with values formatted to at most two
            // decimals.
            Legend legend1 =
            new Legend(0, 100, "Title", "Subtitle", new Point(24, 24),
                       new Size(10, 30), true, false, false, "{0:0.##}",
                       Color.Transparent, Color.Black, Color.Black,
                       new Color[]{Color.FromArgb(0, 0, 255),
                                   Color.FromArgb(0, 63, 255),
                                   Color.FromArgb(0, 127, 255),
                                   Color.FromArgb(0, 191, 255),
                                   Color.FromArgb(0, 255, 255),
                                   Color.FromArgb(0, 255, 191),
                                   Color.FromArgb(0, 255, 127),
                                   Color.FromArgb(0, 255, 63),
                                   Color.FromArgb(0, 255, 0),
                                   Color.FromArgb(63, 255, 0),
                                   Color.FromArgb(127, 255, 0),
                                   Color.FromArgb(191, 255, 0),
                                   Color.FromArgb(255, 255, 0),
                                   Color.FromArgb(255, 191, 0),
                                   Color.FromArgb(255, 127, 0),
                                   Color.FromArgb(255, 63, 0),
                                   Color.FromArgb(255, 0, 0)}, false);

            // The origin symbol's visibility is later driven by ribbonButtonOrigin, which starts
            // checked.
            OriginSymbol originSymbol1 =
            new OriginSymbol(10, originSymbolStyleType.Ball, Color.Black,
                             Color.Red, Color.Green, Color.Blue, "Origin", "X",
                             "Y", "Z", true, false);

            // Create a ViewCube (with rounded corners) which is an overlay icon representing a cube and serving as a visual reference indicating current camera orientation.
            // Clicking on each side, edge, or corner, you can set eight axonometric views.
            ViewCubeIcon viewCubeIcon1 =
            new ViewCubeIcon(coordinateSystemPositionType.TopRight, true, Color.OrangeRed, true, "FRONT",
                             "BACK", "LEFT", "RIGHT", "TOP", "BOTTOM",
                             Color.FromArgb(240, 77, 77, 77),
                             Color.FromArgb(240, 77, 77, 77),
                             Color.FromArgb(240, 77, 77, 77),
                             Color.FromArgb(240, 77, 77, 77),
                             Color.FromArgb(240, 77, 77, 77),
                             Color.FromArgb(240, 77, 77, 77), 'S', 'N', 'W', 'E',
                             true, Color.White, Color.Black, 120, true, true, null,
                             null, null, null, null, null, false);
            #endregion

            #region Setting Viewport and add to viewportLayout
            // The display type given here is overridden by InitViewportLayoutData, and the
            // perspective camera is switched to orthographic a few lines below, before the
            // viewport is added.
            Viewport viewport1
               = new Viewport(new Point(0, 0), new Size(731, 510), backgroundsettings1, camera1,
                              new ToolBar[]{toolBar1}, new Legend[]{legend1}, displayType.Rendered, true, false, false, false,
                              new Grid[]{grid1}, originSymbol1, false, rotate, zoom, pan, navigation,
                              coordinateSystemIcon1, viewCubeIcon1, savedViewsManager, viewType.Trimetric);

            // 
            // viewportLayout
            // 
            this.viewportLayout = new Action.BRViewportLayout();
            // The prop object is what the property grid shows when nothing is selected. Its font
            // fields are copied from the form's font further down.
            this.viewportLayout.prop = new PropertyObject();
            ((System.ComponentModel.ISupportInitialize)this.viewportLayout).BeginInit();
            // BeginInit and SuspendLayout are paired with EndInit and ResumeLayout at the end of
            // this block, so the layout is set up as one batch.
            SuspendLayout();
            int top = 0;
            // These location and size values only act as a starting point. Dock Fill, set below,
            // takes precedence over both Anchor and Size, so the layout fills whichever container
            // holds it.
            Size size = new Size(640, 480); // ClientSize;
            this.viewportLayout.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
            this.viewportLayout.Location = new Point(0, top);
            this.viewportLayout.Margin = new Padding(4, 4, 4, 4);
            this.viewportLayout.Name = "viewportLayout";
            this.viewportLayout.Size = new Size(size.Width, size.Height - top);
            this.viewportLayout.TabIndex = 0;
            this.viewportLayout.Text = "viewportLayout";
            this.viewportLayout.ProgressBar = progressBar_;
            this.viewportLayout.Dock = DockStyle.Fill;
            this.viewportLayout.AnimateCamera = true;

            // Sets the view to start orthographic even though camera1 was built as perspective.
            viewport1.Camera.ProjectionMode = projectionType.Orthographic;
            viewport1.Grid.Visible = true;
            this.viewportLayout.Viewports.Add(viewport1);

            AutoScaleDimensions = new SizeF(10F, 18F);
            AutoScaleMode = AutoScaleMode.Font;
            // This first adds the layout to the form itself. A control can have only one parent,
            // so adding it to splitContainer2.Panel1 further down moves it out of the form's
            // collection.
            Controls.Add(this.viewportLayout);
            Margin = new Padding(4, 4, 4, 4);
            // This Name replaces the one set in InitializeComponent. The form still opens
            // maximized, so the 640 by 480 size only applies once the window is restored.
            Name = "JALSATIA";
            Size = size;

            // Both calls come after the viewport has been added to Viewports, so they run against
            // a layout that already has its one viewport.
            viewportLayout.CreateLayLinePoint1();
            viewportLayout.CreateLayLinePoint2();
            // Copies the form font's style and size into prop so the grid's default object starts
            // with the form's font.
            this.viewportLayout.prop.FontStyle = this.Font.Style;
            this.viewportLayout.prop.FontSizeInPoints = this.Font.SizeInPoints;

            // This is the final parent of the layout, and it comes before EndInit and
            // ResumeLayout.
            splitContainer2.Panel1.Controls.Add(viewportLayout);
            ((System.ComponentModel.ISupportInitialize)this.viewportLayout).EndInit();
            ResumeLayout(false);
            #endregion

            #region Setting Event
            // All eight layout events are wired only after EndInit, so nothing in this class
            // handles events raised while the layout is being set up.
            this.viewportLayout.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ViewportLayout_MouseDown);
            this.viewportLayout.SelectionChanged += new devDept.Eyeshot.ViewportLayout.SelectionChangedEventHandler(this.ViewportLayout_SelectionChanged);
            this.viewportLayout.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ViewportLayout_KeyUp);
            this.viewportLayout.BoundingBoxChanged += new devDept.Eyeshot.ViewportLayout.BoundingBoxChangedHandler(this.ViewportLayout_BoundingBoxChanged);
            this.viewportLayout.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ViewportLayout_MouseMove);
            this.viewportLayout.WorkCompleted += new devDept.Eyeshot.ViewportLayout.WorkCompletedEventHandler(this.ViewportLayout_WorkCompleted);
            this.viewportLayout.CameraMoveEnd += new ViewportLayout.CameraMoveEventHandler(ViewportLayout_CameraMoveEnd);
            this.viewportLayout.MouseDoubleClick += new MouseEventHandler(ViewportLayout_MouseDoubleClick);

            #endregion
        }

        /// <summary>
        /// A double-click with the middle button always zooms to fit, even while an action is
        /// waiting for input. Any other double-click toggles the object manipulator, unless an
        /// action is collecting user input.
        /// </summary>
        private void ViewportLayout_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Middle)
            {
                viewportLayout.ZoomFit();
                return;
            }

            // While an action is collecting input, the double-click belongs to that action, so
            // manipulation is not started or applied.
            if (Action.ActionBase.IsUserInputting())
            {
                return;
            }

            // When the manipulator is hidden, it is enabled with an identity transform on the
            // current selection. When it is shown, Apply commits the moves, and Regen rebuilds the
            // entity graphics to match.
            if (!viewportLayout.ObjectManipulator.Visible)
            {
                Transformation t = new Transformation();
                var list = viewportLayout.GetAllSelectedEntities();
                
                // Starting from identity means the manipulator begins at zero offset, so the
                // entities do not move until they are dragged.
                t.Identity();

                //Start manipulation
                viewportLayout.ObjectManipulator.Enable(t, true, list);
            }
            else
            {
                //Stop manipulation
                viewportLayout.ObjectManipulator.Apply();
                // Regen runs after Apply, so the rebuilt graphics reflect the transform that Apply
                // has just committed.
                viewportLayout.Entities.Regen(null);
            }
        }

        /// <summary>
        /// Camera moves are handed to the shared action handler so that a running action can react
        /// once the camera has stopped.
        /// </summary>
        private void ViewportLayout_CameraMoveEnd(object sender, ViewportLayout.CameraMoveEventArgs e)
        {
            Action.ActionBase.CameraMoveEndHandler(this.viewportLayout, sender, e);
        }

        /// <summary>
        /// Gathers the selected entities first and the selected labels after them, and hands them
        /// all to the grid; with several objects the grid shows only the properties they share. For
        /// example, two selected entities and one label give an array of three. With nothing
        /// selected, the grid shows prop.
        /// </summary>
        private void UpdatePropertyGridControl()
        {
            List<Object> selectedObjs = new List<Object>();
            
            foreach (Entity ent in this.viewportLayout.Entities)
            {
                if (ent.Selected == true)
                {
                    selectedObjs.Add(ent);
                }
            }

            foreach (Label label in this.viewportLayout.Labels)
            {
                if (label.Selected == true)
                {
                    selectedObjs.Add(label);
                }
            }

            if ( selectedObjs.Count == 0)
            {
                selectedObjs.Add(viewportLayout.prop);
            }
            this.propertyGrid1.SelectedObjects = selectedObjs.ToArray();
        }

        /// <summary>
        /// This handler does not refresh the property grid; the grid is rebuilt in MouseDown and on
        /// Escape. UpdateTransparency runs after every selection change so the active transparency
        /// mode follows the new selection.
        /// </summary>
        private void ViewportLayout_SelectionChanged(object sender, ViewportLayout.SelectionChangedEventArgs e)
        {
            Action.ActionBase.SelectionChangedHandler(this.viewportLayout, sender, e);
            this.viewportLayout.UpdateTransparency();
        }

        
        /// <summary>
        /// Only reader work units are handled; any other completed work is ignored. Each reader is
        /// recorded first, then its units are adjusted, then its entities are added, and finally
        /// the view zooms to fit the enlarged scene.
        /// </summary>
        private void ViewportLayout_WorkCompleted(object sender, WorkCompletedEventArgs e)
        {
            if (e.WorkUnit is ReadFileAsync)
            {
                var readFile = (ReadFileAsync)e.WorkUnit;
                readFiles.Add(readFile);
                BREntity.Units.AdjustUnitsForEntitiesRead(viewportLayout, readFile);

                readFile.AddToScene(this.viewportLayout);

                this.viewportLayout.ZoomFit();
            }
        }

        private void ViewportLayout_MouseMove(object sender, MouseEventArgs e)
        {

            Action.ActionBase.MouseMoveHandler(this.viewportLayout, e);
        }

        /// <summary>
        /// Rebuilds the tree from scratch on every call: one checked root node per loaded file,
        /// named by file name, with that file's entities below it. The grid AutoSize loop sits
        /// inside the file loop, so it repeats once per file; with no files, the tree is only
        /// cleared and the grids are left unchanged.
        /// </summary>
        private void ViewportLayout_BoundingBoxChanged(object sender)
        {
            this.treeView1.Nodes.Clear();
            foreach (var readFile in readFiles)
            {
                var node = new TreeNode();

                node.Text = System.IO.Path.GetFileName(readFile.FileName);
                node.Checked = true;
                this.treeView1.Nodes.Add(node);
                AssemblyBrowser.PopulateTree(this.treeView1, readFile.Entities, viewportLayout.Blocks, node);
                foreach (Grid gr in this.viewportLayout.Grids)
                {
                    gr.AutoSize = true;
                }
            }
        }

        /// <summary>
        /// The shared action handler sees every key release first, including Escape, before the
        /// cleanup below runs.
        /// </summary>
        private void ViewportLayout_KeyUp(object sender, KeyEventArgs e)
        {
            Action.ActionBase.KeyUpHandler(e);


            // If escape is pressed, deselect all and revert back to the unmodified state of all modified entities.
            if (e.KeyCode == Keys.Escape)
            {
                // Cancel comes before UnselectAll, so the manipulator is dismissed while the
                // selection it was built on still exists. Then the grid falls back to prop,
                // because nothing is selected any more.
                viewportLayout.ObjectManipulator.Cancel();
                viewportLayout.Invalidate();
                viewportLayout.UnselectAll();

                UpdatePropertyGridControl();
            }
        }

        /// <summary>
        /// While an action is collecting input, the press goes only to that action and the
        /// selection code below is skipped. base.OnMouseDown raises the form's own MouseDown event,
        /// using coordinates relative to the layout.
        /// </summary>
        private void ViewportLayout_MouseDown(object sender, MouseEventArgs e)
        {
            if ( Action.ActionBase.IsUserInputting() )
            {
                Action.ActionBase.MouseDownHandler(this.viewportLayout, e);
                return;
            }
            base.OnMouseDown(e);
            // Selection from the view applies only to the left button in Examine navigation.
            // Labels under the cursor are added to the current selection; labels already selected
            // elsewhere are not cleared here.
            if (e.Button == MouseButtons.Left && this.viewportLayout.Viewports[0].Navigation.Mode == Camera.navigationType.Examine)
            {
                treeView1.OnMouseDownOnView(viewportLayout, e);
                List<int> labelsSelected = this.viewportLayout.GetAllLabelsUnderMouseCursor(e.Location, true);
                foreach (int k in labelsSelected)
                {
                    this.viewportLayout.Labels[k].Selected = true;
                }
                UpdatePropertyGridControl();
            }
        }

        #endregion

        #region Event: Ribbon Menu

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.viewportLayout.Clear();
            this.viewportLayout.Invalidate();
        }

        private void wireframeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.viewportLayout.DisplayMode = displayType.Wireframe;
            this.viewportLayout.Invalidate();
        }

        private void shadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.viewportLayout.DisplayMode = displayType.Shaded;
            this.viewportLayout.Invalidate();
        }

        private void renderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.viewportLayout.DisplayMode = displayType.Rendered;
            this.viewportLayout.Invalidate();
        }

        private void hiddenLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.viewportLayout.DisplayMode = displayType.HiddenLines;
            this.viewportLayout.Invalidate();
        }

        private void flatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.viewportLayout.DisplayMode = displayType.Flat;
            this.viewportLayout.Invalidate();
        }

        private void CheckToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void saveImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveImageFileDialog = new SaveFileDialog();
            saveImageFileDialog.Filter = "Bitmap (*.bmp)|*.bmp|Portable Network Graphics (*.png)|*.png|" +
                                         "Windows metafile (*.wmf)|*.wmf|Enhanced Windows Metafile (*.emf)|*.emf";
            saveImageFileDialog.FilterIndex = 2;
            saveImageFileDialog.RestoreDirectory = true;

            if (saveImageFileDialog.ShowDialog() == DialogResult.OK)
            {
                switch (saveImageFileDialog.FilterIndex)
                {
                    case 1:
                        this.viewportLayout.WriteToFileRaster(2, saveImageFileDialog.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
                        break;
                    case 2:
                        this.viewportLayout.WriteToFileRaster(2, saveImageFileDialog.FileName, System.Drawing.Imaging.ImageFormat.Png);
                        break;
                    case 3:
                        this.viewportLayout.WriteToFileRaster(2, saveImageFileDialog.FileName, System.Drawing.Imaging.ImageFormat.Wmf);
                        break;
                    case 4:
                        this.viewportLayout.WriteToFileRaster(2, saveImageFileDialog.FileName, System.Drawing.Imaging.ImageFormat.Emf);
                        break;
                }
            }
        }

        private void ribbonPanelHome1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clears the reader list, entities, layers and labels, then re-adds the default layer.
        /// Because Layers is empty at that point, InitLayer skips the recolor and adds only the
        /// DarkRed layer.
        /// </summary>
        private void ribbonButtonNew_Click(object sender, EventArgs e)
        {
            this.readFiles.Clear();
            this.viewportLayout.Entities.Clear();
            this.viewportLayout.Layers.Clear();
            this.viewportLayout.Labels.Clear();
            InitLayer();
            this.viewportLayout.Invalidate();
        }

        /// <summary>
        /// The extension is upper-cased, so "part.Stl" matches ".STL". A name with no extension, or
        /// one not listed here, returns without a message. Readers for .IFCZIP, .3DS and .LUS are
        /// supported even where a dialog filter does not list them.
        /// </summary>
        private void Import(string pathFileName)
        {
            var extension = System.IO.Path.GetExtension(pathFileName);

            extension = extension.ToUpper();
            ReadFileAsync readFile;
            if ( extension == ".IGES" || extension == ".IGS" )
                readFile = new ReadIGES(pathFileName);
            else if ( extension == ".STL")
                readFile = new ReadSTL(pathFileName);
            else if (extension == ".STEP" || extension == ".STP")
                readFile = new ReadSTEP(pathFileName);
            else if (extension == ".OBJ")
                readFile = new ReadOBJ(pathFileName);
            else if (extension == ".LAS")
                readFile = new ReadLAS(pathFileName);
            else if (extension == ".DWG" || extension == ".DXF")
                readFile = new ReadAutodesk(pathFileName);
            else if (extension == ".IFC" || extension == ".IFCZIP")
                readFile = new ReadIFC(pathFileName);
            else if (extension == ".3DS")
                // 3ds files created with 3ds Max with all the default settings include the bottom surfaces of the box and cylinders. These surfaces are not part of lines-polylines that we see in 3ds Max wireframe mode.
                readFile = new Read3DS(pathFileName);
            else if (extension == ".LUS")
                readFile = new ReadLusas(pathFileName);
            else if (extension == ".ASC")
                readFile = new ReadASC(pathFileName);
            else
                return;

            if (readFile == null)
            {
                return;
            }
            // Reading runs as layout background work with the progress bar shown; the result
            // arrives later in ViewportLayout_WorkCompleted, not here.
            this.viewportLayout.StartWork(readFile);
        }

        /// <summary>
        /// Unlike Open, Import does not clear the scene first. Importing two files leaves both in
        /// readFiles, and the tree shows two root nodes.
        /// </summary>
        private void ribbonButtonImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Stereolithography|*.stl|WaveFront OBJ|*.obj|Laser LAS|*.las";
            openFileDialog.Filter += "|IGES|*.igs; *.iges|STEP|*.stp; *.step";
            openFileDialog.Filter += "|Autodesk|*.dwg; *.dxf";
            openFileDialog.Filter += "|Points|*.asc";
            openFileDialog.Filter += "|IFC|*.ifc";
            openFileDialog.Filter += "|3DS|*.3ds";
            openFileDialog.Filter +=  "|LUSAS|*.lus";
            openFileDialog.AddExtension = true;
            openFileDialog.CheckFileExists = true;
            openFileDialog.CheckPathExists = true;

            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            Import(openFileDialog.FileName);
        }

        /// <summary>
        /// Returns false when the dialog is cancelled or the typed extension has no writer. The
        /// writer is picked from the extension in the file name, not from the selected filter.
        /// Every format except WebGL shares one parameter object; WebGL uses material parameters
        /// instead.
        /// </summary>
        private bool Export()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();

            saveFileDialog.Filter = "Stereolithography|*.stl|WaveFront OBJ|*.obj";
            saveFileDialog.Filter += "|IGES|*.igs; *.iges|STEP|*.stp; *.step";
            saveFileDialog.Filter += "|Autodesk|*.dwg; *.dxf";
            saveFileDialog.Filter += "|WebGL|*.html";
            saveFileDialog.Filter += "|Points|*.asc";
            saveFileDialog.Filter += "|XML|*.xml";

            if (saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            var extension = System.IO.Path.GetExtension(saveFileDialog.FileName);
            extension = extension.ToUpper();

            WriteParamsWithTextStyles writeArguments =
                    new WriteParamsWithTextStyles(viewportLayout, false);

            WriteFileAsync writeFile;
            if (extension == ".IGES" || extension == ".IGS")
            {
                writeFile = new WriteIGES(writeArguments, saveFileDialog.FileName);
            }
            else if (extension == ".STL")
            {
                writeFile = new WriteSTL(writeArguments, saveFileDialog.FileName);
            }
            else if (extension == ".STEP" || extension == ".STP")
            {
                writeFile = new WriteSTEP(writeArguments, saveFileDialog.FileName);
            }
            else if (extension == ".OBJ")
            {
                writeFile = new WriteOBJ(writeArguments, saveFileDialog.FileName);
            }
            else if (extension == ".DWG" || extension == ".DXF")
            {
                writeFile = new WriteAutodesk(writeArguments, saveFileDialog.FileName);
            }
            else if (extension == ".HTML")
            {
                writeFile = new WriteWebGL(new WriteParamsWithMaterials(viewportLayout, false), null, saveFileDialog.FileName);
            }
            else if (extension == ".XML")
            {
                writeFile = new WriteXML(writeArguments, saveFileDialog.FileName);
            }
            else if (extension == ".ASC")
            {
                writeFile = new WriteASC(writeArguments, saveFileDialog.FileName);
            }
            else
            {
                return false;
            }

            if (writeFile == null)
            {
                return false;
            }
            // DoWork is called directly on the UI thread, so the window waits until the file is
            // written, and WorkCompleted is never raised for exports.
            writeFile.DoWork();

            return true;
        }

        /// <summary>
        /// The result of Export is not used.
        /// </summary>
        private void ribbonButtonExport_Click(object sender, EventArgs e)
        {
            Export();
        }

        /// <summary>
        /// FilterIndex is 1-based, and the default of 2 selects PNG. The image format follows the
        /// chosen filter, not the typed name: "view.bmp" saved with the PNG filter still holds PNG
        /// data.
        /// </summary>
        private void ribbonButtonSaveImage_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveImageFileDialog = new SaveFileDialog();
            saveImageFileDialog.Filter = "Bitmap (*.bmp)|*.bmp|Portable Network Graphics (*.png)|*.png|" +
                                         "Windows metafile (*.wmf)|*.wmf|Enhanced Windows Metafile (*.emf)|*.emf";
            saveImageFileDialog.FilterIndex = 2;
            saveImageFileDialog.RestoreDirectory = true;

            if (saveImageFileDialog.ShowDialog() == DialogResult.OK)
            {
                switch (saveImageFileDialog.FilterIndex)
                {
                    case 1:
                        this.viewportLayout.WriteToFileRaster(2, saveImageFileDialog.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
                        break;
                    case 2:
                        this.viewportLayout.WriteToFileRaster(2, saveImageFileDialog.FileName, System.Drawing.Imaging.ImageFormat.Png);
                        break;
                    case 3:
                        this.viewportLayout.WriteToFileRaster(2, saveImageFileDialog.FileName, System.Drawing.Imaging.ImageFormat.Wmf);
                        break;
                    case 4:
                        this.viewportLayout.WriteToFileRaster(2, saveImageFileDialog.FileName, System.Drawing.Imaging.ImageFormat.Emf);
                        break;
                }
            }
        }

        /// <summary>
        /// Copies the button's Checked state into the origin symbol's visibility. The button starts
        /// checked, so the first click hides the symbol.
        /// </summary>
        private void ribbonButtonOrigin_Click(object sender, EventArgs e)
        {
            RibbonButton button = sender as RibbonButton;
            if (button == null)
            {
                return;
            }
            this.viewportLayout.OriginSymbol.Visible = button.Checked;
            this.viewportLayout.Invalidate();
        }

        /// <summary>
        /// Extents starts unchecked, so the first click shows the bounding box.
        /// </summary>
        private void ribbonButtonExtents_Click(object sender, EventArgs e)
        {
            RibbonButton button = sender as RibbonButton;
            if (button == null)
            {
                return;
            }
            this.viewportLayout.BoundingBox.Visible = button.Checked;
            this.viewportLayout.Invalidate();
        }

        /// <summary>
        /// Grid starts checked, matching the grid visibility set during viewport setup.
        /// </summary>
        private void ribbonButtonGrid_Click(object sender, EventArgs e)
        {
            RibbonButton button = sender as RibbonButton;
            if (button == null)
            {
                return;
            }

            this.viewportLayout.Grid.Visible = button.Checked;
            this.viewportLayout.Invalidate();
        }

        /// <summary>
        /// Labels start shown, so the first click hides every label.
        /// </summary>
        private void ribbonButtonViewLabel_Click(object sender, EventArgs e)
        {
            RibbonButton button = sender as RibbonButton;
            if (button == null)
            {
                return;
            }
            this.viewportLayout.ShowLabels = button.Checked;
            this.viewportLayout.Invalidate();
        }

        private void ribbonButtonViewVertices_Click(object sender, EventArgs e)
        {
            RibbonButton button = sender as RibbonButton;
            if (button == null)
            {
                return;
            }
            this.viewportLayout.ShowVertices = button.Checked;
            this.viewportLayout.Invalidate();
        }

        private void ribbonButtonViewNormal_Click(object sender, EventArgs e)
        {
            RibbonButton button = sender as RibbonButton;
            if (button == null)
            {
                return;
            }
            this.viewportLayout.ShowNormals = button.Checked;
            this.viewportLayout.Invalidate();
        }

        /// <summary>
        /// Clears the check on all buttons in the display-mode list, so each mode handler can then
        /// check exactly one button to match the layout's DisplayMode.
        /// </summary>
        private void UncheckDisplayModeButtons()
        {
            foreach (RibbonItem item in this.ribbonButtonListDisplayMode.Buttons)
            {
                item.Checked = false;
            }
        }

        /// <summary>
        /// Each mode handler follows the same order: set the mode, invalidate, clear all checks,
        /// then check its own button.
        /// </summary>
        private void ribbonButtonWireframe_Click(object sender, EventArgs e)
        {
            this.viewportLayout.DisplayMode = displayType.Wireframe;
            this.viewportLayout.Invalidate();
            UncheckDisplayModeButtons();
            this.ribbonButtonWireframe.Checked = true;
        }

        private void ribbonButtonHiddenLine_Click(object sender, EventArgs e)
        {
            this.viewportLayout.DisplayMode = displayType.HiddenLines;
            this.viewportLayout.Invalidate();
            UncheckDisplayModeButtons();
            this.ribbonButtonHiddenLine.Checked = true;
        }

        private void ribbonButtonFlat_Click(object sender, EventArgs e)
        {
            this.viewportLayout.DisplayMode = displayType.Flat;
            this.viewportLayout.Invalidate();
            UncheckDisplayModeButtons();
            this.ribbonButtonFlat.Checked = true;
        }

        private void ribbonButtonShade_Click(object sender, EventArgs e)
        {
            this.viewportLayout.DisplayMode = displayType.Shaded;
            this.viewportLayout.Invalidate();
            UncheckDisplayModeButtons();
            this.ribbonButtonShade.Checked = true;
        }

        private void ribbonButtonRender_Click(object sender, EventArgs e)
        {
            this.viewportLayout.DisplayMode = displayType.Rendered;
            this.viewportLayout.Invalidate();
            UncheckDisplayModeButtons();
            this.ribbonButtonRender.Checked = true;
        }

        /// <summary>
        /// Front is the main part of a drop-down button; the left, top, right and rear views are
        /// its drop-down items. Each view call animates only while AnimateCamera is true, and
        /// InitViewportLayout sets it to true.
        /// </summary>
        private void ribbonButtonFront_Click(object sender, EventArgs e)
        {
            this.viewportLayout.SetView(viewType.Front, true, this.viewportLayout.AnimateCamera);
            this.viewportLayout.Invalidate();
        }

        private void ribbonButtonLeft_Click(object sender, EventArgs e)
        {
            this.viewportLayout.SetView(viewType.Left, true, this.viewportLayout.AnimateCamera);
            this.viewportLayout.Invalidate();
        }

        private void ribbonButtonRightView_Click(object sender, EventArgs e)
        {
            this.viewportLayout.SetView(viewType.Right, true, this.viewportLayout.AnimateCamera);
            this.viewportLayout.Invalidate();
        }

        private void ribbonButtonTop_Click(object sender, EventArgs e)
        {
            this.viewportLayout.SetView(viewType.Top, true, this.viewportLayout.AnimateCamera);
            this.viewportLayout.Invalidate();
        }

        private void ribbonButtonRearView_Click(object sender, EventArgs e)
        {
            this.viewportLayout.SetView(viewType.Rear, true, this.viewportLayout.AnimateCamera);
            this.viewportLayout.Invalidate();
        }

        private void ribbonButtonIso_Click(object sender, EventArgs e)
        {

            this.viewportLayout.SetView(viewType.Isometric, true, this.viewportLayout.AnimateCamera);
            this.viewportLayout.Invalidate();
        }

        /// <summary>
        /// The handler returns to the message loop while the action awaits user input, so the
        /// window stays responsive during the pick.
        /// </summary>
        private async void ribbonButtonToFace_Click(object sender, EventArgs e)
        {
            await new Action.ActionViewRotateToFace(viewportLayout).RunAsync();
        }
        /// <summary>
        /// After the projection changes, the near and far planes are recomputed before the redraw.
        /// </summary>
        private void ribbonButtonParallel_Click(object sender, EventArgs e)
        {
            this.viewportLayout.Camera.ProjectionMode = projectionType.Orthographic;
            this.viewportLayout.AdjustNearAndFarPlanes();
            this.viewportLayout.Invalidate();
            this.ribbonButtonParallel.Checked = true;
        }

        private void ribbonButtonPerspective_Click(object sender, EventArgs e)
        {
            this.viewportLayout.Camera.ProjectionMode = projectionType.Perspective;
            this.viewportLayout.AdjustNearAndFarPlanes();
            this.viewportLayout.Invalidate();
            this.ribbonButtonPerspective.Checked = true;
        }

        /// <summary>
        /// While checked, the clipping plane is in edit mode, drawn in translucent red (alpha 75 of
        /// 255); unchecking cancels the edit.
        /// </summary>
        private void ribbonButtonClip_Click(object sender, EventArgs e)
        {
            RibbonButton button = sender as RibbonButton;
            if (button == null)
            {
                return;
            }
            if (button.Checked)
            {
                Color c = Color.FromArgb(75, 255, 0, 0);
                this.viewportLayout.ClippingPlane1.Edit(c);
            }
            else
            {
                this.viewportLayout.ClippingPlane1.Cancel();
            }
        }

        private async void ribbonButtonWorkingPlaneBy1Point_Click(object sender, EventArgs e)
        {
            await new Action.ActionSetWorkingPlane(viewportLayout).RunAsync();
        }

        private async void ribbonButtonWorkingPlaneBy3Point_Click(object sender, EventArgs e)
        {
            await new Action.ActionSetWorkingPlaneBy3Point(viewportLayout).RunAsync();
        }

        /// <summary>
        /// Unlike the two working-plane commands above it, this one runs synchronously and is not
        /// awaited.
        /// </summary>
        private void ribbonButtonWorkingPlaneByClip_Click(object sender, EventArgs e)
        {
            new Action.ActionSetWorkingPlaneByClipPlane(viewportLayout).Run();
        }

        /// <summary>
        /// Each measure command runs an action that waits for picks in the viewport; results are
        /// labels, which the Clear button removes.
        /// </summary>
        private async void ribbonButtonVolume_Click(object sender, EventArgs e)
        {
            await new Action.ActionMeasureVolume(viewportLayout).RunAsync();
        }

        private async void ribbonButtonArea_Click(object sender, EventArgs e)
        {
             await new Action.ActionMeasureArea(viewportLayout).RunAsync();
        }

        /// <summary>
        /// Removes every label in the layout, not only the ones produced by measuring.
        /// </summary>
        private void ribbonButtonClearMeasureResult_Click(object sender, EventArgs e)
        {
            this.viewportLayout.Labels.Clear();
            this.viewportLayout.Invalidate();
        }

        private async void ribbonButtonMeasurePoint_Click(object sender, EventArgs e)
        {
            await new Action.ActionMeasurePoint(viewportLayout).RunAsync();
        }

        /// <summary>
        /// The orb's New item does exactly what the ribbon's New button does.
        /// </summary>
        private void ribbonOrbMenuItemNew_Click(object sender, EventArgs e)
        {
            this.ribbonButtonNew_Click(sender, e);
        }
        /// <summary>
        /// Each snap button sets only its own snap type, so several snap types can be active at
        /// once.
        /// </summary>
        private void ribbonButtonSnapEnd_Click(object sender, EventArgs e)
        {
            RibbonButton button = sender as RibbonButton;
            if (button == null)
            {
                return;
            }

            if (this.viewportLayout != null)
            {
                this.viewportLayout.SetActiveObjectSnap(Action.BRViewportLayout.objectSnapType.End, button.Checked);
            }
        }

        private void ribbonButtonSnapCenter_Click(object sender, EventArgs e)
        {
            RibbonButton button = sender as RibbonButton;
            if (button == null)
            {
                return;
            }

            if (this.viewportLayout != null)
            {
                this.viewportLayout.SetActiveObjectSnap(Action.BRViewportLayout.objectSnapType.Center, button.Checked);
            }
        }

        private void ribbonButtonSnapMid_Click(object sender, EventArgs e)
        {
            RibbonButton button = sender as RibbonButton;
            if (button == null)
            {
                return;
            }
            if (this.viewportLayout != null)
            {
                this.viewportLayout.SetActiveObjectSnap(Action.BRViewportLayout.objectSnapType.Mid, button.Checked);
            }
        }

        private void ribbonButtonSnapPoint_Click(object sender, EventArgs e)
        {
            RibbonButton button = sender as RibbonButton;
            if (button == null)
            {
                return;
            }
            if (this.viewportLayout != null)
            {
                this.viewportLayout.SetActiveObjectSnap(Action.BRViewportLayout.objectSnapType.Point, button.Checked);
            }
        }

        private void ribbonButtonSnapQuad_Click(object sender, EventArgs e)
        {
            RibbonButton button = sender as RibbonButton;
            if (button == null)
            {
                return;
            }
            if (this.viewportLayout != null)
            {
                this.viewportLayout.SetActiveObjectSnap(Action.BRViewportLayout.objectSnapType.Quadrant, button.Checked);
            }
        }

        /// <summary>
        /// Runs the layer action synchronously against the shared layout.
        /// </summary>
        private void ribbonButtonLayer_Click(object sender, EventArgs e)
        {
            new Action.ActionLayer(viewportLayout).Run();
        }

        private void ribbonButtonOrientation_Click(object sender, EventArgs e)
        {
            new Action.ActionChangeOrientation(this.viewportLayout).Run();
        }

        /// <summary>
        /// The check mark is taken from the navigation mode before ActionWalking runs: it is set
        /// when the first viewport is in Examine mode at the moment of the click, and cleared
        /// otherwise.
        /// </summary>
        private void ribbonButtonWalking_Click(object sender, EventArgs e)
        {
            RibbonButton button = sender as RibbonButton;
            if (button == null)
            {
                return;
            }

            if (viewportLayout.Viewports[0].Navigation.Mode == Camera.navigationType.Examine)
            {
                button.Checked = true;
            }
            else
            {
                button.Checked = false;
            }

            new Action.ActionWalking(viewportLayout).Run();
        }

        /// <summary>
        /// Entities and labels are regenerated so that edits made in the grid, such as color or
        /// font, show up. The grid is then refreshed, and SyncGrid runs before the final redraw.
        /// </summary>
        private void propertyGrid1_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // Update the any changes to the properties
            viewportLayout.Entities.Regen();
            viewportLayout.Labels.Regen();
            // Update the grid view
            this.propertyGrid1.Refresh();
            this.viewportLayout.SyncGrid();
            // Invalidate to redraw
            this.viewportLayout.Invalidate();
        }

        #endregion

        private void ribbonOrbMenuItemExit_Click(object sender, EventArgs e)
        {
            // Mono's Application.Exit raises FormClosing but not FormClosed, so the window is
            // closed first and FormNotice shows on every runtime.
            this.Close();
            Application.Exit();
        }

        /// <summary>
        /// Nothing changes when the dialog is cancelled. After a file is chosen, the scene is
        /// cleared through the New handler before Import runs, so only the newly opened file
        /// remains.
        /// </summary>
        private void ribbonOrbMenuItemOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Stereolithography|*.stl|WaveFront OBJ|*.obj|Laser LAS|*.las";
            openFileDialog.Filter += "|IGES|*.igs; *.iges|STEP|*.stp; *.step";
            openFileDialog.Filter += "|Autodesk|*.dwg; *.dxf";
            openFileDialog.Filter += "|Points|*.asc";
            openFileDialog.Filter += "|IFC|*.ifc";
            openFileDialog.AddExtension = true;
            openFileDialog.CheckFileExists = true;
            openFileDialog.CheckPathExists = true;

            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            this.ribbonButtonNew_Click(sender, e);
            Import(openFileDialog.FileName);
        }

        /// <summary>
        /// Save As runs the same export path as the export button.
        /// </summary>
        private void ribbonOrbMenuItemSaveAs_Click(object sender, EventArgs e)
        {
            ribbonButtonExport_Click(sender, e);
        }

        private void ribbonButtonAbout_Click(object sender, EventArgs e)
        {
            var dialog = new FormAbout();
            dialog.ShowDialog();
        }

        /// <summary>
        /// Hands a fixed web address to explorer.exe, which opens it in the default handler; the
        /// same is done by the three handlers below.
        /// </summary>
        private void ribbonButtonBimRoad_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("explorer.exe", "http://www.roadvendor.example/products/roadplus.asp");
        }

        private void ribbonButtonBRCad_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("explorer.exe", "https://cadtools.example/brcad");

        }

        private void ribbonButtonBRViewer_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("explorer.exe", "https://cadtools.example/brcad/brviewer");

        }

        private void ribbonButtonHomePluginStore_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("explorer.exe", "https://viewertools.example/br3dviewer/blank");

        }

        /// <summary>
        /// Each transparency mode is stored and applied at once; SelectionChanged calls
        /// UpdateTransparency again, so the mode keeps following the selection.
        /// </summary>
        private void ribbonButtonTransparencyNone_Click(object sender, EventArgs e)
        {
            this.viewportLayout.Transparency = Action.BRViewportLayout.TranparencyMode.Normal;
            this.viewportLayout.UpdateTransparency();
        }

        private void ribbonButtonTransparencySelectedOnly_Click(object sender, EventArgs e)
        {
            this.viewportLayout.Transparency = Action.BRViewportLayout.TranparencyMode.SelectedDropped;
            this.viewportLayout.UpdateTransparency();
        }

        private void ribbonButtonTransparencyUnselectedOnly_Click(object sender, EventArgs e)
        {
            this.viewportLayout.Transparency = Action.BRViewportLayout.TranparencyMode.NonSelectedDropped;
            this.viewportLayout.UpdateTransparency();
        }

        /// <summary>
        /// Only the Visible flag changes; the hidden entities stay in the scene and in the tree.
        /// </summary>
        private void hideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach ( var item in this.viewportLayout.GetAllSelectedEntities())
            {
                item.Visible = false;
            }
            this.viewportLayout.Invalidate();
        }

        /// <summary>
        /// Each selected entity is marked transparent one at a time, and the view is redrawn once
        /// after the loop.
        /// </summary>
        private void transparentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach ( var item in this.viewportLayout.GetAllSelectedEntities())
            {
                this.viewportLayout.TransparentEntity(item, true);
            }
            
            this.viewportLayout.Invalidate();
        }

        private void opacityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach( var item in this.viewportLayout.GetAllSelectedEntities())
            {
                this.viewportLayout.TransparentEntity(item, false);
            }
            this.viewportLayout.Invalidate();
        }

        /// <summary>
        /// Deletes the selected entities from the scene and redraws; readFiles still holds the
        /// readers the entities came from.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.viewportLayout.Entities.DeleteSelected();
            this.viewportLayout.Invalidate();
        }
    }
}
