// Stand-in for the WinForms Ribbon control, which no package registry here serves. A small
// working replacement built on WinForms' own MenuStrip: each tab is a top-level menu, each panel a
// submenu of it and each button an item of the panel; only the members that JALSATIA and UICommon
// use are here.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms
{
    public enum RibbonArrowDirection { Left }

    public enum RibbonButtonStyle { Normal, DropDown }

    public enum RibbonElementSizeMode { Compact, Medium, Large }

    public enum RibbonOrbStyle { Office_2010_Extended }

    public enum RibbonTheme { Blue_2010 }

    /// <summary>
    /// A list of ribbon parts that shows each added part inside the menu item of its owner.
    /// </summary>
    public class RibbonCollection<T> : Collection<T> where T : RibbonItem
    {
        private readonly ToolStripItemCollection menuItems;

        internal RibbonCollection(ToolStripItemCollection menuItems)
        {
            this.menuItems = menuItems;
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            this.menuItems.Add(item.MenuItem);
        }
    }

    /// <summary>
    /// Base of tabs, panels and buttons: a text, a check mark and a Click event, shown as a menu item.
    /// </summary>
    public class RibbonItem : Component
    {
        internal readonly ToolStripMenuItem MenuItem = new ToolStripMenuItem();

        public RibbonItem()
        {
            this.MenuItem.Click += (sender, e) => this.PerformClick();
        }

        public event EventHandler Click;

        public string Name { get; set; }

        public string Text
        {
            get { return this.MenuItem.Text; }
            set { this.MenuItem.Text = value; }
        }

        public bool Checked
        {
            get { return this.MenuItem.Checked; }
            set { this.MenuItem.Checked = value; }
        }

        /// <summary>
        /// When set, a click toggles Checked before Click is raised.
        /// </summary>
        public bool CheckOnClick { get; set; }

        public string CheckedGroup { get; set; }

        public Image Image { get; set; }

        public Image LargeImage { get; set; }

        public Image SmallImage
        {
            get { return this.MenuItem.Image; }
            set { this.MenuItem.Image = value; }
        }

        public RibbonElementSizeMode MaxSizeMode { get; set; }

        public RibbonElementSizeMode MinSizeMode { get; set; }

        public RibbonArrowDirection DropDownArrowDirection { get; set; }

        public void PerformClick()
        {
            if (this.CheckOnClick)
            {
                this.Checked = !this.Checked;
            }
            this.Click?.Invoke(this, EventArgs.Empty);
        }
    }

    public class RibbonButton : RibbonItem
    {
        public RibbonButton()
        {
            this.DropDownItems = new RibbonCollection<RibbonItem>(this.MenuItem.DropDownItems);
        }

        public RibbonButton(string text) : this()
        {
            this.Text = text;
        }

        public RibbonCollection<RibbonItem> DropDownItems { get; }

        public RibbonButtonStyle Style { get; set; }
    }

    public class RibbonOrbMenuItem : RibbonButton
    {
    }

    public class RibbonButtonList : RibbonItem
    {
        public RibbonButtonList()
        {
            this.Buttons = new RibbonCollection<RibbonItem>(this.MenuItem.DropDownItems);
        }

        public RibbonCollection<RibbonItem> Buttons { get; }

        public RibbonElementSizeMode ButtonsSizeMode { get; set; }

        public bool FlowToBottom { get; set; }

        public Size ItemsSizeInDropwDownMode { get; set; }

        public int ItemsWideInLargeMode { get; set; }

        public int ItemsWideInMediumMode { get; set; }
    }

    public class RibbonPanel : RibbonItem
    {
        public RibbonPanel()
        {
            this.Items = new RibbonCollection<RibbonItem>(this.MenuItem.DropDownItems);
        }

        public RibbonPanel(string text) : this()
        {
            this.Text = text;
        }

        public RibbonCollection<RibbonItem> Items { get; }
    }

    public class RibbonTab : RibbonItem
    {
        public RibbonTab()
        {
            this.Panels = new RibbonCollection<RibbonPanel>(this.MenuItem.DropDownItems);
        }

        public RibbonTab(string text) : this()
        {
            this.Text = text;
        }

        public RibbonCollection<RibbonPanel> Panels { get; }
    }

    /// <summary>
    /// The orb's drop-down: a control that holds the orb menu's items.
    /// </summary>
    public class RibbonOrbDropDown : Control
    {
        internal RibbonOrbDropDown(ToolStripItemCollection menuItems)
        {
            this.MenuItems = new RibbonCollection<RibbonItem>(menuItems);
        }

        public RibbonCollection<RibbonItem> MenuItems { get; }

        public int BorderRoundness { get; set; }
    }

    public class Ribbon : MenuStrip
    {
        private readonly ToolStripMenuItem orb = new ToolStripMenuItem("File");

        public Ribbon()
        {
            this.Items.Add(this.orb);
            this.OrbDropDown = new RibbonOrbDropDown(this.orb.DropDownItems);
            this.Tabs = new RibbonCollection<RibbonTab>(this.Items);
        }

        public RibbonCollection<RibbonTab> Tabs { get; }

        public RibbonOrbDropDown OrbDropDown { get; }

        /// <summary>
        /// Shows or hides the orb menu.
        /// </summary>
        public bool OrbVisible
        {
            get { return this.orb.Available; }
            set { this.orb.Available = value; }
        }

        public RibbonOrbStyle OrbStyle { get; set; }

        public bool CaptionBarVisible { get; set; }

        public bool Minimized { get; set; }

        public Font RibbonTabFont { get; set; }

        public Padding TabsMargin { get; set; }

        public int TabSpacing { get; set; }

        public RibbonTheme ThemeColor { get; set; }
    }
}
