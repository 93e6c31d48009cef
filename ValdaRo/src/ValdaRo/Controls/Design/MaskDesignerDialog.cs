/*
 * Lets the user pick a mask from a fixed list or type one, and previews it live in a
 * MaskedTextBox. That preview box holds the result: the list selection and the mask text box both
 * write its Mask, the list also sets its ValidatingType, and the Mask and ValidatingType
 * properties read it back. Callers should read them after the dialog closes with OK.
 */
namespace ValdaRo.Controls.Design {
    using System;
    using System.Collections.Generic;
    using System.Runtime.Versioning;
    using System.Windows.Forms;
    using System.ComponentModel;
    using ValdaRo.Controls.STD;

    // Диалог для выбора одного из предопределенных описаний маски или
    // описания специальной маски. Может совершить проверку правильности
    // ввода маски.
    //
    internal class MaskDesignerDialog : Form {
        /// <summary>
        /// Each row holds the description, mask and validating type name in sub-items 0, 1 and 2,
        /// which the selection handler reads by index.
        /// </summary>
        private System.Windows.Forms.ListView listViewCannedMasks;
        private Label lblHeader;
        private CheckBox checkBoxUseValidatingType;
        private ColumnHeader maskDescriptionHeader;
        private ColumnHeader dataFormatHeader;
        private ColumnHeader validatingTypeHeader;
        private Label lblMask;
        private TextBox txtBoxMask;
        private Label lblTryIt;
        private MaskedTextBox maskedTextBox;
        private TableLayoutPanel overarchingTableLayoutPanel;
        private Button btnOK;
        private Button btnCancel;
        private ErrorProvider errorProvider;

        /// <summary>
        /// Only the mask is copied from the instance; no list row is selected and no validating
        /// type is set at start.
        /// </summary>
        public MaskDesignerDialog(Controls.STD.ObraLin instance) : base() {
            InitializeComponent();

            // синхронизация выбора с текущей маской
            txtBoxMask.Text = instance.Mask;
            maskedTextBox.Mask = instance.Mask;
        }

        public string Mask {
            get {
                return maskedTextBox.Mask;
            }
        }

        public Type ValidatingType {
            get {
                return maskedTextBox.ValidatingType;
            }
        }

        private void btnOK_Click(object sender, System.EventArgs e) {
            // Runs before the dialog closes, since btnOK carries DialogResult.OK, so clearing here
            // removes a type set from the list before callers read ValidatingType.
            if (!this.checkBoxUseValidatingType.Checked)
                maskedTextBox.ValidatingType = null;
        }

        private void MaskDesignerDialog_Load(object sender, System.EventArgs e) {
            btnCancel.Select(); // быть уверенным, что фокус ввода установлен не на чекбокс
        }

        private void maskedTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            // сброс сообщений об ошибках после ввода
            errorProvider.Clear();
        }

        private void txtBoxMask_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            // при вводе маски в текстовое поле диалога следует попробовать установить эту маску
            // в предварительном просмотре
            try {
                // An invalid mask throws here; the preview then keeps its previous mask, and the
                // validating type stays as the list last set it.
                maskedTextBox.Mask = txtBoxMask.Text;
            }
            catch {
                // mask was bogus, just don't assign it.
            }
        }

        private void maskedTextBox_MaskInputRejected(object sender, System.Windows.Forms.MaskInputRejectedEventArgs e) {
            // Очень простое сообщение об ошибке с указанием нет не описания
            // Пустая строка удаляется из сообщения
            errorProvider.SetError(maskedTextBox, string.Empty);
        }

        private void listViewCannedMasks_SelectedIndexChanged(object sender, System.EventArgs e) {
            // синхронизация выбора в списке с выбором в окне предварительного просмотра
            if (listViewCannedMasks.SelectedItems.Count != 0) {
                int selectedItemIndex = listViewCannedMasks.SelectedIndices[0];
                txtBoxMask.Text = listViewCannedMasks.Items[selectedItemIndex].SubItems[1].Text;
                maskedTextBox.Mask = txtBoxMask.Text;

                // Only the exact names "DateTime" and "Int32" map to types: "Short date" gives
                // mask 00/00/0000 with DateTime, while "(нет)" rows and the custom row with its
                // empty mask give no type.
                if (listViewCannedMasks.Items[selectedItemIndex].SubItems[2].Text == "DateTime") {
                    maskedTextBox.ValidatingType = typeof(DateTime);
                }
                else if (listViewCannedMasks.Items[selectedItemIndex].SubItems[2].Text == "Int32") {
                    maskedTextBox.ValidatingType = typeof(System.Int32);
                }
                else {
                    // нет преобразования типа
                    maskedTextBox.ValidatingType = null;
                }
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of sub-items and the type names in these rows must match what
        /// listViewCannedMasks_SelectedIndexChanged reads.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "Numeric (5 digits)",
            "00000",
            "Int32"}, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "Phone number",
            "(999) 000-0000",
            "(нет)"}, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "Phone number no area code",
            "000-0000",
            "(нет)"}, -1);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] {
            "Short date",
            "00/00/0000",
            "DateTime"}, -1);
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] {
            "Short date and time (US)",
            "00/00/0000 90:00",
            "DateTime"}, -1);
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem(new string[] {
            "Social security number",
            "000-00-0000",
            "(нет)"}, -1);
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem(new string[] {
            "Time (European/Military)",
            "00:00",
            "DateTime"}, -1);
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem(new string[] {
            "Time (US)",
            "90:00",
            "DateTime"}, -1);
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem(new string[] {
            "ZipCode",
            "00000-9999",
            "(нет)"}, -1);
            System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem(new string[] {
            "<Специальный>",
            "",
            "(нет)"}, -1);
            listViewCannedMasks = new System.Windows.Forms.ListView();
            maskDescriptionHeader = new System.Windows.Forms.ColumnHeader();
            dataFormatHeader = new System.Windows.Forms.ColumnHeader();
            validatingTypeHeader = new System.Windows.Forms.ColumnHeader();
            maskedTextBox = new System.Windows.Forms.MaskedTextBox();
            lblHeader = new System.Windows.Forms.Label();
            btnOK = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            checkBoxUseValidatingType = new System.Windows.Forms.CheckBox();
            lblMask = new System.Windows.Forms.Label();
            txtBoxMask = new System.Windows.Forms.TextBox();
            lblTryIt = new System.Windows.Forms.Label();
            overarchingTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.errorProvider = new System.Windows.Forms.ErrorProvider();
            overarchingTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            SuspendLayout();
            // 
            // listViewCannedMasks
            // 
            listViewCannedMasks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            maskDescriptionHeader,
            dataFormatHeader,
            validatingTypeHeader});
            listViewCannedMasks.Dock = System.Windows.Forms.DockStyle.Fill;
            listViewCannedMasks.FullRowSelect = true;
            listViewCannedMasks.HideSelection = false;
            listViewCannedMasks.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9,
            listViewItem10});
            listViewCannedMasks.Location = new System.Drawing.Point(0, 35);
            listViewCannedMasks.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            listViewCannedMasks.MultiSelect = false;
            listViewCannedMasks.Name = "listViewCannedMasks";
            listViewCannedMasks.Size = new System.Drawing.Size(505, 194);
            listViewCannedMasks.TabIndex = 0;
            listViewCannedMasks.UseCompatibleStateImageBehavior = false;
            listViewCannedMasks.View = System.Windows.Forms.View.Details;
            listViewCannedMasks.SelectedIndexChanged += new System.EventHandler(listViewCannedMasks_SelectedIndexChanged);
            // 
            // maskDescriptionHeader
            // 
            maskDescriptionHeader.Text = "Описание маски";
            maskDescriptionHeader.Width = 218;
            // 
            // dataFormatHeader
            // 
            dataFormatHeader.Text = "Маска";
            dataFormatHeader.Width = 130;
            // 
            // validatingTypeHeader
            // 
            validatingTypeHeader.Text = "Проверка типа";
            validatingTypeHeader.Width = 131;
            // 
            // maskedTextBox
            // 
            maskedTextBox.Location = new System.Drawing.Point(176, 280);
            maskedTextBox.Margin = new System.Windows.Forms.Padding(3, 3, 18, 0);
            maskedTextBox.Name = "maskedTextBox";
            maskedTextBox.Size = new System.Drawing.Size(136, 20);
            maskedTextBox.TabIndex = 2;
            maskedTextBox.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(maskedTextBox_MaskInputRejected);
            maskedTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(maskedTextBox_KeyDown);
            // 
            // lblHeader
            // 
            lblHeader.AutoSize = true;
            lblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            lblHeader.Location = new System.Drawing.Point(3, 3);
            lblHeader.Margin = new System.Windows.Forms.Padding(3);
            lblHeader.Name = "lblHeader";
            lblHeader.Size = new System.Drawing.Size(499, 26);
            lblHeader.TabIndex = 2;
            lblHeader.Text = "Выберите готовое описание маски из списка ниже или задайте специальную маску, \r\nв" +
    "ыбрав команду \"Специальный\".";
            // 
            // btnOK
            // 
            btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnOK.Location = new System.Drawing.Point(328, 304);
            btnOK.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            btnOK.MinimumSize = new System.Drawing.Size(75, 23);
            btnOK.Name = "btnOK";
            btnOK.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            btnOK.Size = new System.Drawing.Size(80, 24);
            btnOK.TabIndex = 4;
            btnOK.Text = "ОК";
            btnOK.Click += new System.EventHandler(btnOK_Click);
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(416, 304);
            btnCancel.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            btnCancel.MinimumSize = new System.Drawing.Size(75, 23);
            btnCancel.Name = "btnCancel";
            btnCancel.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            btnCancel.Size = new System.Drawing.Size(80, 24);
            btnCancel.TabIndex = 5;
            btnCancel.Text = "Отмена";
            // 
            // checkBoxUseValidatingType
            // 
            checkBoxUseValidatingType.AutoSize = true;
            checkBoxUseValidatingType.Checked = true;
            checkBoxUseValidatingType.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxUseValidatingType.Location = new System.Drawing.Point(328, 248);
            checkBoxUseValidatingType.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            checkBoxUseValidatingType.Name = "checkBoxUseValidatingType";
            checkBoxUseValidatingType.Size = new System.Drawing.Size(172, 17);
            checkBoxUseValidatingType.TabIndex = 3;
            checkBoxUseValidatingType.Text = "Использовать ValidatingType";
            // 
            // lblMask
            // 
            lblMask.AutoSize = true;
            lblMask.Location = new System.Drawing.Point(8, 256);
            lblMask.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            lblMask.Name = "lblMask";
            lblMask.Size = new System.Drawing.Size(43, 13);
            lblMask.TabIndex = 1;
            lblMask.Text = "Маска:";
            // 
            // txtBoxMask
            // 
            txtBoxMask.Location = new System.Drawing.Point(176, 248);
            txtBoxMask.Margin = new System.Windows.Forms.Padding(3, 0, 18, 3);
            txtBoxMask.Name = "txtBoxMask";
            txtBoxMask.Size = new System.Drawing.Size(136, 20);
            txtBoxMask.TabIndex = 1;
            txtBoxMask.Validating += new System.ComponentModel.CancelEventHandler(txtBoxMask_Validating);
            // 
            // lblTryIt
            // 
            lblTryIt.AutoSize = true;
            lblTryIt.Location = new System.Drawing.Point(8, 288);
            lblTryIt.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            lblTryIt.Name = "lblTryIt";
            lblTryIt.Size = new System.Drawing.Size(155, 13);
            lblTryIt.TabIndex = 3;
            lblTryIt.Text = "Предварительный просмотр:";
            // 
            // overarchingTableLayoutPanel
            // 
            overarchingTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            overarchingTableLayoutPanel.Controls.Add(lblHeader, 0, 1);
            overarchingTableLayoutPanel.Controls.Add(listViewCannedMasks, 0, 2);
            overarchingTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            overarchingTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            overarchingTableLayoutPanel.Name = "overarchingTableLayoutPanel";
            overarchingTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            overarchingTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            overarchingTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            overarchingTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            overarchingTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            overarchingTableLayoutPanel.Size = new System.Drawing.Size(505, 232);
            overarchingTableLayoutPanel.TabIndex = 0;
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // MaskDesignerDialog
            // 
            this.AcceptButton = btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = btnCancel;
            this.ClientSize = new System.Drawing.Size(505, 338);
            this.Controls.Add(lblMask);
            this.Controls.Add(checkBoxUseValidatingType);
            this.Controls.Add(lblTryIt);
            this.Controls.Add(txtBoxMask);
            this.Controls.Add(btnCancel);
            this.Controls.Add(overarchingTableLayoutPanel);
            this.Controls.Add(maskedTextBox);
            this.Controls.Add(btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MaskDesignerDialog";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.MaskDesignerDialog_Load);
            overarchingTableLayoutPanel.ResumeLayout(false);
            overarchingTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
