using devDept.Eyeshot;
using devDept.Eyeshot.Labels;
using devDept.Geometry;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Point = System.Drawing.Point;

namespace JALSATIA.Action
{
    /// <summary>
    /// An action on the viewport. Run() does its work at once; RunAsync() first collects the
    /// user's clicks. One action at a time collects clicks: while it waits, Form1 hands it the
    /// layout's mouse and key events through the static handlers, and Esc cancels it.
    /// </summary>
    public abstract class ActionBase
    {
        private static ActionBase current;

        protected readonly BRViewportLayout viewportLayout;

        /// <summary>
        /// The points picked so far.
        /// </summary>
        protected readonly List<Point3D> points = new List<Point3D>();

        private readonly int clicks;

        private TaskCompletionSource<bool> input;

        protected ActionBase(BRViewportLayout viewportLayout, int clicks)
        {
            this.viewportLayout = viewportLayout;
            this.clicks = clicks;
        }

        public static bool IsUserInputting()
        {
            return !(current is null);
        }

        public static void MouseDownHandler(BRViewportLayout viewportLayout, MouseEventArgs e)
        {
            if (!(current is null) && e.Button == MouseButtons.Left && current.OnPick(e.Location))
            {
                current.Finish(true);
            }
        }

        /// <summary>
        /// Moves the cursor marker to the point a click there would pick.
        /// </summary>
        public static void MouseMoveHandler(BRViewportLayout viewportLayout, MouseEventArgs e)
        {
            if (current is null)
            {
                return;
            }
            Point3D point = viewportLayout.GetPickPoint(e.Location);
            viewportLayout.LayLinePoint1.Visible = !(point is null);
            viewportLayout.LayLinePoint1.Position = point ?? viewportLayout.LayLinePoint1.Position;
            viewportLayout.Invalidate();
        }

        public static void KeyUpHandler(KeyEventArgs e)
        {
            if (!(current is null) && e.KeyCode == Keys.Escape)
            {
                current.Finish(false);
            }
        }

        /// <summary>
        /// No action of this program reacts to a selection change while it waits.
        /// </summary>
        public static void SelectionChangedHandler(BRViewportLayout viewportLayout, object sender, ViewportLayout.SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// No action of this program reacts to a camera move while it waits: its markers stand in
        /// scene coordinates.
        /// </summary>
        public static void CameraMoveEndHandler(BRViewportLayout viewportLayout, object sender, ViewportLayout.CameraMoveEventArgs e)
        {
        }

        /// <summary>
        /// Does the action's work with what has been picked.
        /// </summary>
        public abstract void Run();

        /// <summary>
        /// Waits for the action's clicks, then runs it; a cancelled action does nothing. An action
        /// that was still waiting is cancelled.
        /// </summary>
        public async Task RunAsync()
        {
            current?.Finish(false);
            current = this;
            this.input = new TaskCompletionSource<bool>();
            if (await this.input.Task)
            {
                this.Run();
            }
        }

        /// <summary>
        /// Takes a click; true once the action has all it needs. By default it picks a point.
        /// </summary>
        protected virtual bool OnPick(Point mousePosition)
        {
            Point3D point = this.viewportLayout.GetPickPoint(mousePosition);
            if (point is null)
            {
                return false;
            }
            this.points.Add(point);
            this.viewportLayout.LayLinePoint2.Position = point;
            this.viewportLayout.LayLinePoint2.Visible = true;
            this.viewportLayout.Invalidate();
            return this.points.Count >= this.clicks;
        }

        private void Finish(bool picked)
        {
            current = null;
            this.viewportLayout.LayLinePoint1.Visible = false;
            this.viewportLayout.LayLinePoint2.Visible = false;
            this.viewportLayout.Invalidate();
            this.input.SetResult(picked);
        }

        /// <summary>
        /// Adds a label in the PropertyObject's font.
        /// </summary>
        protected void AddLabel(Point3D anchorPoint, string text)
        {
            PropertyObject prop = this.viewportLayout.prop;
            this.viewportLayout.Labels.Add(new LeaderAndText(anchorPoint, text, new Font(FontFamily.GenericSansSerif, prop.FontSizeInPoints, prop.FontStyle), Color.Black));
            this.viewportLayout.Invalidate();
        }
    }
}
