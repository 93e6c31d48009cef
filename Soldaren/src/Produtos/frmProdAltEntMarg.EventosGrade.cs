/*
 * Handles the events of a product price grid, where each row holds reference prices, up to four
 * sale prices, a maximum, a promotion and a delimiter price, each paired with a percentage margin.
 * When the user edits one of these cells, dgv_CellValueChanged recomputes its counterparts in the
 * same row and flags the row in its Alterado column. Before that, dgv_ValidatingEditor checks the
 * value typed against the row's current prices and its TipoMargem. The form's Load handler fills
 * the filter combos, keeps the grid's initial layout as text, loads the price zones and selects
 * the first filter mode. FazerCritica copies order data from ItensPed onto the matching invoice
 * items in ItensNota.
 */
using EvveTia.Classes.Config;
using EvveTia.Classes.Notas;
using EvveTia.Classes.Produtos;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SelroVia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Soldaren.Produtos
{
    public partial class frmProdAltEntMarg : XtraForm
    {
        /// <summary>
        /// Index 1 shows the date panel and the zones button and hides the NFe key box; any other
        /// index shows the key box instead and also hides and clears the zone selector, so no stale
        /// zone choice remains once it can no longer be seen.
        /// </summary>
        private void cmbEscFil_SelectedIndexChanged(object sender, EventArgs e)
        {
            pnData.Visible = (cmbEscFil.SelectedIndex == 1);
            txtChaveNFe.Visible = !pnData.Visible;
            if (pnData.Visible)
            {
                btnMaisZonas.Visible = true;
            }
            else
            {
                btnMaisZonas.Visible = false;

                cmbMaisZonas.Visible = false;
                lblZonas.Visible = false;
                cmbMaisZonas.EditValue = null;
                cmbMaisZonas.RefreshEditValue();
            }
        }

        #region Eventos do DGV
        private void dgc_DataSourceChanged(object sender, EventArgs e)
        {
            // Calls the layout selector's own handler with null event args, so the layout chosen
            // in barEditItemLayout is applied again each time the grid is bound to new data.
            barEditItemLayout_EditValueChanged(barEditItemLayout, null);
        }
        /// <summary>
        /// Copies the value of campoAlterar from drv to every row of the grid's DataTable that has
        /// the same CodGrupoPreco, and flags each of them in Alterado. Codes 0 and 1 never
        /// propagate because of the codGrupoPreco &gt; 1 test. The row behind drv also matches and
        /// is written with its own value. RefreshDataSource afterwards makes the grid show the rows
        /// changed behind it.
        /// </summary>
        private void MudarPrecoPorGrupoDePreco(int codGrupoPreco, DataRowView drv, string campoAlterar)
        {
            DataTable tabela = (DataTable)dgc.DataSource;
            foreach (DataRow linha in tabela.Rows)
            {
                if (codGrupoPreco > 1 & Extension.ToInt32(linha["CodGrupoPreco"]) == codGrupoPreco)
                {
                    linha[campoAlterar] = drv[campoAlterar];
                    linha["Alterado"] = true;
                }
            }
            dgc.RefreshDataSource();
        }
        /// <summary>
        /// Keeps each edited price and its margin in step within the focused row, then sets the
        /// row's Alterado flag according to the column that was edited. If anything throws, the
        /// catch below discards the exception and the row keeps whatever values were already
        /// written.
        /// </summary>
        private void dgv_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                DataRowView selectedRow = dgv.GetRow(dgv.FocusedRowHandle) as DataRowView;
                if (selectedRow == null) return;

                int codGrupoPreco = Extension.ToInt32(selectedRow["CodGrupoPreco"]);

                // Empty margins are set to 0 first because Convert.ToDecimal throws on DBNull, and
                // the formulas below read all four sale margins even when only one of them is
                // edited.
                if (selectedRow["MargemMaximoPerc"] == DBNull.Value)
                    selectedRow["MargemMaximoPerc"] = 0;
                if (selectedRow["MargemVendaPerc"] == DBNull.Value)
                    selectedRow["MargemVendaPerc"] = 0;
                if (selectedRow["MargemVenda2Perc"] == DBNull.Value)
                    selectedRow["MargemVenda2Perc"] = 0;
                if (selectedRow["MargemVenda3Perc"] == DBNull.Value)
                    selectedRow["MargemVenda3Perc"] = 0;
                if (selectedRow["MargemVenda4Perc"] == DBNull.Value)
                    selectedRow["MargemVenda4Perc"] = 0;

                // Both values are column names read from the row itself, so each product chooses
                // which price its sale margins (precoReferencia) and its maximum margin
                // (refCalcPmaximo) are measured against.
                string precoReferencia = selectedRow["PrecoReferencia"].ToString();
                string refCalcPmaximo = selectedRow["RefCalcPmaximo"].ToString();

                decimal margemTmp;

                // Editing a price recalculates its margin, and editing a margin recalculates its
                // price. A margin over a reference value of 0 or below is 0, like the promotion
                // margin below.
                switch (e.Column.FieldName)
                {
                    // The factory-to-cost margin is a discount off the factory price: factory
                    // 50.00 with margin 20 gives cost 50.00 - 10.00 = 40.00. If either price is 0
                    // or below, the cost becomes 0. The four sale prices are then derived again,
                    // since their reference may be the cost.
                    case "MargemFabrCusto":
                        if (Extension.ToDecimal(selectedRow["PrecoFabrica"]) > 0 && Extension.ToDecimal(selectedRow["PrecoCusto"]) > 0)
                        {
                            selectedRow["PrecoCusto"] = selectedRow["PrecoFabrica"].ToDecimal() - Extension.RoundDecimal(selectedRow["MargemFabrCusto"].ToDecimal() / 100 * selectedRow["PrecoFabrica"].ToDecimal(), 2);
                        }
                        else
                        {
                            selectedRow["PrecoCusto"] = 0;
                        }
                        // Sale price = reference + margin% of reference, and the margin is
                        // subtracted instead when the reference is PrecoMaximo. Cost 10.00 with
                        // margin 30 gives 13.00; a maximum of 20.00 with margin 10 gives 18.00.
                        selectedRow["PrecoVenda"] = Extension.RoundDecimal(Convert.ToDecimal(selectedRow[precoReferencia]) + ((Convert.ToDecimal(selectedRow["MargemVendaPerc"]) / 100) * Convert.ToDecimal(selectedRow[precoReferencia])) * (precoReferencia == "PrecoMaximo" ? -1 : 1), 2);
                        selectedRow["PrecoVenda2"] = Extension.RoundDecimal(Convert.ToDecimal(selectedRow[precoReferencia]) + ((Convert.ToDecimal(selectedRow["MargemVenda2Perc"]) / 100) * Convert.ToDecimal(selectedRow[precoReferencia])) * (precoReferencia == "PrecoMaximo" ? -1 : 1), 2);
                        selectedRow["PrecoVenda3"] = Extension.RoundDecimal(Convert.ToDecimal(selectedRow[precoReferencia]) + ((Convert.ToDecimal(selectedRow["MargemVenda3Perc"]) / 100) * Convert.ToDecimal(selectedRow[precoReferencia])) * (precoReferencia == "PrecoMaximo" ? -1 : 1), 2);
                        selectedRow["PrecoVenda4"] = Extension.RoundDecimal(Convert.ToDecimal(selectedRow[precoReferencia]) + ((Convert.ToDecimal(selectedRow["MargemVenda4Perc"]) / 100) * Convert.ToDecimal(selectedRow[precoReferencia])) * (precoReferencia == "PrecoMaximo" ? -1 : 1), 2);
                        break;
                    case "MargemPromocaoPerc":
                        // The promotion price is the first sale price less the promotion margin:
                        // sale 20.00 with margin 10 gives 18.00.
                        selectedRow["PrecoPromocao"] = Extension.RoundDecimal(Convert.ToDecimal(selectedRow["PrecoVenda"]) - Convert.ToDecimal(selectedRow["MargemPromocaoPerc"]) / 100 * Convert.ToDecimal(selectedRow["PrecoVenda"]), 2);
                        break;
                    case "PrecoPromocao":
                        // Sale 20.00 and promotion 15.00 give a difference of 5.00, so the margin
                        // becomes 5 / 20 * 100 = 25.
                        decimal margemPromocaoPerc = Convert.ToDecimal(selectedRow["PrecoVenda"]) - Convert.ToDecimal(selectedRow["PrecoPromocao"]);
                        // If the promotion price is 0 or below, the margin is reset to 0 rather
                        // than showing a 100% discount; so it is when the sale price is.
                        selectedRow["MargemPromocaoPerc"] = Convert.ToDecimal(selectedRow["PrecoPromocao"]) > 0 && Convert.ToDecimal(selectedRow["PrecoVenda"]) > 0 ? Extension.RoundDecimal((margemPromocaoPerc / Convert.ToDecimal(selectedRow["PrecoVenda"])) * 100, 2) : 0;
                        break;
                    case "PrecoFabrica":
                        break;
                    case "PrecoCusto":
                        break;
                    case "PrecoMaximo":
                        // A new maximum changes the sale prices of rows whose reference is
                        // PrecoMaximo, so all four are derived again with each row's stored
                        // margins.
                        selectedRow["PrecoVenda"] = Extension.RoundDecimal(Convert.ToDecimal(selectedRow[precoReferencia]) + ((Convert.ToDecimal(selectedRow["MargemVendaPerc"]) / 100) * Convert.ToDecimal(selectedRow[precoReferencia])) * (precoReferencia == "PrecoMaximo" ? -1 : 1), 2);
                        selectedRow["PrecoVenda2"] = Extension.RoundDecimal(Convert.ToDecimal(selectedRow[precoReferencia]) + ((Convert.ToDecimal(selectedRow["MargemVenda2Perc"]) / 100) * Convert.ToDecimal(selectedRow[precoReferencia])) * (precoReferencia == "PrecoMaximo" ? -1 : 1), 2);
                        selectedRow["PrecoVenda3"] = Extension.RoundDecimal(Convert.ToDecimal(selectedRow[precoReferencia]) + ((Convert.ToDecimal(selectedRow["MargemVenda3Perc"]) / 100) * Convert.ToDecimal(selectedRow[precoReferencia])) * (precoReferencia == "PrecoMaximo" ? -1 : 1), 2);
                        selectedRow["PrecoVenda4"] = Extension.RoundDecimal(Convert.ToDecimal(selectedRow[precoReferencia]) + ((Convert.ToDecimal(selectedRow["MargemVenda4Perc"]) / 100) * Convert.ToDecimal(selectedRow[precoReferencia])) * (precoReferencia == "PrecoMaximo" ? -1 : 1), 2);
                        // A promotion price of 0 means there is no promotion, so it is left at 0.
                        // Otherwise it follows the new first sale price and keeps its margin.
                        if (selectedRow["PrecoPromocao"].ToDecimal() > 0)
                        {
                            selectedRow["PrecoPromocao"] = Extension.RoundDecimal(Convert.ToDecimal(selectedRow["PrecoVenda"]) - Convert.ToDecimal(selectedRow["MargemPromocaoPerc"]) / 100 * Convert.ToDecimal(selectedRow["PrecoVenda"]), 2);
                        }

                        if (e.Column.FieldName == "PrecoMaximo")
                        {
                            // The maximum margin is measured against refCalcPmaximo: maximum 25.00
                            // over a base of 20.00 gives 25. A base of 0 or below gives 0.
                            margemTmp = (Convert.ToDecimal(selectedRow["PrecoMaximo"]) - Convert.ToDecimal(selectedRow[refCalcPmaximo]));
                            selectedRow["MargemMaximoPerc"] = Convert.ToDecimal(selectedRow[refCalcPmaximo]) > 0 ? Extension.RoundDecimal((margemTmp / Convert.ToDecimal(selectedRow[refCalcPmaximo])) * 100, 2) : 0;
                        }


                        if (e.Column.FieldName != "PrecoMaximo")
                        {
                            if (refCalcPmaximo != "PrecoMaximo")
                            {
                                selectedRow["PrecoMaximo"] = Extension.RoundDecimal(Convert.ToDecimal(selectedRow[refCalcPmaximo]) + ((Convert.ToDecimal(selectedRow["MargemMaximoPerc"]) / 100) * Convert.ToDecimal(selectedRow[refCalcPmaximo])), 2);
                                selectedRow["PrecoVenda"] = Extension.RoundDecimal(Convert.ToDecimal(selectedRow[precoReferencia]) + ((Convert.ToDecimal(selectedRow["MargemVendaPerc"]) / 100) * Convert.ToDecimal(selectedRow[precoReferencia])) * (precoReferencia == "PrecoMaximo" ? -1 : 1), 2);
                                selectedRow["PrecoVenda2"] = Extension.RoundDecimal(Convert.ToDecimal(selectedRow[precoReferencia]) + ((Convert.ToDecimal(selectedRow["MargemVenda2Perc"]) / 100) * Convert.ToDecimal(selectedRow[precoReferencia])) * (precoReferencia == "PrecoMaximo" ? -1 : 1), 2);
                                selectedRow["PrecoVenda3"] = Extension.RoundDecimal(Convert.ToDecimal(selectedRow[precoReferencia]) + ((Convert.ToDecimal(selectedRow["MargemVenda3Perc"]) / 100) * Convert.ToDecimal(selectedRow[precoReferencia])) * (precoReferencia == "PrecoMaximo" ? -1 : 1), 2);
                                selectedRow["PrecoVenda4"] = Extension.RoundDecimal(Convert.ToDecimal(selectedRow[precoReferencia]) + ((Convert.ToDecimal(selectedRow["MargemVenda4Perc"]) / 100) * Convert.ToDecimal(selectedRow[precoReferencia])) * (precoReferencia == "PrecoMaximo" ? -1 : 1), 2);
                            }
                        }

                        if (e.Column.FieldName != "PrecoFabrica")
                        {
                            if (Extension.ToDecimal(selectedRow["PrecoFabrica"]) > 0 && Extension.ToDecimal(selectedRow["PrecoCusto"]) > 0)
                            {
                                // Like the formula in the MargemFabrCusto case, this margin is
                                // measured against the factory price; it is not rounded: factory
                                // 50.00 and cost 40.00 give 20.
                                selectedRow["MargemFabrCusto"] = (selectedRow["PrecoFabrica"].ToDecimal() - selectedRow["PrecoCusto"].ToDecimal()) / selectedRow["PrecoFabrica"].ToDecimal() * 100;
                            }
                            else
                            {
                                selectedRow["MargemFabrCusto"] = 0;
                            }
                        }

                        break;
                    case "PrecoVenda":
                        // Reverse of the sale price formula. Sale 13.00 over a cost reference of
                        // 10.00 gives 30. Sale 18.00 under a maximum reference of 20.00 gives -2 /
                        // 20 * 100 = -10, and the sign flip turns that into 10. The other sale
                        // price columns below work the same way.
                        margemTmp = (Convert.ToDecimal(selectedRow["PrecoVenda"]) - Convert.ToDecimal(selectedRow[precoReferencia]));
                        selectedRow["MargemVendaPerc"] = Convert.ToDecimal(selectedRow[precoReferencia]) > 0 ? Extension.RoundDecimal((margemTmp / Convert.ToDecimal(selectedRow[precoReferencia]) * 100) * (precoReferencia == "PrecoMaximo" ? -1 : 1), 2) : 0;
                        break;
                    case "MargemVendaPerc":
                        selectedRow["PrecoVenda"] = Extension.RoundDecimal(Convert.ToDecimal(selectedRow[precoReferencia]) + ((Convert.ToDecimal(selectedRow["MargemVendaPerc"]) / 100) * Convert.ToDecimal(selectedRow[precoReferencia])) * (precoReferencia == "PrecoMaximo" ? -1 : 1), 2);
                        break;
                    case "PrecoVenda2":
                        margemTmp = (Convert.ToDecimal(selectedRow["PrecoVenda2"]) - Convert.ToDecimal(selectedRow[precoReferencia]));
                        selectedRow["MargemVenda2Perc"] = Convert.ToDecimal(selectedRow[precoReferencia]) > 0 ? Extension.RoundDecimal((margemTmp / Convert.ToDecimal(selectedRow[precoReferencia]) * 100) * (precoReferencia == "PrecoMaximo" ? -1 : 1), 2) : 0;
                        break;
                    case "MargemVenda2Perc":
                        selectedRow["PrecoVenda2"] = Extension.RoundDecimal(Convert.ToDecimal(selectedRow[precoReferencia]) + ((Convert.ToDecimal(selectedRow["MargemVenda2Perc"]) / 100) * Convert.ToDecimal(selectedRow[precoReferencia])) * (precoReferencia == "PrecoMaximo" ? -1 : 1), 2);
                        break;

                    case "MargemMaximoPerc":
                        // The maximum is base + margin% of base, never negated: base 20.00 with
                        // margin 25 gives 25.00. The sale prices are then derived again, since
                        // their reference may be the maximum.
                        selectedRow["PrecoMaximo"] = Extension.RoundDecimal(Convert.ToDecimal(selectedRow[refCalcPmaximo]) + ((Convert.ToDecimal(selectedRow["MargemMaximoPerc"]) / 100) * Convert.ToDecimal(selectedRow[refCalcPmaximo])), 2);
                        selectedRow["PrecoVenda"] = Extension.RoundDecimal(Convert.ToDecimal(selectedRow[precoReferencia]) + ((Convert.ToDecimal(selectedRow["MargemVendaPerc"]) / 100) * Convert.ToDecimal(selectedRow[precoReferencia])) * (precoReferencia == "PrecoMaximo" ? -1 : 1), 2);
                        selectedRow["PrecoVenda2"] = Extension.RoundDecimal(Convert.ToDecimal(selectedRow[precoReferencia]) + ((Convert.ToDecimal(selectedRow["MargemVenda2Perc"]) / 100) * Convert.ToDecimal(selectedRow[precoReferencia])) * (precoReferencia == "PrecoMaximo" ? -1 : 1), 2);
                        selectedRow["PrecoVenda3"] = Extension.RoundDecimal(Convert.ToDecimal(selectedRow[precoReferencia]) + ((Convert.ToDecimal(selectedRow["MargemVenda3Perc"]) / 100) * Convert.ToDecimal(selectedRow[precoReferencia])) * (precoReferencia == "PrecoMaximo" ? -1 : 1), 2);
                        selectedRow["PrecoVenda4"] = Extension.RoundDecimal(Convert.ToDecimal(selectedRow[precoReferencia]) + ((Convert.ToDecimal(selectedRow["MargemVenda4Perc"]) / 100) * Convert.ToDecimal(selectedRow[precoReferencia])) * (precoReferencia == "PrecoMaximo" ? -1 : 1), 2);
                        break;
                    case "PrecoVenda3":
                        margemTmp = (Convert.ToDecimal(selectedRow["PrecoVenda3"]) - Convert.ToDecimal(selectedRow[precoReferencia]));
                        selectedRow["MargemVenda3Perc"] = Convert.ToDecimal(selectedRow[precoReferencia]) > 0 ? Extension.RoundDecimal((margemTmp / Convert.ToDecimal(selectedRow[precoReferencia]) * 100) * (precoReferencia == "PrecoMaximo" ? -1 : 1), 2) : 0;
                        break;
                    case "MargemVenda3Perc":
                        selectedRow["PrecoVenda3"] = Extension.RoundDecimal(Convert.ToDecimal(selectedRow[precoReferencia]) + ((Convert.ToDecimal(selectedRow["MargemVenda3Perc"]) / 100) * Convert.ToDecimal(selectedRow[precoReferencia])) * (precoReferencia == "PrecoMaximo" ? -1 : 1), 2);
                        break;
                    case "PrecoVenda4":
                        margemTmp = (Convert.ToDecimal(selectedRow["PrecoVenda4"]) - Convert.ToDecimal(selectedRow[precoReferencia]));
                        selectedRow["MargemVenda4Perc"] = Convert.ToDecimal(selectedRow[precoReferencia]) > 0 ? Extension.RoundDecimal((margemTmp / Convert.ToDecimal(selectedRow[precoReferencia]) * 100) * (precoReferencia == "PrecoMaximo" ? -1 : 1), 2) : 0;
                        break;
                    case "MargemVenda4Perc":
                        selectedRow["PrecoVenda4"] = Extension.RoundDecimal(Convert.ToDecimal(selectedRow[precoReferencia]) + ((Convert.ToDecimal(selectedRow["MargemVenda4Perc"]) / 100) * Convert.ToDecimal(selectedRow[precoReferencia])) * (precoReferencia == "PrecoMaximo" ? -1 : 1), 2);
                        break;
                    case "PrecoDelimitador":
                        // The delimiter percentage is not rounded and follows the same sign rule
                        // as the sale margins: reference 10.00 with delimiter 15.00 gives 50.
                        selectedRow["PercPrecoDelimitador"] = Convert.ToDecimal(selectedRow[precoReferencia]) > 0 ? (Convert.ToDecimal(selectedRow["PrecoDelimitador"]) - Convert.ToDecimal(selectedRow[precoReferencia])) / Convert.ToDecimal(selectedRow[precoReferencia]) * 100 * (precoReferencia == "PrecoMaximo" ? -1 : 1) : 0;
                        break;
                    case "PercPrecoDelimitador":
                        // Inverse of the case above: reference 10.00 with 50 gives 15.00; a
                        // maximum reference of 20.00 with 10 gives (-0.1 + 1) * 20.00 = 18.00.
                        selectedRow["PrecoDelimitador"] = (Convert.ToDecimal(selectedRow["PercPrecoDelimitador"]) / 100 * (precoReferencia == "PrecoMaximo" ? -1 : 1) + 1) * Convert.ToDecimal(selectedRow[precoReferencia]);
                        break;
                }

                // Edits to the descriptive columns clear the row's Alterado flag, and an edit to
                // any other column sets it, including columns that have no case above.
                switch (e.Column.FieldName)
                {
                    case "CodProduto":
                    case "DescricaoProduto":
                    case "NomeFabricante":
                    case "DescricaoLinha":
                    case "DescricaoPrecificacao":
                        ((DataRowView)dgv.GetRow(dgv.FocusedRowHandle))["Alterado"] = false;
                        break;
                    default:
                        ((DataRowView)dgv.GetRow(dgv.FocusedRowHandle))["Alterado"] = true;
                        break;
                }
            }
            catch
            {
            }
        }
        private void dgv_EditFormPrepared(object sender, DevExpress.XtraGrid.Views.Grid.EditFormPreparedEventArgs e)
        {
        }
        private void dgv_FilterEditorCreated(object sender, FilterControlEventArgs e)
        {
            // Shows operand type icons in the filter editor that the grid opens.
            e.FilterControl.ShowOperandTypeIcon = true;
        }
        private void dgv_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            // Shows the cost hint at the mouse position while the cost column has focus, and hides
            // it as soon as focus moves to any other column.
            if (e.FocusedColumn.FieldName == "PrecoCusto")
            {
                var point = new Point(Cursor.Position.X, Cursor.Position.Y);
                toolTipController.ShowHint(RetornaToolTipPrecoCusto(), point);
            }
            else
            {
                toolTipController.HideHint();
            }
        }
        private void dgv_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Reuses the column handler with the column that is focused now, so the cost hint is
            // shown again or hidden for the newly focused row.
            dgv_FocusedColumnChanged(this.dgv, new FocusedColumnChangedEventArgs(null, this.dgv.FocusedColumn));
        }
        private void dgv_InvalidValueException(object sender, InvalidValueExceptionEventArgs e)
        {
            ColumnView view = sender as ColumnView;
            if (view == null)
                return;
            // Ignore stops the grid's own error handling. The message set by dgv_ValidatingEditor
            // is shown in the application's message box instead, and closing the editor leaves the
            // cell instead of holding focus on the rejected value.
            e.ExceptionMode = ExceptionMode.Ignore;
            SelroVia._ClassesUtil.Mbox.Show(e.ErrorText, SelroVia._ClassesUtil.MboxImg.Warning);
            view.HideEditor();
        }
        private void dgv_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Styles are asked for group and filter row handles too. Negative handles have no
            // DataRowView and are skipped, as is an empty grid.
            if (dgv.RowCount <= 0)
                return;

            if (e.RowHandle < 0)
                return;

            // TipoDiv 1, 2 and 3 colour the row's text red, orange and green; any other value
            // keeps the default colour.
            switch (((DataRowView)dgv.GetRow(e.RowHandle))["TipoDiv"].ToString())
            {
                case "1":
                    e.Appearance.ForeColor = Color.Red;
                    break;
                case "2":
                    e.Appearance.ForeColor = Color.Orange;
                    break;
                case "3":
                    e.Appearance.ForeColor = Color.Green;
                    break;
            }

            // A cell that is both selected and focused takes the focused row appearance, and
            // HighPriority lets it win over the colour set above.
            if ((e.State & GridRowCellState.Selected) != 0 &&
                (e.State & GridRowCellState.FocusedCell) != 0)
            {
                e.Appearance.Assign(dgv.PaintAppearance.FocusedRow);
                e.HighPriority = true;
            }
        }
        private void dgv_ShownEditor(object sender, EventArgs e)
        {
            GridView view = sender as GridView;

            if (view?.ActiveEditor?.ToolTipController != null)
            {
                // Each editor the grid opens gets toolTipController_GetActiveObjectInfo attached
                // to its own tooltip controller, so hints are still supplied while the cell is
                // being edited.
                view.ActiveEditor.ToolTipController.GetActiveObjectInfo += toolTipController_GetActiveObjectInfo;
            }
        }
        private void dgv_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if (dgv.FocusedRowHandle < 0)
                return;

            // These are the row's current values. e.Value is the new value, which has not been
            // written to the row yet, so the limits below compare the new value with the prices as
            // they stand.
            decimal precoVendaOri = Convert.ToDecimal(((System.Data.DataRowView)dgv.GetRow(dgv.FocusedRowHandle))["PrecoVenda"]);
            decimal precoFabricaOri = Convert.ToDecimal(((System.Data.DataRowView)dgv.GetRow(dgv.FocusedRowHandle))["PrecoFabrica"]);
            decimal precoMaximoOri = Convert.ToDecimal(((System.Data.DataRowView)dgv.GetRow(dgv.FocusedRowHandle))["PrecoMaximo"]);
            char tipoMargem = Convert.ToChar(((System.Data.DataRowView)dgv.GetRow(dgv.FocusedRowHandle))["TipoMargem"]);

            ColumnView view = sender as ColumnView;
            // In the edit form the column comes from the event args; for in-place editing it comes
            // from the focused column.
            GridColumn column = (e as EditFormValidateEditorEventArgs)?.Column ?? view?.FocusedColumn;

            if (column?.FieldName == "PrecoFabrica")
            {
                if (Convert.ToDecimal(e.Value) < 0)
                {
                    e.Valid = false;
                    e.ErrorText = "O PREÇO DE FABLICA NÃO PODE SER MENOR QUE 0,00";
                }
            }

            switch (column?.FieldName)
            {
                case "PrecoFabrica":
                case "PrecoMaximo":
                    if (Convert.ToDecimal(e.Value) < 0)
                    {
                        e.Valid = false;
                        e.ErrorText = "ESTE VALOR NÃO PODE SER MENOR QUE 0,00";
                    }
                    break;
                case "PrecoVenda":
                    // A sale price must be above 0 and at most the current maximum: with a maximum
                    // of 20.00, 20.00 is accepted and 20.01 is rejected. A row whose TipoMargem is
                    // 'F' rejects any sale price edit even within those limits.
                    if (Convert.ToDecimal(e.Value) <= 0 || Convert.ToDecimal(e.Value) > precoMaximoOri)
                    {
                        e.Valid = false;
                        e.ErrorText = "ESTE VALOR NÃO PODE SER MENOR QUE R$ 0,00 OU MAIOR QUE O PREÇO MAXIMO.";
                    }
                    else if (tipoMargem == 'F')
                    {
                        e.Valid = false;
                        e.ErrorText = "ESTE VALOR NÃO PODE SER ALTERADO QUANDO A MARGEM DA PRECIFICAÇÃO QUE O PRODUTO ESTA VINCULADO FOR FIXA.";
                    }
                    break;
                case "PrecoVenda2":
                case "PrecoVenda3":
                case "PrecoVenda4":
                    // With TipoMargem 'F' the margins are fixed, so the other sale prices and
                    // every margin column, the factory-to-cost margin included, can't be edited.
                    if (tipoMargem == 'F')
                    {
                        e.Valid = false;
                        e.ErrorText = "ESTE VALOR NÃO PODE SER ALTERADO QUANDO A MARGEM DA PRECIFICAÇÃO QUE O PRODUTO ESTA VINCULADO FOR FIXA.";
                    }
                    break;
                case "MargemVendaPerc":
                case "MargemMaximoPerc":
                case "MargemVenda2Perc":
                case "MargemVenda3Perc":
                case "MargemVenda4Perc":
                case "MargemFabrCusto":
                    if (tipoMargem == 'F')
                    {
                        e.Valid = false;
                        e.ErrorText = "ESTE VALOR NÃO PODE SER ALTERADO QUANDO A MARGEM DA PRECIFICAÇÃO QUE O PRODUTO ESTA VINCULADO FOR FIXA.";
                    }
                    break;
                case "PrecoPromocao":
                    // PERMITE ALTERAR QUANDO A MARGEM É FIXA
                    break;
                case "MargemPromocaoPerc":
                    if (Convert.ToDecimal(e.Value) < 0)
                    {
                        e.Valid = false;
                        e.ErrorText = "ESTE VALOR NÃO PODE SER MENOR QUE 0,00";
                    }
                    break;
                case "PrecoDelimitador":
                    // The delimiter must lie between 0 and the current first sale price, both ends
                    // included.
                    if (Convert.ToDecimal(e.Value) < 0 || Convert.ToDecimal(e.Value) > precoVendaOri)
                    {
                        e.Valid = false;
                        e.ErrorText = "ESTE VALOR NÃO PODE SER MENOR QUE R$ 0,00 OU MAIOR QUE O PREÇO VENDA.";
                    }
                    break;
            }
        }
        #endregion
        /// <summary>
        /// For each invoice item, copies the invoice number and person name from nfe and turns
        /// ValorDesconto into a percentage of ValorProd rounded to two places: 5 over 40 gives
        /// 12.5. The item is then paired with the ItensPed entry that has the same CodProduto.
        /// </summary>
        private void FazerCritica()
        {
            NfEntradaItens itemNF = new NfEntradaItens();
            ProdSugestao itemPed = new ProdSugestao();
            if (ItensNota.Count > 0)
            {
                for (int cont = 0; cont < ItensNota.Count; cont++)
                {
                    itemNF = ItensNota[cont];
                    itemNF.NumNF = nfe.NumNF;
                    itemNF.NomePessoa = nfe.NomePessoa;
                    itemNF.ValorDesconto = Convert.ToSingle(Convert.ToDouble(itemNF.ValorDesconto / itemNF.ValorProd * 100).ToString("F"));

                    itemPed = ItensPed.Find(i => i.CodProduto == ItensNota[cont].CodProduto);
                    if (itemPed != null)
                    {
                        // A paired entry whose Demanda is 0 or above overwrites the item's fields
                        // with order data: TipoPed goes into IpiValor, Demanda into ValorProd,
                        // QuantPend into QuantPedido and the order's cost price into
                        // PrecoPromocao. When TipoPed is 1, ValorDesconto also takes
                        // ValorUnitario.
                        if (itemPed.Demanda >= 0)
                        {
                            itemNF.IpiValor = itemPed.TipoPed;
                            if (itemPed.TipoPed == 1)
                                itemNF.ValorDesconto = itemNF.ValorUnitario;
                            itemNF.ValorProd = itemPed.Demanda;
                            itemNF.QuantPedido = itemPed.QuantPend;
                            itemNF.PrecoPromocao = itemPed.BProdPreco.PrecoCusto;

                            ItensNota[cont] = itemNF;
                        }
                    }
                    else
                    {
                        // Items that have no entry in ItensPed get 0 for value and quantity, and
                        // SeqItem 3.
                        itemNF.ValorProd = 0;
                        itemNF.QuantPedido = 0;
                        itemNF.SeqItem = 3;

                        ItensNota[cont] = itemNF;
                    }
                }
            }
        }
        private void frmProdAltPrecosNf_Load(object sender, EventArgs e)
        {
            try
            {
                // Both filter combos are cleared and then filled with fixed lists, so their items
                // stay the same and in this order each time the form loads.
                CbbFiltroAlteracaoPreco.Items.Clear();
                CbbFiltroAlteracaoPreco.Items.Add("Venda Menor Pr.Sug");
                CbbFiltroAlteracaoPreco.Items.Add("Margem Venda");
                CbbFiltroAlteracaoPreco.Items.Add("Margem Promoção");
                CbbFiltroAlteracaoPreco.Items.Add("Sugestão de alteração");
                CbbFiltroAlteracaoPreco.Items.Add("Maximo Menor Venda");
                CbbFiltroAlteracaoPreco.Items.Add("Custo = Fabrica");

                cbbFiltrarItens.Items.Clear();
                cbbFiltrarItens.Items.Add("Todos Itens");
                cbbFiltrarItens.Items.Add("Venda Menor Pr.Sug");
                cbbFiltrarItens.Items.Add("Itens Alterados");
                cbbFiltrarItens.Items.Add("Sugestão de alteração");
                cbbFiltrarItens.Items.Add("Divergências Critica");
                cbbFiltrarItens.Items.Add("Divergências Qtd");
                cbbFiltrarItens.Items.Add("Divergências Desconto");

                // The grid's layout is saved and read back as text into _layoutGrid before
                // CarregarLayout runs. The stream has to be rewound to its start because saving
                // leaves the position at its end.
                Stream st = new MemoryStream();
                dgv.SaveLayoutToStream(st);
                st.Seek(0, System.IO.SeekOrigin.Begin);
                StreamReader reader = new StreamReader(st);
                _layoutGrid = reader.ReadToEnd();

                CarregarLayout();
                ObterListaZonas();

                BloqueaCampos();
                // Choosing index 0 goes through cmbEscFil_SelectedIndexChanged when the index
                // changes, which shows the NFe key box and hides the date and zone controls.
                cmbEscFil.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                SelroVia._ClassesUtil.Mbox.Show("Rotina frmProdAltGlobal_Load - Descrição Erro " + ex.Message, SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Warning);
            }
        }

        private void ObterListaZonas()
        {
            // Binds the result of ZonaPreco.Buscar as the data source of the zone selector that
            // cmbEscFil_SelectedIndexChanged shows and clears.
            cmbMaisZonas.Properties.DataSource = ZonaPreco.Buscar();
        }


    }
}
