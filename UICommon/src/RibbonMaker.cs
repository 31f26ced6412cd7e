/*
 * Adds a button to a Windows Forms ribbon under a named tab and panel. It reuses an existing tab
 * and panel whose text matches, or creates and appends them when none is found. It then appends a
 * new button and returns it.
 */
namespace UICommon
{
    public class RibbonMaker
    {

        public static System.Windows.Forms.RibbonButton AddRibbonButton(System.Windows.Forms.Ribbon ribbon, string tabName, string panelName, string buttonName, System.Drawing.Bitmap largeImage = null, System.Drawing.Bitmap smallImage = null)
        {
            System.Windows.Forms.RibbonTab tab = null;
            foreach (System.Windows.Forms.RibbonTab existingTab in ribbon.Tabs)
            {
                // Matching is exact, case-sensitive text equality, and the first match wins.
                if (existingTab.Text == tabName)
                {
                    tab = existingTab;
                    break;
                }
            }

            if (tab is null)
            {
                tab = new System.Windows.Forms.RibbonTab(tabName);

                ribbon.Tabs.Add(tab);
            }



            System.Windows.Forms.RibbonPanel panel = null;
            foreach (System.Windows.Forms.RibbonPanel existingPanel in tab.Panels)
            {
                if (existingPanel.Text == panelName)
                {
                    panel = existingPanel;
                    break;
                }
            }
            if (panel is null)
            {
                panel = new System.Windows.Forms.RibbonPanel(panelName);

                tab.Panels.Add(panel);
            }



            // A new button is created on every call, so calling twice with the same names adds two
            // buttons to the panel.
            System.Windows.Forms.RibbonButton button = new System.Windows.Forms.RibbonButton(buttonName);
            // A null image leaves the button's default image in place.
            if (!(largeImage is null))
            {
                button.LargeImage = largeImage;
            }
            if (!(smallImage is null))
            {
                button.SmallImage = smallImage;
            }

            panel.Items.Add(button);
            return button;
        }
    }
}
