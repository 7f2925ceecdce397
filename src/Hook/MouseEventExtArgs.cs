using System.Windows.Forms;

namespace Zenbemex.Hook
{
    /// <summary>
    /// Extended MousEventArgs to expose the extra information about low-level mouse events
    /// </summary>
    public class MouseEventExtArgs : MouseEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MouseEventExtArgs"/> class.
        /// </summary>
        /// <param name="buttons">One of the <see cref="System.Windows.Forms.MouseButtons"/> values </param>
        /// <param name="clicks">The number of times a mouse button was pressed. </param>
        /// <param name="x">The x-coordinate of a mouse click, in pixels.</param>
        /// <param name="y">The y-coordinate of a mouse click, in pixels.</param>
        /// <param name="delta">A signed count of the number of detents the wheel has rotated. </param>
        public MouseEventExtArgs(MouseButtons buttons, int clicks, int x, int y, int delta) 
            : base(buttons, clicks, x, y, delta)
        { }

        /// <summary>
        /// Converts <see cref="MouseEventArgs"/> into this long by filling all the corespondent fields
        /// </summary>
        /// <param name="e"><see cref="MouseEventArgs"/> instance to get data from</param>
        /// <returns>New instance of the <see cref="MouseEventExtArgs"/> class</returns>
        internal MouseEventExtArgs( MouseEventArgs e) 
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        { }
      
        
        private bool m_Handled;
        /// <summary>
        /// Gets or sets value indicating that event was handled and it shouldn't be pass to next recivier
        /// </summary>
        public bool Handled
        {
            get { return m_Handled; }
            set { m_Handled = value; }
        }
    }
}
