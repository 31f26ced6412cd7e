/*
 * Changes the navigation mode without using any picked points; only Viewports[0] is touched, so
 * any other viewports keep their own mode.
 */
using devDept.Eyeshot;

namespace JALSATIA.Action
{
    /// <summary>
    /// Switches the first viewport's navigation between Examine and Walk.
    /// </summary>
    public class ActionWalking : ActionBase
    {
        public ActionWalking(BRViewportLayout viewportLayout) : base(viewportLayout, 0)
        {
        }

        public override void Run()
        {
            NavigationSettings navigation = this.viewportLayout.Viewports[0].Navigation;
            // Any mode other than Examine, not only Walk, becomes Examine; only Examine becomes
            // Walk.
            navigation.Mode = navigation.Mode == Camera.navigationType.Examine ? Camera.navigationType.Walk : Camera.navigationType.Examine;
        }
    }
}
