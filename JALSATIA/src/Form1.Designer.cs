namespace JALSATIA
{

    partial class Form1
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.PropertyGrid propertyGrid1;
        private System.Windows.Forms.RibbonOrbMenuItem ribbonOrbMenuItemNew;
        private System.Windows.Forms.RibbonButton ribbonButton1;
        private System.Windows.Forms.RibbonPanel ribbonPanelLabel;
        private System.Windows.Forms.RibbonButton ribbonButtonCreateLabel;
        private System.Windows.Forms.RibbonPanel ribbonPanel2;
        private System.Windows.Forms.RibbonButton ribbonButtonSection;
        private System.Windows.Forms.RibbonButton ribbonButton2;
        private System.Windows.Forms.Ribbon ribbon1;
        private System.Windows.Forms.RibbonTab ribbonTabHome;
        private System.Windows.Forms.RibbonPanel ribbonPanelHome1;
        private System.Windows.Forms.RibbonButton ribbonButtonNew;
        private System.Windows.Forms.RibbonButton ribbonButtonOpen;
        private System.Windows.Forms.RibbonButton ribbonButton10;
        private System.Windows.Forms.RibbonButton ribbonButtonImport;
        private System.Windows.Forms.RibbonButton ribbonButtonSaveImage;
        private System.Windows.Forms.RibbonButton ribbonButtonExit;
        private System.Windows.Forms.RibbonOrbMenuItem ribbonOrbMenuItemOpen;
        private System.Windows.Forms.RibbonOrbMenuItem ribbonOrbMenuItemSaveAs;
        private System.Windows.Forms.RibbonOrbMenuItem ribbonOrbMenuItemExit;
        private System.Windows.Forms.RibbonPanel ribbonPanelOthers;
        private System.Windows.Forms.RibbonButton ribbonButtonBRCad;
        private System.Windows.Forms.RibbonButton ribbonButtonBRViewer;
        private System.Windows.Forms.RibbonButton ribbonButtonBimRoad;
        private System.Windows.Forms.RibbonPanel ribbonPanelHelp;
        private System.Windows.Forms.RibbonButton ribbonButtonAbout;
        private System.Windows.Forms.RibbonTab ribbonTabView;
        private System.Windows.Forms.RibbonPanel ribbonPanelHideShow;
        private System.Windows.Forms.RibbonButton ribbonButtonOrigin;
        private System.Windows.Forms.RibbonButton ribbonButton6;
        private System.Windows.Forms.RibbonButton ribbonButton8;
        private System.Windows.Forms.RibbonButton ribbonButtonExtents;
        private System.Windows.Forms.RibbonButton ribbonButtonGrid;
        private System.Windows.Forms.RibbonButton ribbonButtonViewLabel;
        private System.Windows.Forms.RibbonButton ribbonButtonViewVertices;
        private System.Windows.Forms.RibbonButton ribbonButton5;
        private System.Windows.Forms.RibbonButton ribbonButton7;
        private System.Windows.Forms.RibbonButton ribbonButtonViewNormal;
        private System.Windows.Forms.RibbonPanel ribbonPanelMode;
        private System.Windows.Forms.RibbonButtonList ribbonButtonListDisplayMode;
        private System.Windows.Forms.RibbonButton ribbonButtonWireframe;
        private System.Windows.Forms.RibbonButton ribbonButtonHiddenLine;
        private System.Windows.Forms.RibbonButton ribbonButtonFlat;
        private System.Windows.Forms.RibbonButton ribbonButtonShade;
        private System.Windows.Forms.RibbonButton ribbonButtonRender;
        private System.Windows.Forms.RibbonButton ribbonButtonParallel;
        private System.Windows.Forms.RibbonButton ribbonButtonPerspective;
        private System.Windows.Forms.RibbonPanel ribbonPanelView;
        private System.Windows.Forms.RibbonButton ribbonButtonFront;
        private System.Windows.Forms.RibbonButton ribbonButtonLeftView;
        private System.Windows.Forms.RibbonButton ribbonButtonTopView;
        private System.Windows.Forms.RibbonButton ribbonButtonRightView;
        private System.Windows.Forms.RibbonButton ribbonButtonRearView;
        private System.Windows.Forms.RibbonButton ribbonButtonIso;
        private System.Windows.Forms.RibbonButton ribbonButtonToFace;
        private System.Windows.Forms.RibbonPanel ribbonPanelTool;
        private System.Windows.Forms.RibbonButton ribbonButtonClip;
        private System.Windows.Forms.RibbonPanel ribbonPanelWorkingPlane;
        private System.Windows.Forms.RibbonButton ribbonButtonWorkingPlaneBy1Point;
        private System.Windows.Forms.RibbonButton ribbonButtonWorkingPlaneBy3Point;
        private System.Windows.Forms.RibbonButton ribbonButtonWorkingPlaneByClip;
        private System.Windows.Forms.RibbonTab ribbonTabTool;
        private System.Windows.Forms.RibbonPanel ribbonPanelMeasure;
        private System.Windows.Forms.RibbonButton ribbonButtonVolume;
        private System.Windows.Forms.RibbonButton ribbonButtonArea;
        private System.Windows.Forms.RibbonButton ribbonButtonMeasurePoint;
        private System.Windows.Forms.RibbonButton ribbonButtonClearMeasureResult;
        private System.Windows.Forms.RibbonPanel ribbonPanelSnap;
        private System.Windows.Forms.RibbonButton ribbonButtonSnapEnd;
        private System.Windows.Forms.RibbonButton ribbonButton3;
        private System.Windows.Forms.RibbonButton ribbonButtonSnapMid;
        private System.Windows.Forms.RibbonButton ribbonButtonSnapPoint;
        private System.Windows.Forms.RibbonButton ribbonButtonSnapCenter;
        private System.Windows.Forms.RibbonButton ribbonButtonSnapQuad;
        private System.Windows.Forms.RibbonPanel ribbonPanelTools;
        private System.Windows.Forms.RibbonButton ribbonButtonLayer;
        private System.Windows.Forms.RibbonButton ribbonButton9;
        private System.Windows.Forms.RibbonButton ribbonButtonOrientation;
        private System.Windows.Forms.RibbonButton ribbonButtonWalking;
        private System.Windows.Forms.RibbonPanel ribbonPanelTransparency;
        private System.Windows.Forms.RibbonButton ribbonButtonTransparencyNone;
        private System.Windows.Forms.RibbonButton ribbonButtonTransparencySelectedOnly;
        private System.Windows.Forms.RibbonButton ribbonButtonTransparencyUnselectedOnly;
        private System.Windows.Forms.RibbonTab ribbonTabPlugin;
        private System.Windows.Forms.RibbonPanel ribbonPanelPlugin;
        private System.Windows.Forms.RibbonButton ribbonButtonPluginStore;
        private System.Windows.Forms.RibbonPanel ribbonPanelHomePlugin;
        private System.Windows.Forms.RibbonButton ribbonButtonHomePluginStore;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem hideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transparentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private BREntityTreeView treeView1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));

            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.ribbonOrbMenuItemNew = new System.Windows.Forms.RibbonOrbMenuItem();
            this.ribbonOrbMenuItemOpen = new System.Windows.Forms.RibbonOrbMenuItem();
            this.ribbonOrbMenuItemSaveAs = new System.Windows.Forms.RibbonOrbMenuItem();
            this.ribbonOrbMenuItemExit = new System.Windows.Forms.RibbonOrbMenuItem();
            this.ribbonTabHome = new System.Windows.Forms.RibbonTab();
            this.ribbonPanelHome1 = new System.Windows.Forms.RibbonPanel();
            this.ribbonButtonNew = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonOpen = new System.Windows.Forms.RibbonButton();
            this.ribbonButton10 = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonImport = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonSaveImage = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonExit = new System.Windows.Forms.RibbonButton();
            this.ribbonPanelOthers = new System.Windows.Forms.RibbonPanel();
            this.ribbonButtonBRCad = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonBRViewer = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonBimRoad = new System.Windows.Forms.RibbonButton();
            this.ribbonPanelHelp = new System.Windows.Forms.RibbonPanel();
            this.ribbonButtonAbout = new System.Windows.Forms.RibbonButton();
            this.ribbonPanelHomePlugin = new System.Windows.Forms.RibbonPanel();
            this.ribbonButtonHomePluginStore = new System.Windows.Forms.RibbonButton();
            this.ribbonPanelLabel = new System.Windows.Forms.RibbonPanel();
            this.ribbonButtonCreateLabel = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel2 = new System.Windows.Forms.RibbonPanel();
            this.ribbonButtonSection = new System.Windows.Forms.RibbonButton();
            this.ribbonButton2 = new System.Windows.Forms.RibbonButton();
            this.ribbonTabView = new System.Windows.Forms.RibbonTab();
            this.ribbonPanelHideShow = new System.Windows.Forms.RibbonPanel();
            this.ribbonButtonOrigin = new System.Windows.Forms.RibbonButton();
            this.ribbonButton6 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton8 = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonExtents = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonGrid = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonViewLabel = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonViewVertices = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonViewNormal = new System.Windows.Forms.RibbonButton();
            this.ribbonPanelMode = new System.Windows.Forms.RibbonPanel();
            this.ribbonButtonListDisplayMode = new System.Windows.Forms.RibbonButtonList();
            this.ribbonButtonWireframe = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonHiddenLine = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonFlat = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonShade = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonRender = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonParallel = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonPerspective = new System.Windows.Forms.RibbonButton();
            this.ribbonPanelView = new System.Windows.Forms.RibbonPanel();
            this.ribbonButtonFront = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonLeftView = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonTopView = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonRightView = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonRearView = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonIso = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonToFace = new System.Windows.Forms.RibbonButton();
            this.ribbonPanelTool = new System.Windows.Forms.RibbonPanel();
            this.ribbonButtonClip = new System.Windows.Forms.RibbonButton();
            this.ribbonPanelWorkingPlane = new System.Windows.Forms.RibbonPanel();
            this.ribbonButtonWorkingPlaneBy1Point = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonWorkingPlaneBy3Point = new System.Windows.Forms.RibbonButton();
            this.ribbonButton1 = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonWorkingPlaneByClip = new System.Windows.Forms.RibbonButton();
            this.ribbonTabTool = new System.Windows.Forms.RibbonTab();
            this.ribbonPanelMeasure = new System.Windows.Forms.RibbonPanel();
            this.ribbonButtonVolume = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonArea = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonMeasurePoint = new System.Windows.Forms.RibbonButton();
            this.ribbonPanelSnap = new System.Windows.Forms.RibbonPanel();
            this.ribbonButtonSnapEnd = new System.Windows.Forms.RibbonButton();
            this.ribbonButton3 = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonSnapMid = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonSnapPoint = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonSnapCenter = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonSnapQuad = new System.Windows.Forms.RibbonButton();
            this.ribbonPanelTools = new System.Windows.Forms.RibbonPanel();
            this.ribbonButtonLayer = new System.Windows.Forms.RibbonButton();
            this.ribbonButton9 = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonOrientation = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonWalking = new System.Windows.Forms.RibbonButton();
            this.ribbonPanelTransparency = new System.Windows.Forms.RibbonPanel();
            this.ribbonButtonTransparencyNone = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonTransparencySelectedOnly = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonTransparencyUnselectedOnly = new System.Windows.Forms.RibbonButton();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.ribbonButton5 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton7 = new System.Windows.Forms.RibbonButton();
            this.ribbon1 = new System.Windows.Forms.Ribbon();
            this.ribbonTabPlugin = new System.Windows.Forms.RibbonTab();
            this.ribbonPanelPlugin = new System.Windows.Forms.RibbonPanel();
            this.ribbonButtonPluginStore = new System.Windows.Forms.RibbonButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.hideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transparentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.treeView1 = new BREntityTreeView();
            this.ribbonButtonClearMeasureResult = new System.Windows.Forms.RibbonButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeView1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "component_icon.png");
            this.imageList1.Images.SetKeyName(1, "part_icon.png");
            // 
            // splitContainer2
            // 
            resources.ApplyResources(this.splitContainer2, "splitContainer2");
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.BackColor = System.Drawing.Color.Transparent;
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.propertyGrid1);
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.CategoryForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            resources.ApplyResources(this.propertyGrid1, "propertyGrid1");
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.ToolbarVisible = false;
            this.propertyGrid1.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGrid1_PropertyValueChanged);
            // 
            // ribbonOrbMenuItemNew
            // 
            this.ribbonOrbMenuItemNew.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonOrbMenuItemNew.Image = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItemNew.Image")));
            this.ribbonOrbMenuItemNew.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItemNew.LargeImage")));
            this.ribbonOrbMenuItemNew.Name = "ribbonOrbMenuItemNew";
            this.ribbonOrbMenuItemNew.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItemNew.SmallImage")));
            resources.ApplyResources(this.ribbonOrbMenuItemNew, "ribbonOrbMenuItemNew");
            this.ribbonOrbMenuItemNew.Click += new System.EventHandler(this.ribbonOrbMenuItemNew_Click);
            // 
            // ribbonOrbMenuItemOpen
            // 
            this.ribbonOrbMenuItemOpen.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonOrbMenuItemOpen.Image = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItemOpen.Image")));
            this.ribbonOrbMenuItemOpen.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItemOpen.LargeImage")));
            this.ribbonOrbMenuItemOpen.Name = "ribbonOrbMenuItemOpen";
            this.ribbonOrbMenuItemOpen.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItemOpen.SmallImage")));
            resources.ApplyResources(this.ribbonOrbMenuItemOpen, "ribbonOrbMenuItemOpen");
            this.ribbonOrbMenuItemOpen.Click += new System.EventHandler(this.ribbonOrbMenuItemOpen_Click);
            // 
            // ribbonOrbMenuItemSaveAs
            // 
            this.ribbonOrbMenuItemSaveAs.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonOrbMenuItemSaveAs.Image = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItemSaveAs.Image")));
            this.ribbonOrbMenuItemSaveAs.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItemSaveAs.LargeImage")));
            this.ribbonOrbMenuItemSaveAs.Name = "ribbonOrbMenuItemSaveAs";
            this.ribbonOrbMenuItemSaveAs.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItemSaveAs.SmallImage")));
            resources.ApplyResources(this.ribbonOrbMenuItemSaveAs, "ribbonOrbMenuItemSaveAs");
            this.ribbonOrbMenuItemSaveAs.Click += new System.EventHandler(this.ribbonOrbMenuItemSaveAs_Click);
            // 
            // ribbonOrbMenuItemExit
            // 
            this.ribbonOrbMenuItemExit.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonOrbMenuItemExit.Image = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItemExit.Image")));
            this.ribbonOrbMenuItemExit.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItemExit.LargeImage")));
            this.ribbonOrbMenuItemExit.Name = "ribbonOrbMenuItemExit";
            this.ribbonOrbMenuItemExit.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItemExit.SmallImage")));
            resources.ApplyResources(this.ribbonOrbMenuItemExit, "ribbonOrbMenuItemExit");
            // 
            // ribbonTabHome
            // 
            this.ribbonTabHome.Name = "ribbonTabHome";
            this.ribbonTabHome.Panels.Add(this.ribbonPanelHome1);
            this.ribbonTabHome.Panels.Add(this.ribbonPanelOthers);
            this.ribbonTabHome.Panels.Add(this.ribbonPanelHelp);
            this.ribbonTabHome.Panels.Add(this.ribbonPanelHomePlugin);
            resources.ApplyResources(this.ribbonTabHome, "ribbonTabHome");
            // 
            // ribbonPanelHome1
            // 
            this.ribbonPanelHome1.Items.Add(this.ribbonButtonNew);
            this.ribbonPanelHome1.Items.Add(this.ribbonButtonOpen);
            this.ribbonPanelHome1.Items.Add(this.ribbonButtonImport);
            this.ribbonPanelHome1.Items.Add(this.ribbonButtonSaveImage);
            this.ribbonPanelHome1.Items.Add(this.ribbonButtonExit);
            this.ribbonPanelHome1.Name = "ribbonPanelHome1";
            resources.ApplyResources(this.ribbonPanelHome1, "ribbonPanelHome1");
            this.ribbonPanelHome1.Click += new System.EventHandler(this.ribbonPanelHome1_Click);
            // 
            // ribbonButtonNew
            // 
            this.ribbonButtonNew.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonNew.Image")));
            this.ribbonButtonNew.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonNew.LargeImage")));
            this.ribbonButtonNew.Name = "ribbonButtonNew";
            this.ribbonButtonNew.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonNew.SmallImage")));
            resources.ApplyResources(this.ribbonButtonNew, "ribbonButtonNew");
            this.ribbonButtonNew.Click += new System.EventHandler(this.ribbonButtonNew_Click);
            // 
            // ribbonButtonOpen
            // 
            this.ribbonButtonOpen.DropDownItems.Add(this.ribbonButton10);
            this.ribbonButtonOpen.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonOpen.Image")));
            this.ribbonButtonOpen.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonOpen.LargeImage")));
            this.ribbonButtonOpen.Name = "ribbonButtonOpen";
            this.ribbonButtonOpen.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonOpen.SmallImage")));
            resources.ApplyResources(this.ribbonButtonOpen, "ribbonButtonOpen");
            this.ribbonButtonOpen.Click += new System.EventHandler(this.ribbonOrbMenuItemOpen_Click);
            // 
            // ribbonButton10
            // 
            this.ribbonButton10.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton10.Image")));
            this.ribbonButton10.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton10.LargeImage")));
            this.ribbonButton10.Name = "ribbonButton10";
            this.ribbonButton10.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton10.SmallImage")));
            resources.ApplyResources(this.ribbonButton10, "ribbonButton10");
            // 
            // ribbonButtonImport
            // 
            this.ribbonButtonImport.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonImport.Image")));
            this.ribbonButtonImport.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonImport.LargeImage")));
            this.ribbonButtonImport.Name = "ribbonButtonImport";
            this.ribbonButtonImport.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonImport.SmallImage")));
            resources.ApplyResources(this.ribbonButtonImport, "ribbonButtonImport");
            this.ribbonButtonImport.Click += new System.EventHandler(this.ribbonButtonImport_Click);
            // 
            // ribbonButtonSaveImage
            // 
            this.ribbonButtonSaveImage.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonSaveImage.Image")));
            this.ribbonButtonSaveImage.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonSaveImage.LargeImage")));
            this.ribbonButtonSaveImage.Name = "ribbonButtonSaveImage";
            this.ribbonButtonSaveImage.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonSaveImage.SmallImage")));
            resources.ApplyResources(this.ribbonButtonSaveImage, "ribbonButtonSaveImage");
            this.ribbonButtonSaveImage.Click += new System.EventHandler(this.ribbonButtonSaveImage_Click);
            // 
            // ribbonButtonExit
            // 
            this.ribbonButtonExit.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonExit.Image")));
            this.ribbonButtonExit.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonExit.LargeImage")));
            this.ribbonButtonExit.Name = "ribbonButtonExit";
            this.ribbonButtonExit.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonExit.SmallImage")));
            resources.ApplyResources(this.ribbonButtonExit, "ribbonButtonExit");
            this.ribbonButtonExit.Click += new System.EventHandler(this.ribbonOrbMenuItemExit_Click);
            // 
            // ribbonPanelOthers
            // 
            this.ribbonPanelOthers.Items.Add(this.ribbonButtonBRCad);
            this.ribbonPanelOthers.Items.Add(this.ribbonButtonBRViewer);
            this.ribbonPanelOthers.Items.Add(this.ribbonButtonBimRoad);
            this.ribbonPanelOthers.Name = "ribbonPanelOthers";
            resources.ApplyResources(this.ribbonPanelOthers, "ribbonPanelOthers");
            // 
            // ribbonButtonBRCad
            // 
            this.ribbonButtonBRCad.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonBRCad.Image")));
            this.ribbonButtonBRCad.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonBRCad.LargeImage")));
            this.ribbonButtonBRCad.Name = "ribbonButtonBRCad";
            this.ribbonButtonBRCad.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonBRCad.SmallImage")));
            resources.ApplyResources(this.ribbonButtonBRCad, "ribbonButtonBRCad");
            this.ribbonButtonBRCad.Click += new System.EventHandler(this.ribbonButtonBRCad_Click);
            // 
            // ribbonButtonBRViewer
            // 
            this.ribbonButtonBRViewer.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonBRViewer.Image")));
            this.ribbonButtonBRViewer.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonBRViewer.LargeImage")));
            this.ribbonButtonBRViewer.Name = "ribbonButtonBRViewer";
            this.ribbonButtonBRViewer.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonBRViewer.SmallImage")));
            resources.ApplyResources(this.ribbonButtonBRViewer, "ribbonButtonBRViewer");
            this.ribbonButtonBRViewer.Click += new System.EventHandler(this.ribbonButtonBRViewer_Click);
            // 
            // ribbonButtonBimRoad
            // 
            this.ribbonButtonBimRoad.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonBimRoad.Image")));
            this.ribbonButtonBimRoad.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonBimRoad.LargeImage")));
            this.ribbonButtonBimRoad.Name = "ribbonButtonBimRoad";
            this.ribbonButtonBimRoad.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonBimRoad.SmallImage")));
            resources.ApplyResources(this.ribbonButtonBimRoad, "ribbonButtonBimRoad");
            this.ribbonButtonBimRoad.Click += new System.EventHandler(this.ribbonButtonBimRoad_Click);
            // 
            // ribbonPanelHelp
            // 
            this.ribbonPanelHelp.Items.Add(this.ribbonButtonAbout);
            this.ribbonPanelHelp.Name = "ribbonPanelHelp";
            resources.ApplyResources(this.ribbonPanelHelp, "ribbonPanelHelp");
            // 
            // ribbonButtonAbout
            // 
            this.ribbonButtonAbout.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonAbout.Image")));
            this.ribbonButtonAbout.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonAbout.LargeImage")));
            this.ribbonButtonAbout.Name = "ribbonButtonAbout";
            this.ribbonButtonAbout.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonAbout.SmallImage")));
            resources.ApplyResources(this.ribbonButtonAbout, "ribbonButtonAbout");
            this.ribbonButtonAbout.Click += new System.EventHandler(this.ribbonButtonAbout_Click);
            // 
            // ribbonPanelHomePlugin
            // 
            this.ribbonPanelHomePlugin.Items.Add(this.ribbonButtonHomePluginStore);
            this.ribbonPanelHomePlugin.Name = "ribbonPanelHomePlugin";
            resources.ApplyResources(this.ribbonPanelHomePlugin, "ribbonPanelHomePlugin");
            // 
            // ribbonButtonHomePluginStore
            // 
            this.ribbonButtonHomePluginStore.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonHomePluginStore.Image")));
            this.ribbonButtonHomePluginStore.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonHomePluginStore.LargeImage")));
            this.ribbonButtonHomePluginStore.Name = "ribbonButtonHomePluginStore";
            this.ribbonButtonHomePluginStore.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonHomePluginStore.SmallImage")));
            resources.ApplyResources(this.ribbonButtonHomePluginStore, "ribbonButtonHomePluginStore");
            this.ribbonButtonHomePluginStore.Click += new System.EventHandler(this.ribbonButtonHomePluginStore_Click);
            // 
            // ribbonPanelLabel
            // 
            this.ribbonPanelLabel.Name = "ribbonPanelLabel";
            resources.ApplyResources(this.ribbonPanelLabel, "ribbonPanelLabel");
            // 
            // ribbonButtonCreateLabel
            // 
            this.ribbonButtonCreateLabel.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonCreateLabel.Image")));
            this.ribbonButtonCreateLabel.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonCreateLabel.LargeImage")));
            this.ribbonButtonCreateLabel.Name = "ribbonButtonCreateLabel";
            this.ribbonButtonCreateLabel.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonCreateLabel.SmallImage")));
            resources.ApplyResources(this.ribbonButtonCreateLabel, "ribbonButtonCreateLabel");
            // 
            // ribbonPanel2
            // 
            this.ribbonPanel2.Name = "ribbonPanel2";
            resources.ApplyResources(this.ribbonPanel2, "ribbonPanel2");
            // 
            // ribbonButtonSection
            // 
            this.ribbonButtonSection.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonSection.Image")));
            this.ribbonButtonSection.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonSection.LargeImage")));
            this.ribbonButtonSection.Name = "ribbonButtonSection";
            this.ribbonButtonSection.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonSection.SmallImage")));
            resources.ApplyResources(this.ribbonButtonSection, "ribbonButtonSection");
            // 
            // ribbonButton2
            // 
            this.ribbonButton2.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton2.Image")));
            this.ribbonButton2.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton2.LargeImage")));
            this.ribbonButton2.Name = "ribbonButton2";
            this.ribbonButton2.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton2.SmallImage")));
            resources.ApplyResources(this.ribbonButton2, "ribbonButton2");
            // 
            // ribbonTabView
            // 
            this.ribbonTabView.Name = "ribbonTabView";
            this.ribbonTabView.Panels.Add(this.ribbonPanelHideShow);
            this.ribbonTabView.Panels.Add(this.ribbonPanelMode);
            this.ribbonTabView.Panels.Add(this.ribbonPanelView);
            this.ribbonTabView.Panels.Add(this.ribbonPanelTool);
            this.ribbonTabView.Panels.Add(this.ribbonPanelWorkingPlane);
            resources.ApplyResources(this.ribbonTabView, "ribbonTabView");
            // 
            // ribbonPanelHideShow
            // 
            this.ribbonPanelHideShow.Items.Add(this.ribbonButtonOrigin);
            this.ribbonPanelHideShow.Items.Add(this.ribbonButtonExtents);
            this.ribbonPanelHideShow.Items.Add(this.ribbonButtonGrid);
            this.ribbonPanelHideShow.Items.Add(this.ribbonButtonViewLabel);
            this.ribbonPanelHideShow.Items.Add(this.ribbonButtonViewVertices);
            this.ribbonPanelHideShow.Items.Add(this.ribbonButtonViewNormal);
            this.ribbonPanelHideShow.Name = "ribbonPanelHideShow";
            resources.ApplyResources(this.ribbonPanelHideShow, "ribbonPanelHideShow");
            // 
            // ribbonButtonOrigin
            // 
            this.ribbonButtonOrigin.Checked = true;
            this.ribbonButtonOrigin.CheckOnClick = true;
            this.ribbonButtonOrigin.DropDownItems.Add(this.ribbonButton6);
            this.ribbonButtonOrigin.DropDownItems.Add(this.ribbonButton8);
            this.ribbonButtonOrigin.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonOrigin.Image")));
            this.ribbonButtonOrigin.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonOrigin.LargeImage")));
            this.ribbonButtonOrigin.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButtonOrigin.Name = "ribbonButtonOrigin";
            this.ribbonButtonOrigin.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonOrigin.SmallImage")));
            resources.ApplyResources(this.ribbonButtonOrigin, "ribbonButtonOrigin");
            this.ribbonButtonOrigin.Click += new System.EventHandler(this.ribbonButtonOrigin_Click);
            // 
            // ribbonButton6
            // 
            this.ribbonButton6.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton6.Image")));
            this.ribbonButton6.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton6.LargeImage")));
            this.ribbonButton6.Name = "ribbonButton6";
            this.ribbonButton6.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton6.SmallImage")));
            resources.ApplyResources(this.ribbonButton6, "ribbonButton6");
            // 
            // ribbonButton8
            // 
            this.ribbonButton8.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton8.Image")));
            this.ribbonButton8.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton8.LargeImage")));
            this.ribbonButton8.Name = "ribbonButton8";
            this.ribbonButton8.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton8.SmallImage")));
            resources.ApplyResources(this.ribbonButton8, "ribbonButton8");
            // 
            // ribbonButtonExtents
            // 
            this.ribbonButtonExtents.CheckOnClick = true;
            this.ribbonButtonExtents.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonExtents.Image")));
            this.ribbonButtonExtents.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonExtents.LargeImage")));
            this.ribbonButtonExtents.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButtonExtents.Name = "ribbonButtonExtents";
            this.ribbonButtonExtents.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonExtents.SmallImage")));
            resources.ApplyResources(this.ribbonButtonExtents, "ribbonButtonExtents");
            this.ribbonButtonExtents.Click += new System.EventHandler(this.ribbonButtonExtents_Click);
            // 
            // ribbonButtonGrid
            // 
            this.ribbonButtonGrid.Checked = true;
            this.ribbonButtonGrid.CheckOnClick = true;
            this.ribbonButtonGrid.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonGrid.Image")));
            this.ribbonButtonGrid.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonGrid.LargeImage")));
            this.ribbonButtonGrid.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButtonGrid.Name = "ribbonButtonGrid";
            this.ribbonButtonGrid.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonGrid.SmallImage")));
            resources.ApplyResources(this.ribbonButtonGrid, "ribbonButtonGrid");
            this.ribbonButtonGrid.Click += new System.EventHandler(this.ribbonButtonGrid_Click);
            // 
            // ribbonButtonViewLabel
            // 
            this.ribbonButtonViewLabel.Checked = true;
            this.ribbonButtonViewLabel.CheckOnClick = true;
            this.ribbonButtonViewLabel.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonViewLabel.Image")));
            this.ribbonButtonViewLabel.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonViewLabel.LargeImage")));
            this.ribbonButtonViewLabel.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButtonViewLabel.Name = "ribbonButtonViewLabel";
            this.ribbonButtonViewLabel.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonViewLabel.SmallImage")));
            resources.ApplyResources(this.ribbonButtonViewLabel, "ribbonButtonViewLabel");
            this.ribbonButtonViewLabel.Click += new System.EventHandler(this.ribbonButtonViewLabel_Click);
            // 
            // ribbonButtonViewVertices
            // 
            this.ribbonButtonViewVertices.CheckOnClick = true;
            this.ribbonButtonViewVertices.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonViewVertices.Image")));
            this.ribbonButtonViewVertices.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonViewVertices.LargeImage")));
            this.ribbonButtonViewVertices.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButtonViewVertices.Name = "ribbonButtonViewVertices";
            this.ribbonButtonViewVertices.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonViewVertices.SmallImage")));
            resources.ApplyResources(this.ribbonButtonViewVertices, "ribbonButtonViewVertices");
            this.ribbonButtonViewVertices.Click += new System.EventHandler(this.ribbonButtonViewVertices_Click);
            // 
            // ribbonButtonViewNormal
            // 
            this.ribbonButtonViewNormal.CheckOnClick = true;
            this.ribbonButtonViewNormal.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonViewNormal.Image")));
            this.ribbonButtonViewNormal.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonViewNormal.LargeImage")));
            this.ribbonButtonViewNormal.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButtonViewNormal.Name = "ribbonButtonViewNormal";
            this.ribbonButtonViewNormal.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonViewNormal.SmallImage")));
            resources.ApplyResources(this.ribbonButtonViewNormal, "ribbonButtonViewNormal");
            this.ribbonButtonViewNormal.Click += new System.EventHandler(this.ribbonButtonViewNormal_Click);
            // 
            // ribbonPanelMode
            // 
            this.ribbonPanelMode.Items.Add(this.ribbonButtonListDisplayMode);
            this.ribbonPanelMode.Items.Add(this.ribbonButtonParallel);
            this.ribbonPanelMode.Items.Add(this.ribbonButtonPerspective);
            this.ribbonPanelMode.Name = "ribbonPanelMode";
            resources.ApplyResources(this.ribbonPanelMode, "ribbonPanelMode");
            // 
            // ribbonButtonListDisplayMode
            // 
            this.ribbonButtonListDisplayMode.Buttons.Add(this.ribbonButtonWireframe);
            this.ribbonButtonListDisplayMode.Buttons.Add(this.ribbonButtonHiddenLine);
            this.ribbonButtonListDisplayMode.Buttons.Add(this.ribbonButtonFlat);
            this.ribbonButtonListDisplayMode.Buttons.Add(this.ribbonButtonShade);
            this.ribbonButtonListDisplayMode.Buttons.Add(this.ribbonButtonRender);
            this.ribbonButtonListDisplayMode.ButtonsSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButtonListDisplayMode.FlowToBottom = false;
            this.ribbonButtonListDisplayMode.ItemsSizeInDropwDownMode = new System.Drawing.Size(7, 5);
            this.ribbonButtonListDisplayMode.ItemsWideInLargeMode = 3;
            this.ribbonButtonListDisplayMode.ItemsWideInMediumMode = 2;
            this.ribbonButtonListDisplayMode.Name = "ribbonButtonListDisplayMode";
            resources.ApplyResources(this.ribbonButtonListDisplayMode, "ribbonButtonListDisplayMode");
            // 
            // ribbonButtonWireframe
            // 
            this.ribbonButtonWireframe.CheckedGroup = "DisplayMode";
            this.ribbonButtonWireframe.CheckOnClick = true;
            this.ribbonButtonWireframe.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonWireframe.Image")));
            this.ribbonButtonWireframe.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonWireframe.LargeImage")));
            this.ribbonButtonWireframe.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButtonWireframe.Name = "ribbonButtonWireframe";
            this.ribbonButtonWireframe.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonWireframe.SmallImage")));
            resources.ApplyResources(this.ribbonButtonWireframe, "ribbonButtonWireframe");
            this.ribbonButtonWireframe.Click += new System.EventHandler(this.ribbonButtonWireframe_Click);
            // 
            // ribbonButtonHiddenLine
            // 
            this.ribbonButtonHiddenLine.CheckedGroup = "DisplayMode";
            this.ribbonButtonHiddenLine.CheckOnClick = true;
            this.ribbonButtonHiddenLine.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonHiddenLine.Image")));
            this.ribbonButtonHiddenLine.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonHiddenLine.LargeImage")));
            this.ribbonButtonHiddenLine.Name = "ribbonButtonHiddenLine";
            this.ribbonButtonHiddenLine.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonHiddenLine.SmallImage")));
            resources.ApplyResources(this.ribbonButtonHiddenLine, "ribbonButtonHiddenLine");
            this.ribbonButtonHiddenLine.Click += new System.EventHandler(this.ribbonButtonHiddenLine_Click);
            // 
            // ribbonButtonFlat
            // 
            this.ribbonButtonFlat.CheckedGroup = "DisplayMode";
            this.ribbonButtonFlat.CheckOnClick = true;
            this.ribbonButtonFlat.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonFlat.Image")));
            this.ribbonButtonFlat.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonFlat.LargeImage")));
            this.ribbonButtonFlat.Name = "ribbonButtonFlat";
            this.ribbonButtonFlat.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonFlat.SmallImage")));
            resources.ApplyResources(this.ribbonButtonFlat, "ribbonButtonFlat");
            this.ribbonButtonFlat.Click += new System.EventHandler(this.ribbonButtonFlat_Click);
            // 
            // ribbonButtonShade
            // 
            this.ribbonButtonShade.CheckedGroup = "DisplayMode";
            this.ribbonButtonShade.CheckOnClick = true;
            this.ribbonButtonShade.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonShade.Image")));
            this.ribbonButtonShade.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonShade.LargeImage")));
            this.ribbonButtonShade.Name = "ribbonButtonShade";
            this.ribbonButtonShade.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonShade.SmallImage")));
            resources.ApplyResources(this.ribbonButtonShade, "ribbonButtonShade");
            this.ribbonButtonShade.Click += new System.EventHandler(this.ribbonButtonShade_Click);
            // 
            // ribbonButtonRender
            // 
            this.ribbonButtonRender.CheckedGroup = "DisplayMode";
            this.ribbonButtonRender.CheckOnClick = true;
            this.ribbonButtonRender.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonRender.Image")));
            this.ribbonButtonRender.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonRender.LargeImage")));
            this.ribbonButtonRender.Name = "ribbonButtonRender";
            this.ribbonButtonRender.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonRender.SmallImage")));
            resources.ApplyResources(this.ribbonButtonRender, "ribbonButtonRender");
            this.ribbonButtonRender.Click += new System.EventHandler(this.ribbonButtonRender_Click);
            // 
            // ribbonButtonParallel
            // 
            this.ribbonButtonParallel.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonParallel.Image")));
            this.ribbonButtonParallel.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonParallel.LargeImage")));
            this.ribbonButtonParallel.Name = "ribbonButtonParallel";
            this.ribbonButtonParallel.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonParallel.SmallImage")));
            resources.ApplyResources(this.ribbonButtonParallel, "ribbonButtonParallel");
            this.ribbonButtonParallel.Click += new System.EventHandler(this.ribbonButtonParallel_Click);
            // 
            // ribbonButtonPerspective
            // 
            this.ribbonButtonPerspective.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonPerspective.Image")));
            this.ribbonButtonPerspective.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonPerspective.LargeImage")));
            this.ribbonButtonPerspective.Name = "ribbonButtonPerspective";
            this.ribbonButtonPerspective.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonPerspective.SmallImage")));
            resources.ApplyResources(this.ribbonButtonPerspective, "ribbonButtonPerspective");
            this.ribbonButtonPerspective.Click += new System.EventHandler(this.ribbonButtonPerspective_Click);
            // 
            // ribbonPanelView
            // 
            this.ribbonPanelView.Items.Add(this.ribbonButtonFront);
            this.ribbonPanelView.Items.Add(this.ribbonButtonIso);
            this.ribbonPanelView.Items.Add(this.ribbonButtonToFace);
            this.ribbonPanelView.Name = "ribbonPanelView";
            resources.ApplyResources(this.ribbonPanelView, "ribbonPanelView");
            // 
            // ribbonButtonFront
            // 
            this.ribbonButtonFront.DropDownItems.Add(this.ribbonButtonLeftView);
            this.ribbonButtonFront.DropDownItems.Add(this.ribbonButtonTopView);
            this.ribbonButtonFront.DropDownItems.Add(this.ribbonButtonRightView);
            this.ribbonButtonFront.DropDownItems.Add(this.ribbonButtonRearView);
            this.ribbonButtonFront.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonFront.Image")));
            this.ribbonButtonFront.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonFront.LargeImage")));
            this.ribbonButtonFront.Name = "ribbonButtonFront";
            this.ribbonButtonFront.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonFront.SmallImage")));
            this.ribbonButtonFront.Style = System.Windows.Forms.RibbonButtonStyle.DropDown;
            resources.ApplyResources(this.ribbonButtonFront, "ribbonButtonFront");
            this.ribbonButtonFront.Click += new System.EventHandler(this.ribbonButtonFront_Click);
            // 
            // ribbonButtonLeftView
            // 
            this.ribbonButtonLeftView.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButtonLeftView.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonLeftView.Image")));
            this.ribbonButtonLeftView.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonLeftView.LargeImage")));
            this.ribbonButtonLeftView.Name = "ribbonButtonLeftView";
            this.ribbonButtonLeftView.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonLeftView.SmallImage")));
            resources.ApplyResources(this.ribbonButtonLeftView, "ribbonButtonLeftView");
            this.ribbonButtonLeftView.Click += new System.EventHandler(this.ribbonButtonLeft_Click);
            // 
            // ribbonButtonTopView
            // 
            this.ribbonButtonTopView.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButtonTopView.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonTopView.Image")));
            this.ribbonButtonTopView.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonTopView.LargeImage")));
            this.ribbonButtonTopView.Name = "ribbonButtonTopView";
            this.ribbonButtonTopView.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonTopView.SmallImage")));
            resources.ApplyResources(this.ribbonButtonTopView, "ribbonButtonTopView");
            this.ribbonButtonTopView.Click += new System.EventHandler(this.ribbonButtonTop_Click);
            // 
            // ribbonButtonRightView
            // 
            this.ribbonButtonRightView.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButtonRightView.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonRightView.Image")));
            this.ribbonButtonRightView.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonRightView.LargeImage")));
            this.ribbonButtonRightView.Name = "ribbonButtonRightView";
            this.ribbonButtonRightView.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonRightView.SmallImage")));
            resources.ApplyResources(this.ribbonButtonRightView, "ribbonButtonRightView");
            this.ribbonButtonRightView.Click += new System.EventHandler(this.ribbonButtonRightView_Click);
            // 
            // ribbonButtonRearView
            // 
            this.ribbonButtonRearView.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButtonRearView.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonRearView.Image")));
            this.ribbonButtonRearView.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonRearView.LargeImage")));
            this.ribbonButtonRearView.Name = "ribbonButtonRearView";
            this.ribbonButtonRearView.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonRearView.SmallImage")));
            resources.ApplyResources(this.ribbonButtonRearView, "ribbonButtonRearView");
            this.ribbonButtonRearView.Click += new System.EventHandler(this.ribbonButtonRearView_Click);
            // 
            // ribbonButtonIso
            // 
            this.ribbonButtonIso.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonIso.Image")));
            this.ribbonButtonIso.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonIso.LargeImage")));
            this.ribbonButtonIso.Name = "ribbonButtonIso";
            this.ribbonButtonIso.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonIso.SmallImage")));
            resources.ApplyResources(this.ribbonButtonIso, "ribbonButtonIso");
            this.ribbonButtonIso.Click += new System.EventHandler(this.ribbonButtonIso_Click);
            // 
            // ribbonButtonToFace
            // 
            this.ribbonButtonToFace.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonToFace.Image")));
            this.ribbonButtonToFace.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonToFace.LargeImage")));
            this.ribbonButtonToFace.Name = "ribbonButtonToFace";
            this.ribbonButtonToFace.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonToFace.SmallImage")));
            resources.ApplyResources(this.ribbonButtonToFace, "ribbonButtonToFace");
            this.ribbonButtonToFace.Click += new System.EventHandler(this.ribbonButtonToFace_Click);
            // 
            // ribbonPanelTool
            // 
            this.ribbonPanelTool.Items.Add(this.ribbonButtonClip);
            this.ribbonPanelTool.Name = "ribbonPanelTool";
            resources.ApplyResources(this.ribbonPanelTool, "ribbonPanelTool");
            // 
            // ribbonButtonClip
            // 
            this.ribbonButtonClip.CheckOnClick = true;
            this.ribbonButtonClip.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonClip.Image")));
            this.ribbonButtonClip.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonClip.LargeImage")));
            this.ribbonButtonClip.Name = "ribbonButtonClip";
            this.ribbonButtonClip.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonClip.SmallImage")));
            resources.ApplyResources(this.ribbonButtonClip, "ribbonButtonClip");
            this.ribbonButtonClip.Click += new System.EventHandler(this.ribbonButtonClip_Click);
            // 
            // ribbonPanelWorkingPlane
            // 
            this.ribbonPanelWorkingPlane.Items.Add(this.ribbonButtonWorkingPlaneBy1Point);
            this.ribbonPanelWorkingPlane.Items.Add(this.ribbonButtonWorkingPlaneBy3Point);
            this.ribbonPanelWorkingPlane.Items.Add(this.ribbonButtonWorkingPlaneByClip);
            this.ribbonPanelWorkingPlane.Name = "ribbonPanelWorkingPlane";
            resources.ApplyResources(this.ribbonPanelWorkingPlane, "ribbonPanelWorkingPlane");
            // 
            // ribbonButtonWorkingPlaneBy1Point
            // 
            this.ribbonButtonWorkingPlaneBy1Point.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonWorkingPlaneBy1Point.Image")));
            this.ribbonButtonWorkingPlaneBy1Point.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonWorkingPlaneBy1Point.LargeImage")));
            this.ribbonButtonWorkingPlaneBy1Point.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.ribbonButtonWorkingPlaneBy1Point.Name = "ribbonButtonWorkingPlaneBy1Point";
            this.ribbonButtonWorkingPlaneBy1Point.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonWorkingPlaneBy1Point.SmallImage")));
            resources.ApplyResources(this.ribbonButtonWorkingPlaneBy1Point, "ribbonButtonWorkingPlaneBy1Point");
            this.ribbonButtonWorkingPlaneBy1Point.Click += new System.EventHandler(this.ribbonButtonWorkingPlaneBy1Point_Click);
            // 
            // ribbonButtonWorkingPlaneBy3Point
            // 
            this.ribbonButtonWorkingPlaneBy3Point.DropDownItems.Add(this.ribbonButton1);
            this.ribbonButtonWorkingPlaneBy3Point.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonWorkingPlaneBy3Point.Image")));
            this.ribbonButtonWorkingPlaneBy3Point.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonWorkingPlaneBy3Point.LargeImage")));
            this.ribbonButtonWorkingPlaneBy3Point.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.ribbonButtonWorkingPlaneBy3Point.Name = "ribbonButtonWorkingPlaneBy3Point";
            this.ribbonButtonWorkingPlaneBy3Point.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonWorkingPlaneBy3Point.SmallImage")));
            resources.ApplyResources(this.ribbonButtonWorkingPlaneBy3Point, "ribbonButtonWorkingPlaneBy3Point");
            this.ribbonButtonWorkingPlaneBy3Point.Click += new System.EventHandler(this.ribbonButtonWorkingPlaneBy3Point_Click);
            // 
            // ribbonButton1
            // 
            this.ribbonButton1.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton1.Image")));
            this.ribbonButton1.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton1.LargeImage")));
            this.ribbonButton1.Name = "ribbonButton1";
            this.ribbonButton1.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton1.SmallImage")));
            resources.ApplyResources(this.ribbonButton1, "ribbonButton1");
            // 
            // ribbonButtonWorkingPlaneByClip
            // 
            this.ribbonButtonWorkingPlaneByClip.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonWorkingPlaneByClip.Image")));
            this.ribbonButtonWorkingPlaneByClip.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonWorkingPlaneByClip.LargeImage")));
            this.ribbonButtonWorkingPlaneByClip.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.ribbonButtonWorkingPlaneByClip.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButtonWorkingPlaneByClip.Name = "ribbonButtonWorkingPlaneByClip";
            this.ribbonButtonWorkingPlaneByClip.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonWorkingPlaneByClip.SmallImage")));
            resources.ApplyResources(this.ribbonButtonWorkingPlaneByClip, "ribbonButtonWorkingPlaneByClip");
            this.ribbonButtonWorkingPlaneByClip.Click += new System.EventHandler(this.ribbonButtonWorkingPlaneByClip_Click);
            // 
            // ribbonTabTool
            // 
            this.ribbonTabTool.Name = "ribbonTabTool";
            this.ribbonTabTool.Panels.Add(this.ribbonPanelMeasure);
            this.ribbonTabTool.Panels.Add(this.ribbonPanelSnap);
            this.ribbonTabTool.Panels.Add(this.ribbonPanelTools);
            this.ribbonTabTool.Panels.Add(this.ribbonPanelTransparency);
            resources.ApplyResources(this.ribbonTabTool, "ribbonTabTool");
            // 
            // ribbonPanelMeasure
            // 
            this.ribbonPanelMeasure.Items.Add(this.ribbonButtonVolume);
            this.ribbonPanelMeasure.Items.Add(this.ribbonButtonArea);
            this.ribbonPanelMeasure.Items.Add(this.ribbonButtonMeasurePoint);
            this.ribbonPanelMeasure.Items.Add(this.ribbonButtonClearMeasureResult);
            this.ribbonPanelMeasure.Name = "ribbonPanelMeasure";
            resources.ApplyResources(this.ribbonPanelMeasure, "ribbonPanelMeasure");
            // 
            // ribbonButtonVolume
            // 
            this.ribbonButtonVolume.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonVolume.Image")));
            this.ribbonButtonVolume.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonVolume.LargeImage")));
            this.ribbonButtonVolume.Name = "ribbonButtonVolume";
            this.ribbonButtonVolume.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonVolume.SmallImage")));
            resources.ApplyResources(this.ribbonButtonVolume, "ribbonButtonVolume");
            this.ribbonButtonVolume.Click += new System.EventHandler(this.ribbonButtonVolume_Click);
            // 
            // ribbonButtonArea
            // 
            this.ribbonButtonArea.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonArea.Image")));
            this.ribbonButtonArea.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonArea.LargeImage")));
            this.ribbonButtonArea.Name = "ribbonButtonArea";
            this.ribbonButtonArea.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonArea.SmallImage")));
            resources.ApplyResources(this.ribbonButtonArea, "ribbonButtonArea");
            this.ribbonButtonArea.Click += new System.EventHandler(this.ribbonButtonArea_Click);
            // 
            // ribbonButtonMeasurePoint
            // 
            this.ribbonButtonMeasurePoint.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonMeasurePoint.Image")));
            this.ribbonButtonMeasurePoint.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonMeasurePoint.LargeImage")));
            this.ribbonButtonMeasurePoint.Name = "ribbonButtonMeasurePoint";
            this.ribbonButtonMeasurePoint.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonMeasurePoint.SmallImage")));
            resources.ApplyResources(this.ribbonButtonMeasurePoint, "ribbonButtonMeasurePoint");
            this.ribbonButtonMeasurePoint.Click += new System.EventHandler(this.ribbonButtonMeasurePoint_Click);
            // 
            // ribbonButtonClearMeasureResult
            // 
            this.ribbonButtonClearMeasureResult.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonClearMeasureResult.Image")));
            this.ribbonButtonClearMeasureResult.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonClearMeasureResult.LargeImage")));
            this.ribbonButtonClearMeasureResult.Name = "ribbonButtonClearMeasureResult";
            this.ribbonButtonClearMeasureResult.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonClearMeasureResult.SmallImage")));
            resources.ApplyResources(this.ribbonButtonClearMeasureResult, "ribbonButtonClearMeasureResult");
            this.ribbonButtonClearMeasureResult.Click += new System.EventHandler(this.ribbonButtonClearMeasureResult_Click);
            // 
            // ribbonPanelSnap
            // 
            this.ribbonPanelSnap.Items.Add(this.ribbonButtonSnapEnd);
            this.ribbonPanelSnap.Items.Add(this.ribbonButtonSnapMid);
            this.ribbonPanelSnap.Items.Add(this.ribbonButtonSnapPoint);
            this.ribbonPanelSnap.Items.Add(this.ribbonButtonSnapCenter);
            this.ribbonPanelSnap.Items.Add(this.ribbonButtonSnapQuad);
            this.ribbonPanelSnap.Name = "ribbonPanelSnap";
            resources.ApplyResources(this.ribbonPanelSnap, "ribbonPanelSnap");
            // 
            // ribbonButtonSnapEnd
            // 
            this.ribbonButtonSnapEnd.CheckOnClick = true;
            this.ribbonButtonSnapEnd.DropDownItems.Add(this.ribbonButton3);
            this.ribbonButtonSnapEnd.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonSnapEnd.Image")));
            this.ribbonButtonSnapEnd.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonSnapEnd.LargeImage")));
            this.ribbonButtonSnapEnd.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButtonSnapEnd.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButtonSnapEnd.Name = "ribbonButtonSnapEnd";
            this.ribbonButtonSnapEnd.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonSnapEnd.SmallImage")));
            resources.ApplyResources(this.ribbonButtonSnapEnd, "ribbonButtonSnapEnd");
            this.ribbonButtonSnapEnd.Click += new System.EventHandler(this.ribbonButtonSnapEnd_Click);
            // 
            // ribbonButton3
            // 
            this.ribbonButton3.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton3.Image")));
            this.ribbonButton3.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton3.LargeImage")));
            this.ribbonButton3.Name = "ribbonButton3";
            this.ribbonButton3.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton3.SmallImage")));
            resources.ApplyResources(this.ribbonButton3, "ribbonButton3");
            // 
            // ribbonButtonSnapMid
            // 
            this.ribbonButtonSnapMid.CheckOnClick = true;
            this.ribbonButtonSnapMid.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonSnapMid.Image")));
            this.ribbonButtonSnapMid.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonSnapMid.LargeImage")));
            this.ribbonButtonSnapMid.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButtonSnapMid.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButtonSnapMid.Name = "ribbonButtonSnapMid";
            this.ribbonButtonSnapMid.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonSnapMid.SmallImage")));
            resources.ApplyResources(this.ribbonButtonSnapMid, "ribbonButtonSnapMid");
            this.ribbonButtonSnapMid.Click += new System.EventHandler(this.ribbonButtonSnapMid_Click);
            // 
            // ribbonButtonSnapPoint
            // 
            this.ribbonButtonSnapPoint.CheckOnClick = true;
            this.ribbonButtonSnapPoint.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonSnapPoint.Image")));
            this.ribbonButtonSnapPoint.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonSnapPoint.LargeImage")));
            this.ribbonButtonSnapPoint.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButtonSnapPoint.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButtonSnapPoint.Name = "ribbonButtonSnapPoint";
            this.ribbonButtonSnapPoint.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonSnapPoint.SmallImage")));
            resources.ApplyResources(this.ribbonButtonSnapPoint, "ribbonButtonSnapPoint");
            this.ribbonButtonSnapPoint.Click += new System.EventHandler(this.ribbonButtonSnapPoint_Click);
            // 
            // ribbonButtonSnapCenter
            // 
            this.ribbonButtonSnapCenter.CheckOnClick = true;
            this.ribbonButtonSnapCenter.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonSnapCenter.Image")));
            this.ribbonButtonSnapCenter.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonSnapCenter.LargeImage")));
            this.ribbonButtonSnapCenter.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButtonSnapCenter.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButtonSnapCenter.Name = "ribbonButtonSnapCenter";
            this.ribbonButtonSnapCenter.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonSnapCenter.SmallImage")));
            resources.ApplyResources(this.ribbonButtonSnapCenter, "ribbonButtonSnapCenter");
            this.ribbonButtonSnapCenter.Click += new System.EventHandler(this.ribbonButtonSnapCenter_Click);
            // 
            // ribbonButtonSnapQuad
            // 
            this.ribbonButtonSnapQuad.CheckOnClick = true;
            this.ribbonButtonSnapQuad.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonSnapQuad.Image")));
            this.ribbonButtonSnapQuad.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonSnapQuad.LargeImage")));
            this.ribbonButtonSnapQuad.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButtonSnapQuad.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButtonSnapQuad.Name = "ribbonButtonSnapQuad";
            this.ribbonButtonSnapQuad.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonSnapQuad.SmallImage")));
            resources.ApplyResources(this.ribbonButtonSnapQuad, "ribbonButtonSnapQuad");
            this.ribbonButtonSnapQuad.Click += new System.EventHandler(this.ribbonButtonSnapQuad_Click);
            // 
            // ribbonPanelTools
            // 
            this.ribbonPanelTools.Items.Add(this.ribbonButtonLayer);
            this.ribbonPanelTools.Items.Add(this.ribbonButtonOrientation);
            this.ribbonPanelTools.Items.Add(this.ribbonButtonWalking);
            this.ribbonPanelTools.Name = "ribbonPanelTools";
            resources.ApplyResources(this.ribbonPanelTools, "ribbonPanelTools");
            // 
            // ribbonButtonLayer
            // 
            this.ribbonButtonLayer.DropDownItems.Add(this.ribbonButton9);
            this.ribbonButtonLayer.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonLayer.Image")));
            this.ribbonButtonLayer.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonLayer.LargeImage")));
            this.ribbonButtonLayer.Name = "ribbonButtonLayer";
            this.ribbonButtonLayer.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonLayer.SmallImage")));
            resources.ApplyResources(this.ribbonButtonLayer, "ribbonButtonLayer");
            this.ribbonButtonLayer.Click += new System.EventHandler(this.ribbonButtonLayer_Click);
            // 
            // ribbonButton9
            // 
            this.ribbonButton9.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton9.Image")));
            this.ribbonButton9.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton9.LargeImage")));
            this.ribbonButton9.Name = "ribbonButton9";
            this.ribbonButton9.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton9.SmallImage")));
            resources.ApplyResources(this.ribbonButton9, "ribbonButton9");
            // 
            // ribbonButtonOrientation
            // 
            this.ribbonButtonOrientation.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonOrientation.Image")));
            this.ribbonButtonOrientation.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonOrientation.LargeImage")));
            this.ribbonButtonOrientation.Name = "ribbonButtonOrientation";
            this.ribbonButtonOrientation.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonOrientation.SmallImage")));
            resources.ApplyResources(this.ribbonButtonOrientation, "ribbonButtonOrientation");
            this.ribbonButtonOrientation.Click += new System.EventHandler(this.ribbonButtonOrientation_Click);
            // 
            // ribbonButtonWalking
            // 
            this.ribbonButtonWalking.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonWalking.Image")));
            this.ribbonButtonWalking.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonWalking.LargeImage")));
            this.ribbonButtonWalking.Name = "ribbonButtonWalking";
            this.ribbonButtonWalking.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonWalking.SmallImage")));
            resources.ApplyResources(this.ribbonButtonWalking, "ribbonButtonWalking");
            this.ribbonButtonWalking.Click += new System.EventHandler(this.ribbonButtonWalking_Click);
            // 
            // ribbonPanelTransparency
            // 
            this.ribbonPanelTransparency.Items.Add(this.ribbonButtonTransparencyNone);
            this.ribbonPanelTransparency.Items.Add(this.ribbonButtonTransparencySelectedOnly);
            this.ribbonPanelTransparency.Items.Add(this.ribbonButtonTransparencyUnselectedOnly);
            this.ribbonPanelTransparency.Name = "ribbonPanelTransparency";
            resources.ApplyResources(this.ribbonPanelTransparency, "ribbonPanelTransparency");
            // 
            // ribbonButtonTransparencyNone
            // 
            this.ribbonButtonTransparencyNone.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonTransparencyNone.Image")));
            this.ribbonButtonTransparencyNone.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonTransparencyNone.LargeImage")));
            this.ribbonButtonTransparencyNone.Name = "ribbonButtonTransparencyNone";
            this.ribbonButtonTransparencyNone.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonTransparencyNone.SmallImage")));
            resources.ApplyResources(this.ribbonButtonTransparencyNone, "ribbonButtonTransparencyNone");
            this.ribbonButtonTransparencyNone.Click += new System.EventHandler(this.ribbonButtonTransparencyNone_Click);
            // 
            // ribbonButtonTransparencySelectedOnly
            // 
            this.ribbonButtonTransparencySelectedOnly.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonTransparencySelectedOnly.Image")));
            this.ribbonButtonTransparencySelectedOnly.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonTransparencySelectedOnly.LargeImage")));
            this.ribbonButtonTransparencySelectedOnly.Name = "ribbonButtonTransparencySelectedOnly";
            this.ribbonButtonTransparencySelectedOnly.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonTransparencySelectedOnly.SmallImage")));
            resources.ApplyResources(this.ribbonButtonTransparencySelectedOnly, "ribbonButtonTransparencySelectedOnly");
            this.ribbonButtonTransparencySelectedOnly.Click += new System.EventHandler(this.ribbonButtonTransparencySelectedOnly_Click);
            // 
            // ribbonButtonTransparencyUnselectedOnly
            // 
            this.ribbonButtonTransparencyUnselectedOnly.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonTransparencyUnselectedOnly.Image")));
            this.ribbonButtonTransparencyUnselectedOnly.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonTransparencyUnselectedOnly.LargeImage")));
            this.ribbonButtonTransparencyUnselectedOnly.Name = "ribbonButtonTransparencyUnselectedOnly";
            this.ribbonButtonTransparencyUnselectedOnly.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonTransparencyUnselectedOnly.SmallImage")));
            resources.ApplyResources(this.ribbonButtonTransparencyUnselectedOnly, "ribbonButtonTransparencyUnselectedOnly");
            this.ribbonButtonTransparencyUnselectedOnly.Click += new System.EventHandler(this.ribbonButtonTransparencyUnselectedOnly_Click);
            // 
            // ribbonButton5
            // 
            this.ribbonButton5.CheckOnClick = true;
            this.ribbonButton5.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton5.Image")));
            this.ribbonButton5.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton5.LargeImage")));
            this.ribbonButton5.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton5.Name = "ribbonButton5";
            this.ribbonButton5.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton5.SmallImage")));
            resources.ApplyResources(this.ribbonButton5, "ribbonButton5");
            // 
            // ribbonButton7
            // 
            this.ribbonButton7.CheckOnClick = true;
            this.ribbonButton7.DropDownItems.Add(this.ribbonButton6);
            this.ribbonButton7.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton7.Image")));
            this.ribbonButton7.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton7.LargeImage")));
            this.ribbonButton7.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton7.Name = "ribbonButton7";
            this.ribbonButton7.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton7.SmallImage")));
            resources.ApplyResources(this.ribbonButton7, "ribbonButton7");
            // 
            // ribbon1
            // 
            this.ribbon1.CaptionBarVisible = false;
            resources.ApplyResources(this.ribbon1, "ribbon1");
            this.ribbon1.Minimized = false;
            this.ribbon1.Name = "ribbon1";
            // 
            // 
            // 
            this.ribbon1.OrbDropDown.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ribbon1.OrbDropDown.Anchor")));
            this.ribbon1.OrbDropDown.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("ribbon1.OrbDropDown.BackgroundImageLayout")));
            this.ribbon1.OrbDropDown.BorderRoundness = 8;
            this.ribbon1.OrbDropDown.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ribbon1.OrbDropDown.ImeMode")));
            this.ribbon1.OrbDropDown.Location = ((System.Drawing.Point)(resources.GetObject("ribbon1.OrbDropDown.Location")));
            this.ribbon1.OrbDropDown.MenuItems.Add(this.ribbonOrbMenuItemNew);
            this.ribbon1.OrbDropDown.MenuItems.Add(this.ribbonOrbMenuItemOpen);
            this.ribbon1.OrbDropDown.MenuItems.Add(this.ribbonOrbMenuItemSaveAs);
            this.ribbon1.OrbDropDown.MenuItems.Add(this.ribbonOrbMenuItemExit);
            this.ribbon1.OrbDropDown.Name = "";
            this.ribbon1.OrbDropDown.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ribbon1.OrbDropDown.RightToLeft")));
            this.ribbon1.OrbDropDown.Size = ((System.Drawing.Size)(resources.GetObject("ribbon1.OrbDropDown.Size")));
            this.ribbon1.OrbDropDown.TabIndex = ((int)(resources.GetObject("ribbon1.OrbDropDown.TabIndex")));
            this.ribbon1.OrbStyle = System.Windows.Forms.RibbonOrbStyle.Office_2010_Extended;
            this.ribbon1.OrbVisible = false;
            this.ribbon1.RibbonTabFont = new System.Drawing.Font("Trebuchet MS", 9F);
            this.ribbon1.Tabs.Add(this.ribbonTabHome);
            this.ribbon1.Tabs.Add(this.ribbonTabView);
            this.ribbon1.Tabs.Add(this.ribbonTabTool);
            this.ribbon1.Tabs.Add(this.ribbonTabPlugin);
            this.ribbon1.TabsMargin = new System.Windows.Forms.Padding(5, 2, 20, 0);
            this.ribbon1.TabSpacing = 4;
            this.ribbon1.ThemeColor = System.Windows.Forms.RibbonTheme.Blue_2010;
            // 
            // ribbonTabPlugin
            // 
            this.ribbonTabPlugin.Name = "ribbonTabPlugin";
            resources.ApplyResources(this.ribbonTabPlugin, "ribbonTabPlugin");
            // 
            // ribbonPanelPlugin
            // 
            this.ribbonPanelPlugin.Name = "ribbonPanelPlugin";
            resources.ApplyResources(this.ribbonPanelPlugin, "ribbonPanelPlugin");
            // 
            // ribbonButtonPluginStore
            // 
            this.ribbonButtonPluginStore.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonPluginStore.Image")));
            this.ribbonButtonPluginStore.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonPluginStore.LargeImage")));
            this.ribbonButtonPluginStore.Name = "ribbonButtonPluginStore";
            this.ribbonButtonPluginStore.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonPluginStore.SmallImage")));
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hideToolStripMenuItem,
            this.transparentToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // hideToolStripMenuItem
            // 
            resources.ApplyResources(this.hideToolStripMenuItem, "hideToolStripMenuItem");
            this.hideToolStripMenuItem.Name = "hideToolStripMenuItem";
            this.hideToolStripMenuItem.Click += new System.EventHandler(this.hideToolStripMenuItem_Click);
            // 
            // transparentToolStripMenuItem
            // 
            resources.ApplyResources(this.transparentToolStripMenuItem, "transparentToolStripMenuItem");
            this.transparentToolStripMenuItem.Name = "transparentToolStripMenuItem";
            this.transparentToolStripMenuItem.Click += new System.EventHandler(this.transparentToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            resources.ApplyResources(this.deleteToolStripMenuItem, "deleteToolStripMenuItem");
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // treeView1
            // 
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView1.CheckBoxes = true;
            resources.ApplyResources(this.treeView1, "treeView1");
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.MultiSelection = true;
            this.treeView1.Name = "treeView1";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeView1.Nodes")))});
            this.treeView1.TreeModify = false;
            this.treeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.TreeView1_AfterCheck);
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeView1_AfterSelect);
            this.treeView1.DoubleClick += new System.EventHandler(this.treeView1_DoubleClick);
            // 
            // Form1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ribbon1);
            this.KeyPreview = true;
            this.Name = "Form1";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}  
