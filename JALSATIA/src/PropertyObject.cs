using System.ComponentModel;
using System.Drawing;

namespace JALSATIA
{
    /// <summary>
    /// What the property grid shows when nothing is selected: the font of new labels and the
    /// grid settings that BRViewportLayout.SyncGrid applies.
    /// </summary>
    public class PropertyObject
    {
        public PropertyObject()
        {
            this.FontSizeInPoints = 9;
            this.GridStep = 10;
            this.GridSize = 100;
        }

        [Category("Label")]
        public FontStyle FontStyle { get; set; }

        [Category("Label")]
        public float FontSizeInPoints { get; set; }

        /// <summary>
        /// Distance between grid lines.
        /// </summary>
        [Category("Grid")]
        public double GridStep { get; set; }

        /// <summary>
        /// Width and height of the grid, centred on its plane's origin.
        /// </summary>
        [Category("Grid")]
        public double GridSize { get; set; }
    }
}
