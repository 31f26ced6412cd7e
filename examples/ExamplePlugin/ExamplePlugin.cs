using System.Windows.Forms;
using devDept.Eyeshot;
using UICommon;
using UICommon.Plugin;

namespace ExamplePlugin
{
    /// <summary>
    /// The example plug-in: adds a Zoom Fit button to the Plugin tab that fits the view to the
    /// model.
    /// </summary>
    public class ExamplePlugin : IPlugin
    {
        public string Name
        {
            get { return "Example"; }
        }

        /// <summary>
        /// Takes the ribbon (index 0) and the viewport layout (index 1).
        /// </summary>
        public bool LoadPlugin(ref object[] parameters)
        {
            var ribbon = parameters[0] as Ribbon;
            var viewportLayout = parameters[1] as ViewportLayout;
            if (ribbon is null || viewportLayout is null)
            {
                return false;
            }
            RibbonButton button = RibbonMaker.AddRibbonButton(ribbon, "Plugin", this.Name, "Zoom Fit");
            button.Click += (sender, e) => viewportLayout.ZoomFit();
            return true;
        }
    }
}
