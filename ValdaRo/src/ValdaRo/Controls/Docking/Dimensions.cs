using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace ValdaRo.Controls.Docking {
    /// <summary>
    /// Размеры форм.
    /// </summary>
    internal sealed class Dimensions {
        /// <summary>
        /// This is keyed by form. Only forms passed to SetEventHandlers get an entry, and
        /// GetProperties and SetProperties ignore all others.
        /// </summary>
        private Dictionary<IDocking, DockingProperties> fDimCollection;

        //Singleton
        private Dimensions()
        { fDimCollection = new Dictionary<IDocking, DockingProperties>(); }
        /// <summary>
        /// Lazy&lt;T&gt; in its default mode builds the single instance once, even if Instance is
        /// first read from several threads.
        /// </summary>
        private static readonly Lazy<Dimensions> fLazy = new Lazy<Dimensions>(() => new Dimensions());

        /// <summary>
        /// Определяет, сместился ли курсор от начальной точки достаточно для отстыковки.
        /// </summary>
        public static bool EnabledUndock(Point startCursorPos) {
            // Returns true once the cursor is more than 5 pixels right of or below the start, or
            // more than 5 pixels left of or above it. From (100, 100), the points (106, 100) and
            // (94, 100) give true, while (105, 105) gives false. Point is a struct, so the offsets
            // do not reach the caller.
            Point point = Cursor.Position;
            bool[] conds = new bool[2];

            startCursorPos.Offset(5, 5);
            conds[0] = point.X > startCursorPos.X || point.Y > startCursorPos.Y;

            startCursorPos.Offset(-10, -10);
            conds[1] = point.X < startCursorPos.X || point.Y < startCursorPos.Y;

            return conds[0] || conds[1];
        }

        /// <summary>
        /// Gets size.
        /// </summary>
        /// <param name="owner">Подложка контейнер.</param>
        /// <param name="client">Контрол закрепленный на подложка, размер которого меньше подложки.</param>
        public static Size GetFormSize(Control owner, Control client) {
            // Each side larger than half the owner is cut to half minus 2. An owner of 400×300 and
            // a client of 250×100 give 198×100; a width of exactly 200 is kept.
            Size size = client.Size;

            if (size.Width > owner.Size.Width / 2)
                size.Width = owner.Size.Width / 2 - 2;
            if (size.Height > owner.Size.Height / 2)
                size.Height = owner.Size.Height / 2 - 2;

            return size;
        }

        /// <summary>
        /// Gets size.
        /// </summary>
        /// <param name="owner">Подложка контейнер.</param>
        /// <param name="clientSize">Ширина и Высота контрола закрепленного на подложка, размер которого меньше подложки.</param>
        public static Size GetFormSize(Control owner, Size clientSize) {

            // Same rule as above, applied to a size instead of a control.
            if (clientSize.Width > owner.Size.Width / 2)
                clientSize.Width = owner.Size.Width / 2 - 2;
            if (clientSize.Height > owner.Size.Height / 2)
                clientSize.Height = owner.Size.Height / 2 - 2;

            return clientSize;
        }

        /// <summary> 
        /// Gets size.
        /// </summary>
        /// <param name="owner">Подложка контейнер.</param>
        /// <param name="client">Контрол закрепленный на подложка, размер которого меньше подложки.</param>
        /// <param name="dockZone">Регион закрепления.</param>
        public static Size GetFormSize(Control owner, Control client, DockStyle dockZone) {
            Size size = client.Size;

            // Top and Bottom keep the full owner width and cap the height at half, with no 2-pixel
            // margin; Left and Right do the same for the width. Other styles return the client
            // size unchanged.
            switch (dockZone)
            {
                case DockStyle.Top:
                case DockStyle.Bottom:
                    if (size.Height > owner.Size.Height / 2)
                        size.Height = owner.Size.Height / 2;
                    size.Width = owner.Width;
                    break;
                case DockStyle.Left:
                case DockStyle.Right:
                    if (size.Width > owner.Size.Width / 2)
                        size.Width = owner.Size.Width / 2;
                    size.Height = owner.Height;
                    break;  
            }

            return size;         
        }

        /// <summary>
        ///  Определяет индекс оси Z.
        /// </summary>
        /// <param name="dockPanel">Подложка контейнер.</param>
        /// <param name="minimize">Учитывать только минимизированные закрепленные формы.</param>
        public static int GetZOrder(SoldarenDockingPanel dockPanel, bool minimize) {
            // The result is one above the highest ZOrder among non-floating forms, or among only
            // the minimized ones when minimize is true. Enumerable.Max throws
            // InvalidOperationException when no form matches, so at least one must exist.
            return dockPanel.DockingForms.Where(f => minimize ? (!f.FloatContainer.IsFloat && f.IsMinimize) : !f.FloatContainer.IsFloat).Max(f => (f.FloatContainer as FloatContainer).ZOrder) + 1;
        }

        /// <summary>
        /// Получить объект видимых свойств.
        /// </summary>
        public static Dimensions Instance {
            get { return fLazy.Value; }
        }
        
        /// <summary>
        /// Добавляет все обработчики событий для формы.
        /// </summary>
        /// <param name="form">Контрол, который закреплен на контейнер подложке.</param>
        public void SetEventHandlers(SoldarenDockingForm form) {
            // The key check makes a second registration a no-op, so handlers are never attached
            // twice.
            if (!fDimCollection.ContainsKey(form)) {
                //Контейнерные формы обрабатывают события минимизировать и развернуть.
                form.BeforeMinimization += form_BeforeMinimization;
                form.Minimization += form_Minimization;
                form.BeforeRestoring += form_BeforeRestoring;
                form.Restoring += form_Restoring;
                //Создание свойств для формы.
                fDimCollection.Add(form, new DockingProperties());
            }
        }

        /// <summary>
        /// Удаляет все обработчики событий для формы.
        /// </summary>
        /// <param name="form">Контрол, который закреплен на контейнер подложке.</param>
        public void UnsetEventHandlers(SoldarenDockingForm form) {
            // Forms that were never registered are ignored.
            if (fDimCollection.ContainsKey(form)) {
                form.BeforeMinimization -= form_BeforeMinimization;
                form.Restoring -= form_Restoring;
                form.Minimization -= form_Minimization;
                form.BeforeRestoring -= form_BeforeRestoring;
                fDimCollection[form].Clear();
                fDimCollection.Remove(form);
            }
        }

        /// <summary>
        /// Добавляет все обработчики событий для DockingForm.
        /// </summary>
        /// <param name="container">Контрол, который закреплен на контейнер подложке.</param>
        public void SetFloatContainerEventHandlers(FloatContainer container) {
            // There is no guard here: subscribing twice adds the handler twice, and each unset
            // removes only one.
            container.BeforeDocking += FloatContainer_BeforeDocking;
        }

        /// <summary>
        /// Удаляет все обработчики событий для DockingForm.
        /// </summary>
        /// <param name="container">Контрол, который закреплен на контейнер подложке.</param>
        public void UnsetFloatContainerEventHandlers(FloatContainer container) {
            container.BeforeDocking -= FloatContainer_BeforeDocking;
        }

        /// <summary>
        /// Получает свойство формы отстыковки.
        /// </summary>
        /// <param name="form">Контрол, который закреплен на контейнер подложке.</param>
        public DockingProperties GetProperties(IDocking form) {
            // Returns a copy, since DockingProperties is a struct; changes count only after
            // SetProperties. Unregistered forms get Empty.
            if (fDimCollection.ContainsKey(form))
                return fDimCollection[form];
            return DockingProperties.Empty;
        }

        /// <summary>
        /// Устанавливает свойство формы отстыковки.
        /// </summary>
        /// <param name="form">Контрол, который закреплен на контейнер подложке.</param>
        /// <param name="properties">Свойства формы отстыковки.</param>
        public void SetProperties(IDocking form, DockingProperties properties) {
            // Writes for unregistered forms are dropped.
            if (fDimCollection.ContainsKey(form))
                fDimCollection[form] = properties;
        }

        /// <summary>
        /// Выполняется перед закреплением плавающего контейнера.
        /// </summary>
        /// <param name="sender">Плавающий контейнер закрепленный на контейнер подложке.</param>
        private void FloatContainer_BeforeDocking(object sender, EventArgs e) {
            FloatContainer container = sender as FloatContainer;

            //если закрепляем только одну форму
            if (container != null && container.IsOne) {
                // With a single form, its current size becomes FloatingSize so that it docks at
                // the size it floated with.
                SoldarenDockingForm df = container.DockingForms[0];
                df.FloatingSize = df.Size; //Установка размеров, что бы форма закрепилась с такими же размерами. Если удерживать стрелки за клиентскую область.
            }
        }

        /// <summary>
        /// Выполняется перед минимизацией формы.
        /// </summary>
        /// <param name="sender">Контрол, который закреплен на контейнер подложке.</param>
        private void form_BeforeMinimization(object sender, EventArgs e) {
            SoldarenDockingForm form = sender as SoldarenDockingForm;
            // This works on a copy; the final SetProperties stores it.
            DockingProperties properties = GetProperties(form);
            //установить регион закрепления
            properties.DockPanelRegion = form.FloatContainer.DockPanelRegion;
            //проверьте, может быть, вкладка на родительской форме практически закрепления
            properties.IsTabbed = form.IsTabbed || properties.IsTabbed;
            
            //если вкладками
            if (properties.IsTabbed) {              
                // другие сведения о вкладке
                properties.Tabs = form.FloatContainer.GetTabs(form);
                // The parent substrate is taken from the first tab form that has one.
                if (properties.Tabs != null) {
                    foreach (SoldarenDockingForm df in properties.Tabs.Forms)
                        if (df.Substrate != null) {
                            properties.ParentSubstrate = df.Substrate as SubstrateContainer; //получите закрепления родительской формы подложка
                            break;
                        }
                    //если закрылась последняя вкладка , мы назначаем последнюю вкладку IsTabbed = true
                    if (properties.Tabs.Count == 2) {
                        // When the group holds two forms, the one at index 0 is marked tabbed in
                        // its stored properties, so the OR above keeps it on the tabbed path when
                        // it is minimized itself.
                        SoldarenDockingForm df = properties.Tabs.Forms[0]; //другие формы
                        DockingProperties dp = GetProperties(df);
  
                        dp.IsTabbed = true;

                        SetProperties(df, dp);
                    }
                }
            } else {
                // Untabbed forms record their substrate only when that substrate has a parent of
                // its own.
                if (form.Substrate.ParentSubstrate != null)
                    properties.ParentSubstrate = form.Substrate as SubstrateContainer; //получите закрепления родительской формы подложка
            }
            //установите новые свойства
            SetProperties(form, properties);
        }

        /// <summary>
        /// Выполняется после реальных события минимизировать.
        /// </summary>
        /// <param name="sender">Контрол, который закреплен на контейнер подложке.</param>
        private void form_Minimization(object sender, EventArgs e) {
            // MinimizeSize is Size.Empty until the first restore saves one, so the first
            // minimization keeps the current size.
            SoldarenDockingForm form = sender as SoldarenDockingForm;
            //восстановить предыдущий размер, что бы высоки и ширины были установлены, если пользователь уменьшил высоты или ширин автоматически.
            if (form.MinimizeSize != Size.Empty)
                form.Size = form.MinimizeSize;
            //если форма вкладками,ему нужно спрятать кнопку закрытия
            if (form.IsTabbed)
                form.Header.CloseButton.Visible = false;
        }
               
        /// <summary>
        /// Выполняется перед восстановить события.
        /// </summary>
        /// <param name="sender">Контрол, который закреплен на контейнер подложке.</param>
        private void form_BeforeRestoring(object sender, EventArgs e) {
            // Saves the size the form has while minimized, before it is restored; the next
            // minimization reapplies it.
            SoldarenDockingForm form = sender as SoldarenDockingForm;
            //назначьте размеры для клиента до минимизации
            form.MinimizeSize = form.Size;
            // The close button is shown again after being hidden for tabbed forms on minimization.
            form.Header.CloseButton.Visible = true;
        }
      
        /// <summary>
        /// Выполняется при восстановлении формы.
        /// </summary>
        /// <param name="sender">Контрол, который закреплен на контейнер подложке.</param>
        private void form_Restoring(object sender, EventArgs e) {
            SoldarenDockingForm form = sender as SoldarenDockingForm;
            // Clear keeps DockPanelRegion and drops the tab and substrate data. The cleared copy
            // must be stored back because the struct is a value.
            DockingProperties properties = GetProperties(form);
            // The form is checked against the substrate two levels up. It is shrunk by the
            // half-size rule of GetFormSize only when it is wider or taller than that substrate.
            SubstrateContainer sub = null;
            
            if (properties.ParentSubstrate != null)
                sub = properties.ParentSubstrate.ParentSubstrate as SubstrateContainer;

            if (sub != null && (sub.Size.Width < form.Size.Width ||
                sub.Size.Height < form.Size.Height))
                form.Size = GetFormSize(sub, form);
            
            //очисить свойства
            properties.Clear();
            //Применить свойства для формы
            SetProperties(form, properties);
        }
    }
}
