/*
 * Shows a floating docking guide made of five popup stickers over an owner control and reports
 * which dock side the cursor is over. The constructor builds one sticker per DockStyle value from
 * Top to Fill and hooks their mouse events. Show places the stickers either around the owner's
 * centre or along its client edges, and Close hides them again. While the cursor is over a
 * sticker, a RegionIndicator previews the area the client would take. The Disposed event also
 * tears down every sticker and its control.
 */
using ValdaRo.Controls.Popup;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaRo.Controls.Docking {
    /// <summary>
    /// Задает параметры для некоторых методов Dock
    /// </summary>
    /// <param name="manual">Определяет, вручную добавлена панель, в DockZone.None, если вручную, или в другое расположение, если не вручную.</param>
    /// <param name="dockZone">Направление, в котором нужно добавить контент</param>
    /// <param name="dockPanelRegion">Регион DockPanel, в котором добавляется контент</param>
    internal struct DockParams {

        /// <summary>
        /// Default value: Manual is false, DockZone is DockStyle.None and DockPanelRegion has its
        /// default value.
        /// </summary>
        public static DockParams Empty = new DockParams();

        public DockParams(bool manual, DockStyle dockZone, DockPanelRegion dockPanelRegion)
            : this() {
            Manual = manual;
            DockZone = dockZone;
            DockPanelRegion = dockPanelRegion;
        }
        /// <summary>
        /// Определяет, вручную добавлена панель, в DockZone.None, если вручную, или в другое расположение, если не вручную.
        /// </summary>
        public bool Manual { get; set; }
        public DockPanelRegion DockPanelRegion { get; set; }
        /// <summary>
        /// Направление, в котором нужно добавить контент
        /// </summary>
        public DockStyle DockZone { get; set; }
    }
    /// <summary>
    /// Holds the five stickers from construction until Dispose, and tracks through fIsShow whether
    /// they are currently placed on screen.
    /// </summary>
    internal class FloatNavigator : IDisposable {

        List<PopupWindow> fStickers;
        bool fDisposed;
        /// <summary>
        /// The size of the first sticker, used as the size of the centre sticker when centring on
        /// the owner.
        /// </summary>
        Size CenterSize {
            get {
                return fStickers[0].Size;
            }
        }
        bool fIsShow;
        RegionIndicator fRegionIndicator;
        Control fOwner;
        Control fClient;
        public event EventHandler Disposed;
        public FloatNavigator(Control owner) {
            fOwner = owner;
            fRegionIndicator = new RegionIndicator();
            fStickers = new List<PopupWindow>();
            // DockStyle values 1 to 5 are Top, Bottom, Left, Right and Fill, so index 0 is Top, 1
            // is Bottom, 2 is Left, 3 is Right and 4 is Fill; Show and Visible depend on this
            // order.
            for (int a = 0; a < 5; a++) {
                NavigatorControl dps = new NavigatorControl();
                dps.DockZone = (DockStyle)(a + 1);
                dps.MouseEnter += fPopupControl_MouseEnter;
                dps.MouseLeave += fPopupControl_MouseLeave;
                PopupWindow sticker = new PopupWindow(dps);
                sticker.AutoClose = false;
                sticker.DropShadowEnabled = false;
                // Each lambda captures this iteration's control and window, so raising Disposed
                // unhooks and disposes all five pairs.
                Disposed += (sender, e) => {
                    dps.MouseEnter -= fPopupControl_MouseEnter;
                    dps.MouseLeave -= fPopupControl_MouseLeave;
                    dps.Dispose();
                    sticker.Dispose();
                };
                fStickers.Add(sticker);
            }
        }
        public DockStyle DockZone {
            get {
                Point mouse = Control.MousePosition;
                // Only a visible sticker under the cursor counts; if none matches, the result is
                // None.
                foreach (PopupWindow sticker in fStickers)
                    if (sticker.Bounds.Contains(mouse) && sticker.Visible) 
                        return ((NavigatorControl)sticker.Content).DockZone;
                return DockStyle.None;
            }
        }
        public bool Visible {
            get {
                // Checks only the Top and Bottom stickers.
                return fStickers[0].Visible || fStickers[1].Visible;
            }
        }
        ~FloatNavigator() {
            Dispose(false);
        }
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing) {
            // The flag makes a second Dispose call do nothing, so the stickers are released only
            // once.
            if (!fDisposed) {
                fDisposed = true;
                if (fRegionIndicator != null)
                    fRegionIndicator.Dispose();
                if (Disposed != null)
                    Disposed(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Показывает Navigator с центром на объекте Client
        /// </summary>
        void Show(Control client, bool documentMode = false) {
            fClient = client;
            // fClient is updated even when the navigator is already shown, so a later MouseEnter
            // previews against the new client.
            if (fIsShow)
                return;
            Point point = fOwner.Location;
            // Example: owner at (100,50) sized 400x300 with 32x32 stickers gives (284,184) in
            // parent coordinates. Left goes to x 252, Right to x 316, Top to y 152 and Bottom to y
            // 216.
            point.Offset(fOwner.Width / 2 - CenterSize.Width / 2, fOwner.Height / 2 - CenterSize.Height / 2);
            if (fOwner.Parent != null)
                point = fOwner.Parent.PointToScreen(point);
            int x = point.X;

            fStickers[4].Show(point);
            // In document mode only the Fill sticker is shown.
            if (!documentMode) {
                Point center = point;
                point.X -= fStickers[2].Width;
                fStickers[2].Show(point);
                point.X = center.X + fStickers[3].Width;
                fStickers[3].Show(point);

                point.X = x;
                point.Y -= fStickers[0].Height;
                fStickers[0].Show(point);
                point.Y = center.Y + fStickers[1].Height;
                fStickers[1].Show(point);
            }
            // Mouse handling is started only on the stickers that were actually shown.
            for (int a = 0; a < 5; a++)
                if (fStickers[a].Visible)
                    ((NavigatorControl)fStickers[a].Content).StartMouseHandler(true);
            fIsShow = true;
        }
        /// <summary>
        /// Показывает Navigator с центром центре области окружения, в которой будет добавляться новая панель
        /// </summary>
        public void Show(bool dockPanel, Control client, bool documentMode) {
            fClient = client;
            if (!dockPanel) {
                Show(client, documentMode);
                return;
            }
            if (fIsShow)
                return;
            // In this mode the edge stickers sit on the owner's client edges in screen
            // coordinates. The Fill sticker is not shown.
            Rectangle rect = fOwner.RectangleToScreen(fOwner.ClientRectangle);
            Point location = new Point(fOwner.Width / 2 - CenterSize.Width / 2, fOwner.Height / 2 - CenterSize.Height / 2);
            location = fOwner.PointToScreen(location);
            int x = location.X;

            if (!documentMode) {
                location.X = rect.X;
                fStickers[2].Show(location);
                location.X += rect.Width - fStickers[3].Width;
                fStickers[3].Show(location);

                location.X = x;
                location.Y = rect.Y;
                fStickers[0].Show(location);
                location.Y += rect.Height - fStickers[1].Height;
                fStickers[1].Show(location);
            }


            for (int a = 0; a < 5; a++)
                if (fStickers[a].Visible)
                    ((NavigatorControl)fStickers[a].Content).StartMouseHandler(true);
            fIsShow = true;
        }
        public void Close() {
            // All five stickers are closed and their mouse handlers stopped. Clearing fIsShow lets
            // the next Show place them again.
            fRegionIndicator.Hide();
            for (int a = 0; a < 5; a++) {
                fStickers[a].Close();
                ((NavigatorControl)fStickers[a].Content).StartMouseHandler(false);
            }
            fIsShow = false;
        }
        private void fPopupControl_MouseLeave(object sender, EventArgs e) {
            // Moving from one sticker straight onto another leaves DockZone not None, so the
            // preview stays up.
            if (DockZone == DockStyle.None)
                fRegionIndicator.Hide();
        }
        private void fPopupControl_MouseEnter(object sender, EventArgs e) {
            if (fClient == null)
                return;
            NavigatorControl popup = sender as NavigatorControl;
            // Top and Left keep the owner's screen top-left corner. Right and Bottom move it so
            // the preview lies against the far edge, and Fill uses the owner's full size.
            Point point = fOwner.Location;
            if (fOwner.Parent != null)
                point = fOwner.Parent.PointToScreen(point);
            Size size = Dimensions.GetFormSize(fOwner, fClient, popup.DockZone);
            switch (popup.DockZone) {
                case DockStyle.Fill:
                    size = fOwner.Size;
                    break;
                case DockStyle.Right:
                    point.Offset(fOwner.Width - size.Width, 0);
                    break;
                case DockStyle.Bottom:
                    point.Offset(0, fOwner.Height - size.Height);
                    break;
            }
            fRegionIndicator.Location = point;
            fRegionIndicator.Show();
            fRegionIndicator.Size = size;
        }
    }
}
