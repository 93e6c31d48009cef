/*
 * Carries a cancel flag that page-close handlers can set.
 */
using System;
using System.Windows.Forms;

namespace ValdaRo.Controls.STD {
    public class PageCloseEventArgs : EventArgs {
        public bool Cancel { get; set; }
    }
}
