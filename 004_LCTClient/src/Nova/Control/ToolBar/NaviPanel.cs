/*
 * Stacks ChildButtons top to bottom in a Panel. Each insert or remove through childBtnCollection
 * calls ArrangeButtons, which puts missing buttons on the panel and lays all of them out again.
 */
using System.Collections.ObjectModel;

namespace Nova.Control.ToolBar
{
    /// <summary>
    /// A panel of the navigation bar that shows its ChildButtons one under another, in the order
    /// of childBtnCollection, each as wide as the panel.
    /// </summary>
    public class NaviPanel : System.Windows.Forms.Panel
    {
        /// <summary>
        /// The buttons of a NaviPanel; every change lays the panel out again.
        /// </summary>
        public class ChildButtonCollection : Collection<ChildButton>
        {
            private NaviPanel _owner;

            public ChildButtonCollection(NaviPanel owner)
            {
                _owner = owner;
            }

            /// <summary>
            /// Adding through the collection is what places a button on the panel, because
            /// ArrangeButtons adds each button whose parent is not this panel.
            /// </summary>
            protected override void InsertItem(int index, ChildButton item)
            {
                base.InsertItem(index, item);
                _owner.ArrangeButtons();
            }

            protected override void RemoveItem(int index)
            {
                // The button is taken off the panel while this[index] still refers to it, before
                // the base removal shifts the list.
                _owner.Controls.Remove(this[index]);
                base.RemoveItem(index);
                _owner.ArrangeButtons();
            }

            /// <summary>
            /// Clear takes every button off the panel and then empties the list; no layout follows,
            /// since no buttons are left.
            /// </summary>
            protected override void ClearItems()
            {
                foreach (ChildButton button in this)
                {
                    _owner.Controls.Remove(button);
                }
                base.ClearItems();
            }
        }

        private ChildButtonCollection _childBtnCollection;

        public NaviPanel()
        {
            _childBtnCollection = new ChildButtonCollection(this);
        }

        public ChildButtonCollection childBtnCollection
        {
            get { return _childBtnCollection; }
        }

        private void ArrangeButtons()
        {
            SuspendLayout();
            // Each top is the sum of the heights above it: heights 30, 30 and 40 give tops 0, 30
            // and 60. The right anchor keeps each button as wide as the panel when it is resized.
            int top = 0;
            foreach (ChildButton button in _childBtnCollection)
            {
                if (button.Parent != this)
                {
                    Controls.Add(button);
                }
                button.SetBounds(0, top, ClientSize.Width, button.Height);
                button.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
                top += button.Height;
            }
            ResumeLayout();
        }
    }
}
