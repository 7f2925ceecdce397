/*
 * Provides a borderless, topmost form that stays out of the taskbar, opens and closes by animating
 * its height between three fixed sizes, and can be dragged with the left mouse button. Assigning
 * WindowSizeFormat shows the form if needed, steps Height toward the new size, hides the form when
 * the target is Closed, and only then records the new format. The nested SizeFormat struct maps
 * each format to a pixel height and compares formats by their number. The three mouse handlers
 * share the drag flag and the cursor offsets, and they expect a down, move, up sequence.
 */
using System.Threading;
using System.Drawing;
using System.Windows.Forms;

namespace Zenbemex {
    public class AnimatedWindow : Form {
        internal SizeFormat WindowSizeFormat {
            get { return sizeFormat; }
            set {
                var oldFormat = this.sizeFormat;
                var newFormat = value;

                // The old format's height is where the animation starts.
                var targetHeight = newFormat.GetHeight();
                var currentHeight = oldFormat.GetHeight();

                // Snap to the old format's height first so the steps below begin from a known
                // value, even if the window was resized through the size grip.
                if (Height != currentHeight)
                    Height = currentHeight;

                if (newFormat == SizeFormat.Mini) {
                    SizeGripStyle = SizeGripStyle.Hide;
                    if (!Visible) {
                        Show();
                        Focus();
                    }
                } else if (newFormat == SizeFormat.Full) {
                    SizeGripStyle = SizeGripStyle.Show;
                    if (!Visible) {
                        Show();
                        Focus();
                    }
                }

                // The step is ten pixels, signed toward the target. Equal heights leave the step
                // at 0 and skip the loop.
                int step = 0;
                if (currentHeight > targetHeight) step = -10;
                else if (currentHeight < targetHeight) step = 10;

                if (step != 0)
                    while (Height != targetHeight) {
                        var possibleHeight = Height + step;
                        // Overshoot check. From Mini to Full, the height climbs from 65 to 295;
                        // the next step would give 305, so Height is set to 300 and the loop ends.
                        // From Full to Closed, the height reaches 0 exactly after thirty steps.
                        if (((targetHeight > currentHeight) && possibleHeight > targetHeight) ||
                                ((targetHeight < currentHeight) && possibleHeight < targetHeight)) {
                            Height = targetHeight;
                            break;
                        }
                        // The loop runs on the calling thread and sleeps 6 ms per step, so the
                        // setter returns only after the animation ends.
                        Thread.Sleep(6);
                        Height = possibleHeight;
                    }

                if (newFormat == SizeFormat.Closed) {
                    Hide();
                }

                // Stored last, so during the animation the getter still reports the old format.
                sizeFormat = value;
            }
        }

        /// <summary>
        /// Closed, Mini and Full are the only instances built through the private constructor.
        /// default(SizeFormat) also holds 0 and so equals Closed.
        /// </summary>
        internal struct SizeFormat {
            private SizeFormat(int format) {
                _format = format;
            }

            int _format;

            public int GetHeight() {
                switch(_format) {
                    case 0: return 0;
                    case 1: return 65;
                    case 2: return 300;
                    default:
                        return 60;
                }
            }

            static SizeFormat closed = new SizeFormat(0);
            public static SizeFormat Closed {
                get { return closed; }
            }

            static SizeFormat mini = new SizeFormat(1);
            public static SizeFormat Mini {
                get { return mini; }
            }

            static SizeFormat full = new SizeFormat(2);
            public static SizeFormat Full {
                get { return full; }
            }

            public static bool operator ==(SizeFormat x, SizeFormat y) {
                return x._format == y._format;
            }

            public static bool operator !=(SizeFormat x, SizeFormat y) {
                return x._format != y._format;
            }

            public override string ToString() {
                return _format.ToString();
            }

            public override int GetHashCode() {
                return base.GetHashCode();
            }

            public override bool Equals(object obj) {
                if(obj is SizeFormat)
                    return this==(SizeFormat)obj;
                else
                    return false;
            }
        }

        bool drag = false;
        int offsetX = 0;
        int offsetY = 0;
        SizeFormat sizeFormat;

        public AnimatedWindow() {
            SuspendLayout();
            // 
            // mainWindow
            // 
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "MainWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.WindowsDefaultLocation;
            this.TopMost = true;
            this.MouseDown += new MouseEventHandler(AnimatedWindow_MouseDown);
            this.MouseMove += new MouseEventHandler(AnimatedWindow_MouseMove);
            this.MouseUp += new MouseEventHandler(AnimatedWindow_MouseUp);
            this.DoubleBuffered = true;
            ResumeLayout();
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // The field still holds default(SizeFormat), which equals Closed. So this assignment
            // animates nothing and only hides the form.
            WindowSizeFormat = SizeFormat.Closed;
        }

        void AnimatedWindow_MouseUp(object sender, MouseEventArgs e) {
            // Ends a drag started in MouseDown and restores the cursor set there.
            this.Cursor = Cursors.Default;
            drag = false;
        }

        void AnimatedWindow_MouseMove(object sender, MouseEventArgs e) {
            if (drag && e.Button == MouseButtons.Left) {
                // Uses the screen cursor position rather than e.Location, because e.Location is
                // relative to the form that is being moved.
                this.DesktopLocation = new Point(Control.MousePosition.X - offsetX, Control.MousePosition.Y - offsetY);
             }
        }

        void AnimatedWindow_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                drag = true;
                // Stores the cursor's offset from the window's top-left corner, so the move
                // handler keeps that point under the cursor.
                offsetX = Control.MousePosition.X - this.DesktopLocation.X;
                offsetY = Control.MousePosition.Y - this.DesktopLocation.Y;
                this.Cursor = Cursors.Hand;
            }
        }
    }    
}
